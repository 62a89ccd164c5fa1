/*
 * An exception for style-sheet lookups whose message names the kind of failure, the style, the
 * control and the property path, followed by free-form details.
 */
using System;

namespace PrinoVex.Gadgets.Windows.Forms.StylesSheet
{
    #region 'StylesSheetException'

    public class StylesSheetException : Exception
    {
        public enum ExceptionType
        {
            StyleNotPresentInStylesSheetFile,
            PropertyNameTagNotFound,
            PropertyValueTagNotFound,
            PropertyNotFound,
            IndexedPropertyNotCorrectlyDefined
        }

        /// <summary>
        /// For example, (PropertyNotFound, "Main", "btnOk", "Font.Size", "x") gives
        /// "PropertyNotFound: style 'Main', control 'btnOk', property 'Font.Size'. x". Trim removes
        /// whitespace left at either end.
        /// </summary>
        public StylesSheetException(ExceptionType type, string styleName, string controlName, string propertyPath, string details)
            : base(string.Format("{0}: style '{1}', control '{2}', property '{3}'. {4}", type, styleName, controlName, propertyPath, details).Trim())
        {
        }
    }

    #endregion
}
