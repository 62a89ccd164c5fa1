// The libraries' start: one window with the start page, a paging grid and the cheat-sheet help.
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using PrinoVex.UIFramework;

namespace PrinoVex.Example
{
    /// <summary>
    /// Builds one window holding a start page, a paging grid over a small in-memory table and a
    /// help panel. A status label shows which quick link was last clicked.
    /// </summary>
    public class ExampleForm : Form
    {
        public readonly WelCome Welcome = new WelCome();
        public readonly Label Status = new Label();

        public ExampleForm()
        {
            Text = "PrinoVex controls";
            ClientSize = new System.Drawing.Size(1000, 720);

            Welcome.Dock = DockStyle.Top;
            // Both link handlers only rewrite the status label, showing the clicked link's
            // LinkData.
            Welcome.SendProductLinkEvent += delegate(object sender, LinkEventArgs e) { Status.Text = "Product link clicked: " + e.Link.LinkData; };
            Welcome.SendHelpLinkEvent += delegate(object sender, LinkEventArgs e) { Status.Text = "Help link clicked: " + e.Link.LinkData; };
            Status.Dock = DockStyle.Top;
            Status.Text = "Click a quick link.";

            DataTable people = new DataTable();
            people.Columns.Add("Name", typeof(string));
            people.Columns.Add("City", typeof(string));
            // Five cities times five people gives 25 rows, for example "Person 3 of Lima".
            foreach (string city in new[] { "Oslo", "Lima", "Pune", "Kyiv", "Rome" })
                for (int i = 1; i <= 5; i++)
                    people.Rows.Add("Person " + i + " of " + city, city);
            PagingControl paging = new PagingControl(people, 10);
            paging.Dock = DockStyle.Fill;

            CheatSheetHelp help = new CheatSheetHelp();
            Panel helpPanel = new Panel { Dock = DockStyle.Right, Width = 280 };
            helpPanel.Controls.Add(help);
            // The contents path is resolved beside the running executable.
            help.ContentsXMLPath = Path.Combine(Application.StartupPath, "contents.xml");

            // Docking is laid out from the last-added control to the first. Welcome takes the top
            // edge, Status goes below it, the help panel takes the right edge, and the Fill grid
            // gets the rest.
            Controls.Add(paging);
            Controls.Add(helpPanel);
            Controls.Add(Status);
            Controls.Add(Welcome);
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Visual styles must be enabled before the first window is created.
            Application.EnableVisualStyles();
            Application.Run(new ExampleForm());
        }
    }
}
