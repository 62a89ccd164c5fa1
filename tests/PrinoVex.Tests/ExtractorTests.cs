/*
 * Exercises the extract screen that MainForm hosts in its body panel: adding and removing PST
 * files, choosing folders through the folder browser, extracting in each of the three layouts, the
 * demo limits, and cancelling. The constructor gives each test a fresh temporary directory and a
 * shown MainForm, and Dispose disposes the form and deletes the directory with everything written
 * into it. Pst builds test stores as zips. Extract adds files, picks a destination and clicks
 * Extract, answering the two alerts it waits for. ProgramTests runs the real entry point, with a
 * timer that closes the main window once it appears.
 */
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using SelriVel.Migration.Outlook;
using Xunit;

namespace PrinoVex.Tests
{
    public class ExtractorTests : IDisposable
    {
        /// <summary>
        /// A random file name under the temp path keeps separate runs from sharing a directory.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "extractor-" + Path.GetRandomFileName());
        private readonly MainForm m_main = new MainForm();

        public ExtractorTests()
        {
            Directory.CreateDirectory(m_dir);
            m_main.Show();
        }

        public void Dispose()
        {
            m_main.Dispose();
            Directory.Delete(m_dir, true);
        }

        private ExtractUserControl Screen
        {
            // Read on each use rather than cached, because hnccbXfa3 swaps a new screen into the
            // body panel.
            get { return (ExtractUserControl)m_main.pnl_body.Controls[0]; }
        }

        private T Field<T>(string name)
        {
            return Ui.Field<T>(Screen, name);
        }

        // A PST as the Outlook stand-in reads it: a zip whose entries hold their own names.
        private string Pst(string name, params string[] entries)
        {
            // Each entry's bytes are its own name in UTF-8, so a saved attachment can be checked
            // by reading it back and comparing it with the entry path it came from.
            string path = Path.Combine(m_dir, name);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
                foreach (string entry in entries)
                    using (Stream stream = zip.CreateEntry(entry).Open())
                        stream.Write(Encoding.UTF8.GetBytes(entry), 0, entry.Length);
            return path;
        }

        private string[] ChooseFolder(string button, string folder)
        {
            // The click opens the folder browser modally. Before the helper closes it with OK, the
            // callback sets SelectedPath on the screen's own dialog field, so the screen reads
            // that folder as if a user had picked it. With expected at 0, the result holds the
            // browser's text first, then any alert the click raised before returning.
            return Ui.AnsweringDialogs(() => Ui.Click(Field<Button>(button)), DialogResult.OK, 0,
                form => Field<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = folder);
        }

        private string[] Extract(string destination, params string[] psts)
        {
            // Files go straight into the list view, skipping a file picker; the destination is
            // then chosen through the browser.
            Screen.addToListView(new ArrayList(psts));
            ChooseFolder("btnBrowse", destination);
            // Keeps pumping messages until two dialogs have appeared: the tests show that the
            // first carries the demo notice and the second the count of extracted attachments.
            return Ui.AnsweringDialogs(() => Ui.Click(Field<Button>("btnExtract")), DialogResult.OK, 2);
        }

        [Fact]
        public void HomeActivateAndFeedbackButtons()
        {
            ExtractUserControl first = Screen;
            // After this click the Screen property returns a different extract screen. The next
            // two clicks are each expected to open exactly one dialog, answered with Cancel, whose
            // caption starts with the given prefix.
            Ui.Click(m_main.hnccbXfa3);
            Assert.NotSame(first, Screen);
            Assert.StartsWith("Product Activation:", Assert.Single(Ui.AnsweringDialogs(() => Ui.Click(m_main.bi), DialogResult.Cancel)));
            Assert.StartsWith("Feedback:", Assert.Single(Ui.AnsweringDialogs(() => Ui.Click(m_main.RF0HDm7s0), DialogResult.Cancel)));
        }

        [Fact]
        public void AddedFilesAreListedOnce()
        {
            string a = Pst("a.pst"), b = Pst("b.pst");
            Screen.addToListView(new ArrayList { a, b });
            // Adding the same path again raises one alert and leaves the count at two.
            string[] alerts = Ui.AnsweringDialogs(() => Screen.addToListView(new ArrayList { b }));

            Assert.Contains("already added", Assert.Single(alerts));
            Assert.Equal(2, Screen.lstView_pstfiles.Items.Count);
            Assert.True(Field<Button>("btnRemove").Enabled && Field<Button>("btnRemoveAll").Enabled && Field<Button>("btnBrowse").Enabled);
        }

