/*
 * Lets the user build a list of .pst file paths, choose an output layout and a destination folder,
 * then hand the list to a ProgressDetailsUserControl that replaces this control in the main form's
 * body panel. Paths enter through addToListView, either from the file dialog or from a folder
 * scan, and duplicates are rejected by exact text. The radio handlers keep the three layout flags
 * and m_hierarchy in step. Browse needs one of those flags set, and only Browse enables Extract.
 * Three main-form controls are switched off while extracting and can be switched back through
 * update, which marshals onto the UI thread.
 */
namespace SelriVel.Migration.Outlook
{
    using System;
    using System.Collections;
    using System.Configuration;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.IO;
    using PrinoVex.Gadgets;

    public partial class ExtractUserControl : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Button btnRemoveAll;
        private Button btnRemove;
        private Button btnAddFolder;
        private Button btnAddPST;
        /// <summary>
        /// Public; each item's Text is a full .pst path, and btnExtract_Click reads these texts as
        /// its work list.
        /// </summary>
        public ListView lstView_pstfiles;
        private ColumnHeader colFileName;
        private Panel panel4;
        private Label lblDestination;
        /// <summary>
        /// Filled from the folder dialog in btnBrowse_Click; it may be empty if the dialog returns
        /// no path.
        /// </summary>
        public TextBox txtDestination;
        private Button btnBrowse;
        private Panel panel5;
        private Button btnExtract;
        private Button btnCancel;
        private OpenFileDialog openFileDialog;
        private FolderBrowserDialog folderBrowserDialog;
        private Label lblOptions;
        private RadioButton rbFolderHierarchy;
        private RadioButton rbSubjectHierarchy;
        private RadioButton rbFlat;
        private Panel panel6;
        private Label lblTitle;
        private Panel panel7;
        /// <summary>
        /// After construction or any radio handler, exactly one of these three flags is true.
        /// </summary>
        public bool m_folderHierarchy;
        public bool m_subjectHierarchy;
        public bool m_flat;
        /// <summary>
        /// Text form of the selected layout, "folder", "subject" or "flat", set together with the
        /// three flags above.
        /// </summary>
        public string m_hierarchy;
        /// <summary>
        /// Owning form; btnExtract_Click replaces its body panel, and the cancel paths close or
        /// dispose it.
        /// </summary>
        public MainForm m_objMainForm;
        private string[] m_fileNames;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public ExtractUserControl(MainForm objForm)
        {
            // Folder hierarchy is the starting layout, so Browse passes its flag check before any
            // radio button is touched.
            this.m_folderHierarchy = true;
            this.m_hierarchy = "folder";
            this.InitializeComponent();
            this.m_objMainForm = objForm;
        }

        /// <summary>
        /// Runs enableDisableUI on the thread that owns this control through Control.Invoke and
        /// blocks until it returns; callers on worker threads need this route rather than calling
        /// enableDisableUI directly.
        /// </summary>
        public void update(bool p_isEnable)
        {
            base.Invoke(new EnableDaisableUI(enableDisableUI), p_isEnable);
        }

        /// <summary>
        /// Sets Enabled on the main form's hnccbXfa3, bi and RF0HDm7s0 to the argument;
        /// btnExtract_Click passes false before extraction starts.
        /// </summary>
        public void enableDisableUI(bool p_isEnable)
        {
            try
            {
                if (p_isEnable)
                {
                    this.m_objMainForm.hnccbXfa3.Enabled = true;
                    this.m_objMainForm.bi.Enabled = true;
                    this.m_objMainForm.RF0HDm7s0.Enabled = true;
                }
                else
                {
                    this.m_objMainForm.hnccbXfa3.Enabled = false;
                    this.m_objMainForm.bi.Enabled = false;
                    this.m_objMainForm.RF0HDm7s0.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserConmtrol", "enableDisableUI", exception);
            }
        }

        private void btnAddPST_Click(object sender, EventArgs e)
        {
            ArrayList list = new ArrayList();
            try
            {
                // FileName is cleared so that the dialog's FileNames holds an empty entry when
                // nothing is chosen.
                this.openFileDialog.FileName = "";
                this.openFileDialog.Filter = "Pst Files (*.pst)|*.pst";
                this.openFileDialog.ShowDialog(this);
                Application.DoEvents();
                foreach (string str in this.openFileDialog.FileNames)
                {
                    // An empty entry ends the handler with the list view unchanged.
                    if (str == "")
                    {
                        return;
                    }
                    else
                    {
                        list.Add(str);
                    }
                }
                // The list is empty here only if FileNames had no entries; otherwise the paths go
                // to addToListView, which filters out duplicates.
                if (list.Count == 0)
                {
                    Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", " Folder does not contain any pst files.", Choice.OK, IconType.INFORMATION);
                    return;
                }
                else
                {
                    this.addToListView(list);
                }
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "btnAddPST_Click", exception);
            }
        }

