/*
 * Wraps a link click's mouse button and link in LinkEventArgs, and hosts MessagePanel, a user
 * control whose designer-built header label and info panel are reached through HeaderText and
 * public fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PrinoVex.UIFramework
{
    public class LinkEventArgs: EventArgs
    {
        MouseButtons mouseButtons;
        LinkLabel.Link link;

        public MouseButtons MouseButtons
        {
            get { return mouseButtons; }
            set { mouseButtons = value; }
        }
        public LinkLabel.Link Link
        {
            get { return link; }
            set { link = value; }
        }
        public LinkEventArgs()
            : base()
        {
        }
        /// <summary>
        /// Copies the button and link out of a link-clicked event; e must not be null, or reading
        /// e.Button throws.
        /// </summary>
        public LinkEventArgs(LinkLabelLinkClickedEventArgs e)
            : base()
        {
            MouseButtons = e.Button;
            Link = e.Link;
        }
    }

    public partial class MessagePanel : System.Windows.Forms.UserControl
    {
        public MessagePanel()
             
        {
            InitializeComponent();
        }
        #region Designer Properties

        /// <summary>
        /// Set-only: the value goes straight into the auto-sized Header label, so longer text
        /// widens the label, and there is no getter to read it back.
        /// </summary>
        [Browsable(true)]
        public string HeaderText
        {
            set
            {
                Header.Text = value;
            }
        }
        #endregion
    }
}