        [Fact]
        public void AddFolderListsItsPstFilesOrAlerts()
        {
            Pst("a.pst");
            Pst("b.pst");
            File.WriteAllText(Path.Combine(m_dir, "notes.txt"), "");
            // When the folder holds PST files, the browser is the only dialog; notes.txt is
            // skipped, so only the two .pst files are listed.
            Assert.Single(ChooseFolder("btnAddFolder", m_dir));
            Assert.Equal(2, Screen.lstView_pstfiles.Items.Count);

            string empty = Directory.CreateDirectory(Path.Combine(m_dir, "empty")).FullName;
            string[] alerts = ChooseFolder("btnAddFolder", empty);
            // Index 1, because the folder browser's own text comes first and the alert about the
            // empty folder second.
            Assert.Contains("does not contain any pst files", alerts[1]);
        }

        [Fact]
        public void RemoveTakesTheSelectedFilesAndRemoveAllTheRest()
        {
            Screen.addToListView(new ArrayList { Pst("a.pst"), Pst("b.pst"), Pst("c.pst") });
            // Only the middle item is selected, so Remove leaves two items.
            Screen.lstView_pstfiles.Items[1].Selected = true;
            Ui.Click(Field<Button>("btnRemove"));
            Assert.Equal(2, Screen.lstView_pstfiles.Items.Count);

            // Nothing is selected now, so Remove raises an alert and the list keeps both items.
            Assert.Contains("select the files", Assert.Single(Ui.AnsweringDialogs(() => Ui.Click(Field<Button>("btnRemove")))));
            Assert.Equal(2, Screen.lstView_pstfiles.Items.Count);

            Ui.Click(Field<Button>("btnRemoveAll"));
            Assert.Empty(Screen.lstView_pstfiles.Items);
            // Once the list is empty, both remove buttons are disabled.
            Assert.False(Field<Button>("btnRemove").Enabled || Field<Button>("btnRemoveAll").Enabled);
        }

        [Theory]
        [InlineData("rbFolderHierarchy", "mail/Inbox/r.txt=Inbox/Report/r.txt", "mail/Inbox/Sub/r.txt=Inbox/Sub/Hello/r.txt", "mail/Sent/r.txt=Sent/Report/r.txt")]
        [InlineData("rbSubjectHierarchy", "Report/r.txt=Inbox/Report/r.txt", "Hello/r.txt=Inbox/Sub/Hello/r.txt", "Report/r(1).txt=Sent/Report/r.txt")]
        [InlineData("rbFlat", "r.txt=Inbox/Report/r.txt", "r(1).txt=Inbox/Sub/Hello/r.txt", "r(2).txt=Sent/Report/r.txt")]
        public void ExtractSavesEveryAttachmentInTheChosenLayout(string layout, params string[] expected)
        {
            // Two attachments named r.txt sit under Inbox and one under Sent, so each layout's
            // naming shows. For example, Inbox/Sub/Hello/r.txt is saved as mail/Inbox/Sub/r.txt
            // under folder hierarchy, as Hello/r.txt under subject hierarchy, and as r(1).txt
            // under flat, where it is the second r.txt.
            string pst = Pst("mail.pst", "Inbox/Report/r.txt", "Inbox/Sub/Hello/r.txt", "Sent/Report/r.txt");
            string destination = Directory.CreateDirectory(Path.Combine(m_dir, "out")).FullName;
            Ui.MouseClick(Field<RadioButton>(layout));
            // Confirms the chosen layout's radio button really took before extracting.
            Assert.True(Field<RadioButton>(layout).Checked);

            string[] alerts = Extract(destination, pst);

            Assert.Contains("Demo Version", alerts[0]);
            Assert.Contains("3 attachments were extracted to " + destination, alerts[1]);
            // Counting every file under the destination makes sure nothing beyond the expected
            // files was written.
            Assert.Equal(expected.Length, Directory.GetFiles(destination, "*", SearchOption.AllDirectories).Length);
            foreach (string pair in expected)
            {
                string[] file = pair.Split('=');
                // Each file holds the entry path it came from, so this checks that the right
                // attachment landed under each name.
                Assert.Equal(file[1], File.ReadAllText(Path.Combine(destination, file[0])));
            }
            // All three main-window buttons are enabled after extraction.
            Assert.True(m_main.hnccbXfa3.Enabled && m_main.bi.Enabled && m_main.RF0HDm7s0.Enabled);
        }