        /// <summary>
        /// Builds an item for each path and appends it unless an existing item has identical Text;
        /// the comparison is exact and case-sensitive. Example: adding [a, b, a] to an empty list
        /// puts a in through the empty-list branch, adds b after a scan with no match, and reports
        /// the second a. The Remove, Remove All and Browse buttons are enabled only on the
        /// empty-list branch.
        /// </summary>
        public void addToListView(ArrayList p_pstList)
        {
            try
            {
                for (int i = 0; i < p_pstList.Count; i++)
                {
                    bool alreadyAdded = false;
                    string fileName = p_pstList[i].ToString();
                    ListViewItem newItem = new ListViewItem(fileName);
                    if (this.lstView_pstfiles.Items.Count == 0)
                    {
                        Application.DoEvents();
                        this.lstView_pstfiles.Items.Add(newItem);
                        this.btnRemove.Enabled = true;
                        this.btnRemoveAll.Enabled = true;
                        this.btnBrowse.Enabled = true;
                        Application.DoEvents();
                    }
                    else
                    {
                        // Scans every item without stopping at the first match, and alreadyAdded
                        // then decides whether newItem goes in.
                        foreach (ListViewItem item in this.lstView_pstfiles.Items)
                        {
                            if (item.Text == fileName)
                            {
                                Application.DoEvents();
                                Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", fileName + "  file is already added in the list.", Choice.OK, IconType.INFORMATION);
                                alreadyAdded = true;
                            }
                        }
                        if (!alreadyAdded)
                        {
                            this.lstView_pstfiles.Items.Add(newItem);
                            this.lstView_pstfiles.Show();
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "addToListView", exception);
            }
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            ArrayList pstFiles = new ArrayList();
            try
            {
                Application.DoEvents();
                // Clearing SelectedPath first means an empty path after the dialog signals that
                // nothing was chosen, so the handler returns.
                this.folderBrowserDialog.SelectedPath = "";
                this.folderBrowserDialog.ShowNewFolderButton = false;
                this.folderBrowserDialog.ShowDialog(this);
                string path = this.folderBrowserDialog.SelectedPath;
                if (path == "")
                {
                    return;
                }
                else
                {
                    // GetFiles with this pattern searches only the chosen directory, not its
                    // subfolders; full paths are passed on so they compare equal to items added by
                    // btnAddPST_Click.
                    FileInfo[] files = new DirectoryInfo(path).GetFiles("*.pst");
                    for (int i = 0; i < files.Length; i++)
                    {
                        pstFiles.Add(files[i].FullName);
                    }
                    if (pstFiles.Count == 0)
                    {
                        Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", " " + path + " Folder does not contain any pst files.", Choice.OK, IconType.INFORMATION);
                        return;
                    }
                    else
                    {
                        this.addToListView(pstFiles);
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "btnAddFolder_Click", exception);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                // The warning does not end the handler; the loop below then simply has nothing to
                // remove.
                if (this.lstView_pstfiles.SelectedItems.Count == 0)
                {
                    Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", "Please select the files from the list to remove.", Choice.OK, IconType.INFORMATION);
                }
                // Each removal has its own try, so a failure is passed to ErrorLogger.aw and the
                // loop moves on to the next selected item.
                foreach (ListViewItem item in this.lstView_pstfiles.SelectedItems)
                {
                    try
                    {
                        item.Remove();
                    }
                    catch (Exception exception)
                    {
                        ErrorLogger.aw("ExtractUserControl", "btnRemove_Click", exception);
                    }
                }
                // Both remove buttons are disabled once the list is empty; Browse is left as it
                // is.
                if (this.lstView_pstfiles.Items.Count == 0)
                {
                    this.btnRemove.Enabled = false;
                    this.btnRemoveAll.Enabled = false;
                }
                Application.DoEvents();
            }
            catch (Exception exception2)
            {
                ErrorLogger.aw("ExtractUserControl", "btnRemove_Click", exception2);
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                // On an already empty list only the alert is shown; otherwise all items are
                // cleared and both remove buttons disabled.
                if (this.lstView_pstfiles.Items.Count == 0)
                {
                    Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", "There are no files in the List.", Choice.OK, IconType.INFORMATION);
                }
                else
                {
                    this.lstView_pstfiles.Items.Clear();
                    this.btnRemoveAll.Enabled = false;
                    this.btnRemove.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "btnRemoveAll_Click", exception);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_folderHierarchy || this.m_subjectHierarchy || this.m_flat)
                {
                    // Unlike the add-folder dialog, this one allows creating a folder.
                    // SelectedPath is not cleared and the same dialog object serves
                    // btnAddFolder_Click, so a cancelled browse keeps whatever path either handler
                    // last left in it.
                    this.folderBrowserDialog.ShowNewFolderButton = true;
                    this.folderBrowserDialog.ShowDialog();
                    this.txtDestination.Text = this.folderBrowserDialog.SelectedPath;
                    // Extract is enabled only for a non-empty destination; once enabled, it is not
                    // disabled again here.
                    if (!string.IsNullOrEmpty(this.txtDestination.Text))
                    {
                        this.btnExtract.Enabled = true;
                    }
                    
                }
                else
                {
                    Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", "Please select any one option.", Choice.OK, IconType.INFORMATION);
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "btnBrowse_Click", exception);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The yes/no question text comes from the CANCEL_PREV app setting; on Yes the main
                // form is disposed, not only closed.
                if (Util.ShowAlert("PrinoVex Outlook Attachment Extractor v2.0", ConfigurationSettings.AppSettings["CANCEL_PREV"], Choice.YESNO) == DialogResult.Yes)
                {
                    this.m_objMainForm.Dispose();
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.aw("ExtractUserControl", "btnCancel_Click", exception);
            }
        }

        /// <summary>
        /// Shows the non-full-version notice when Util.IsFullVersion returns false, but nothing
        /// here trims the list; every item text goes to startExtraction.
        /// </summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            if (!Util.IsFullVersion())
            {
                Util.ShowAlert("PrinoVex", "PrinoVex Outlook Attachment Extractor v2.0", "Demo Version will Consider First 5 PST Files and Extract 20 Attachments per File.", Choice.OK, IconType.INFORMATION);
            }
            // Called directly because a click handler already runs on the UI thread.
            this.enableDisableUI(false);
            ArrayList list = new ArrayList();
            try
            {
                for (int i = 0; i < this.lstView_pstfiles.Items.Count; i++)
                {
                    try
                    {
                        list.Add(this.lstView_pstfiles.Items[i].Text);
                    }
                    catch (Exception exception)
                    {
                        ErrorLogger.aw("ExtractUserControl", "btnAddFolder_Click", exception);
                    }
                }
                ProgressDetailsUserControl control = new ProgressDetailsUserControl(this);
                // Cancelling from the progress control closes the main form through closeMainForm.
                control.cancelClickEvent += new ProgressDetailsUserControl.onCancelClick(this.closeMainForm);
                // Clearing the panel takes this control off screen; the progress control was given
                // a reference to it.
                this.m_objMainForm.pnl_body.Controls.Clear();
                control.Dock = DockStyle.Fill;
                this.m_objMainForm.pnl_body.Controls.Add(control);
                // Index 0 is the progress control just added, since the panel was cleared first.
                this.m_objMainForm.pnl_body.Controls[0].Visible = true;
                this.m_objMainForm.pnl_body.Refresh();
                // Extraction starts only after the control is docked, added and the panel
                // refreshed, so it is already on screen when work begins.
                control.startExtraction(list);
            }
            catch (Exception exception2)
            {
                ErrorLogger.aw("ExtractUserControl", "btnExtract_Click", exception2);
            }

        }

        /// <summary>
        /// Handler for the progress control's cancel event; unlike btnCancel_Click it closes rather
        /// than disposes the main form.
        /// </summary>
        public void closeMainForm()
        {
            this.m_objMainForm.Close();
        }

        public void disableUI()
        {
        }

        /// <summary>
        /// Each radio handler sets its own flag true, the other two false and the matching
        /// m_hierarchy text, without reading the sender's Checked value.
        /// </summary>
        private void rbFolderHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            this.m_folderHierarchy = true;
            this.m_subjectHierarchy = false;
            this.m_flat = false;
            this.m_hierarchy = "folder";
        }

        private void rbSubjectHierarchy_CheckedChanged(object sender, EventArgs e)
        {
            this.m_subjectHierarchy = true;
            this.m_folderHierarchy = false;
            this.m_flat = false;
            this.m_hierarchy = "subject";
        }

        private void rbFlat_CheckedChanged(object sender, EventArgs e)
        {
            this.m_flat = true;
            this.m_folderHierarchy = false;
            this.m_subjectHierarchy = false;
            this.m_hierarchy = "flat";
        }

        /// <summary>
        /// Signature that update uses to pass enableDisableUI to Invoke.
        /// </summary>
        public delegate void EnableDaisableUI(bool p_isEnable);
    }
}
