/*
 * A MessagePanel whose info panel lists five links, each with a line of text below it. A click
 * on the first link raises RaiseProductLink, on any other RaiseHelp; the clicked link's LinkData is
 * its text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoVex.UIFramework
{
    public class QuickLinks : MessagePanel
    {
        private readonly LinkLabel[] m_links = new LinkLabel[5];
        private readonly Label[] m_texts = new Label[5];

        public event EventHandler<LinkEventArgs> RaiseProductLink;

        public event EventHandler<LinkEventArgs> RaiseHelp;

        public QuickLinks()
        {
            for (int i = 0; i < m_links.Length; i++)
            {
                m_links[i] = new LinkLabel();
                m_links[i].AutoSize = true;
                m_links[i].Font = new Font("Verdana", 9F, FontStyle.Bold);
                m_links[i].Location = new Point(20, 36 + 60 * i);
                m_links[i].LinkClicked += OnLinkClicked;
                m_texts[i] = new Label();
                m_texts[i].Location = new Point(20, 56 + 60 * i);
                m_texts[i].Size = new Size(350, 34);
                shapedPanelForInfo.Controls.Add(m_links[i]);
                shapedPanelForInfo.Controls.Add(m_texts[i]);
            }
        }

        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventHandler<LinkEventArgs> handler = sender == m_links[0] ? RaiseProductLink : RaiseHelp;
            if (handler != null)
                handler(this, new LinkEventArgs(e));
        }

        // The link carries its text, so that a handler of the click can tell which link it was.
        private void SetLink(int index, string text)
        {
            m_links[index].Text = text;
            m_links[index].Links[0].LinkData = text;
        }

        public string FirstLink { get { return m_links[0].Text; } set { SetLink(0, value); } }
        public string SecondLink { get { return m_links[1].Text; } set { SetLink(1, value); } }
        public string ThirdLink { get { return m_links[2].Text; } set { SetLink(2, value); } }
        public string ForthLink { get { return m_links[3].Text; } set { SetLink(3, value); } }
        public string FifthLink { get { return m_links[4].Text; } set { SetLink(4, value); } }
        public string FirstLinkText { get { return m_texts[0].Text; } set { m_texts[0].Text = value; } }
        public string SecondLinkText { get { return m_texts[1].Text; } set { m_texts[1].Text = value; } }
        public string ThirdLinkText { get { return m_texts[2].Text; } set { m_texts[2].Text = value; } }
        public string ForthLinkText { get { return m_texts[3].Text; } set { m_texts[3].Text = value; } }
        public string FifthLinkText { get { return m_texts[4].Text; } set { m_texts[4].Text = value; } }
    }
}
