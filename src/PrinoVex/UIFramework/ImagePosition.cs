/*
 * Names nine anchor points for placing an image, laid out as three rows by three columns, with the
 * centre called AbsoluteMiddle.
 */
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    #region 'Enumeration'

    public enum ImagePosition
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        CenterRight,
        AbsoluteMiddle,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    #endregion
}
