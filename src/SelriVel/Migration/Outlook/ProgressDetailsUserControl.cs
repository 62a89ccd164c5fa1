/*
 * Saves every attachment of the mail items in a list of PST stores to disk on a background thread,
 * while labels show the current store and the running count. startExtraction copies the
 * destination and hierarchy choice from the owning ExtractUserControl and starts the worker.
 * extract mounts each store in one MAPI session, walks its folder tree through extractFolder, then
 * removes the store. The worker reaches controls only through BeginInvoke, and a run that is not
 * cancelled ends in finish on the UI thread.
 */
namespace SelriVel.Migration.Outlook
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;
    using PrinoVex.Gadgets;

    // Shows the extraction's progress while a worker thread saves the attachments of each PST.
    public class ProgressDetailsUserControl : UserControl
    {
        /// <summary>
        /// Demo limits: given eight PST paths, only the first five are read, and each yields at
        /// most twenty saved attachments.
        /// </summary>
        private const int DemoPstFiles = 5;
        private const int DemoAttachmentsPerFile = 20;

        private Label lblTitle;
        private Label lblPst;
        private Label lblCount;
        private Button btnCancel;
        private ExtractUserControl m_extractControl;
        private string m_destination;
        private string m_hierarchy;
        /// <summary>
        /// Set by the Cancel click on the UI thread and read by the worker; volatile so the worker
        /// sees the change.
        /// </summary>
        private volatile bool m_cancelled;
        private int m_saved;

        public delegate void onCancelClick();

        public event onCancelClick cancelClickEvent;

        public ProgressDetailsUserControl(ExtractUserControl extractControl)
        {
            this.m_extractControl = extractControl;
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblPst = new Label();
            this.lblCount = new Label();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lblTitle.Location = new Point(10, 10);
            this.lblTitle.Text = "Extracting the attachments";
            this.lblPst.Location = new Point(10, 50);
            this.lblPst.Size = new Size(700, 20);
            this.lblCount.Location = new Point(10, 80);
            this.lblCount.Size = new Size(700, 20);
            this.btnCancel.Location = new Point(10, 120);
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPst);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnCancel);
            this.Name = "ProgressDetailsUserControl";
            this.Size = new Size(760, 480);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void startExtraction(ArrayList pstPaths)
        {
            this.m_destination = this.m_extractControl.txtDestination.Text;
            this.m_hierarchy = this.m_extractControl.m_hierarchy;
            // IsFullVersion runs on the worker, once per run; being a background thread, it does
            // not keep the process alive.
            Thread worker = new Thread(delegate() { this.extract(pstPaths, !Util.IsFullVersion()); });
            worker.IsBackground = true;
            worker.Start();
        }

        private void extract(ArrayList pstPaths, bool demo)
        {
            NameSpace session = new Microsoft.Office.Interop.Outlook.Application().GetNamespace("MAPI");
            for (int i = 0; i < pstPaths.Count && !(demo && i >= DemoPstFiles) && !this.m_cancelled; i++)
            {
                string pstPath = (string)pstPaths[i];
                this.showProgress(pstPath);
                try
                {
                    session.AddStore(pstPath);
                    MAPIFolder store = session.Folders[session.Folders.Count];
                    // Restarts for each store and is passed by ref, so every recursive call for
                    // one store draws on the same remaining count.
                    int limit = demo ? DemoAttachmentsPerFile : int.MaxValue;
                    this.extractFolder(store, Path.Combine(this.m_destination, Path.GetFileNameWithoutExtension(pstPath)), ref limit);
                    session.RemoveStore(store);
                }
                catch (System.Exception exception)
                {
                    // The error is logged, and the loop goes on with the next path.
                    ErrorLogger.aw("ProgressDetailsUserControl", "extract", exception);
                }
            }
            if (!this.m_cancelled)
                this.BeginInvoke(new MethodInvoker(this.finish));
        }

        private void extractFolder(MAPIFolder folder, string folderPath, ref int limit)
        {
            foreach (object item in folder.Items)
            {
                MailItem mail = item as MailItem;
                if (mail == null)
                    continue;
                foreach (Attachment attachment in mail.Attachments)
                {
                    // Checked before each attachment. Returning skips this folder's subfolders,
                    // and later folders return at their first attachment because the count stays
                    // zero. A failed save does not use up the limit.
                    if (limit == 0 || this.m_cancelled)
                        return;
                    try
                    {
                        attachment.SaveAsFile(this.freePath(this.mailFolder(folderPath, mail), attachment.FileName));
                        limit--;
                        this.m_saved++;
                    }
                    catch (System.Exception exception)
                    {
                        ErrorLogger.aw("ProgressDetailsUserControl", "extractFolder", exception);
                    }
                }
            }
            foreach (MAPIFolder subFolder in folder.Folders)
                this.extractFolder(subFolder, Path.Combine(folderPath, subFolder.Name), ref limit);
        }

        private string mailFolder(string folderPath, MailItem mail)
        {
            if (this.m_hierarchy == "folder")
                return folderPath;
            // Example: the subject "Re: Q1/Q2" splits at ':' and '/' and joins as "Re_ Q1_Q2",
            // directly under the destination and shared by all stores. Any other hierarchy value
            // puts every file in the destination itself.
            if (this.m_hierarchy == "subject")
                return Path.Combine(this.m_destination, string.Join("_", mail.Subject.Split(Path.GetInvalidFileNameChars())));
            return this.m_destination;
        }

        // A name already taken in the folder gets a number: report.pdf, report(1).pdf, ...
        private string freePath(string folder, string fileName)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName);
            // The counter restarts at 1 on each call, so a fourth report.pdf probes report(1) and
            // report(2) before settling on report(3).
            for (int n = 1; File.Exists(path); n++)
                path = Path.Combine(folder, Path.GetFileNameWithoutExtension(fileName) + "(" + n + ")" + Path.GetExtension(fileName));
            return path;
        }

        private void showProgress(string pstPath)
        {
            this.BeginInvoke(new MethodInvoker(delegate
            {
                this.lblPst.Text = "Reading " + pstPath;
                this.lblCount.Text = this.m_saved + " attachments saved";
            }));
        }

        private void finish()
        {
            this.lblCount.Text = this.m_saved + " attachments saved";
            this.m_extractControl.update(true);
            Util.ShowAlert("PrinoVex", MainForm.ProductTitle, this.m_saved + " attachments were extracted to " + this.m_destination, Choice.OK, IconType.INFORMATION);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before the event is raised. The worker stops at its next check, and
            // finish is then never queued.
            this.m_cancelled = true;
            if (this.cancelClickEvent != null)
                this.cancelClickEvent();
        }
    }
}