        [Fact]
        public void DemoReadsFivePstFilesAndTwentyAttachmentsEachAndSkipsABrokenOne()
        {
            // Tests two caps at once. The first is 25 attachments in one store against a cap of
            // 20; the second is six stores against a cap of five. broken.pst counts as one of the
            // five read, so f.pst is never opened: 20 + 0 + 1 + 1 + 1 gives the 23 reported.
            string[] many = new string[25];
            for (int i = 0; i < many.Length; i++)
                many[i] = "Inbox/Big/file" + i + ".txt";
            File.WriteAllText(Path.Combine(m_dir, "broken.pst"), "not a store");
            string[] psts = { Pst("big.pst", many), Path.Combine(m_dir, "broken.pst"), Pst("c.pst", "Inbox/C/c.txt"),
                Pst("d.pst", "Inbox/D/d.txt"), Pst("e.pst", "Inbox/E/e.txt"), Pst("f.pst", "Inbox/F/f.txt") };
            string destination = Directory.CreateDirectory(Path.Combine(m_dir, "out")).FullName;

            string[] alerts = Extract(destination, psts);

            Assert.Contains("23 attachments were extracted", alerts[1]);
            // Only 20 of big's 25 files are saved, under big/Inbox, which is the folder-hierarchy
            // path; no layout was chosen here.
            Assert.Equal(20, Directory.GetFiles(Path.Combine(destination, "big", "Inbox")).Length);
            Assert.False(Directory.Exists(Path.Combine(destination, "f")));
            // The broken store's failure is written to ErrorLog.txt beside the test binaries, with
            // a tab between the names, while the remaining stores are still read.
            Assert.Contains("ProgressDetailsUserControl\textract", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt")));
        }

        [Fact]
        public void CancelDuringExtractionClosesTheMainWindow()
        {
            Screen.addToListView(new ArrayList { Pst("a.pst", "Inbox/A/a.txt") });
            ChooseFolder("btnBrowse", m_dir);
            // Waits for one dialog only, then presses Cancel on the control now in the body panel.
            // That control is fetched untyped because it is read through the panel, not through
            // Screen's cast.
            Ui.AnsweringDialogs(() => Ui.Click(Field<Button>("btnExtract")), DialogResult.OK, 1);
            Ui.Click(Ui.Field<Button>(m_main.pnl_body.Controls[0], "btnCancel"));
            Assert.True(m_main.IsDisposed);
        }

        [Theory]
        [InlineData(DialogResult.Yes, true)]
        [InlineData(DialogResult.No, false)]
        public void CancelAsksBeforeClosing(DialogResult answer, bool closed)
        {
            // The confirmation is answered with the theory's button: Yes disposes the main window,
            // No leaves it open.
            string[] alerts = Ui.AnsweringDialogs(() => Ui.Click(Field<Button>("btnCancel")), answer);
            Assert.Contains("Cancel and close?", Assert.Single(alerts));
            Assert.Equal(closed, m_main.IsDisposed);
        }
    }

    /// <summary>
    /// Runs the assembly's real entry point, which blocks in its message loop, so the check has to
    /// happen from a WinForms timer ticking on the same thread.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void StartShowsTheSplashThenTheMainWindowWithTheExtractScreen()
        {
            string seen = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // The newest open form is checked on each tick; ticks that find some other form
                // return and wait for the next tick.
                MainForm main = Application.OpenForms[Application.OpenForms.Count - 1] as MainForm;
                if (main == null)
                    return;
                // The open-form count shows that only one form remains once the main window is up,
                // recorded together with the type of its body screen.
                seen = Application.OpenForms.Count + " " + main.pnl_body.Controls[0].GetType().Name;
                // Closing the main window ends the application loop, which lets Invoke return.
                main.Close();
            };
            timer.Start();
            // Passing null arguments requires Main to take no parameters.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            timer.Stop();
            Assert.Equal("1 ExtractUserControl", seen);
        }
    }
}
