namespace SelriVel.Migration.Outlook
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class ExtractUserControl
    {
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel6 = new Panel();
            this.lblTitle = new Label();
            this.panel1 = new Panel();
            this.panel7 = new Panel();
            this.lstView_pstfiles = new ListView();
            this.colFileName = new ColumnHeader();
            this.panel2 = new Panel();
            this.btnAddPST = new Button();
            this.btnAddFolder = new Button();
            this.btnRemove = new Button();
            this.btnRemoveAll = new Button();
            this.panel3 = new Panel();
            this.lblOptions = new Label();
            this.rbFolderHierarchy = new RadioButton();
            this.rbSubjectHierarchy = new RadioButton();
            this.rbFlat = new RadioButton();
            this.panel4 = new Panel();
            this.lblDestination = new Label();
            this.txtDestination = new TextBox();
            this.btnBrowse = new Button();
            this.panel5 = new Panel();
            this.btnExtract = new Button();
            this.btnCancel = new Button();
            this.openFileDialog = new OpenFileDialog();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
            this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.panel6.Controls.Add(this.lblTitle);
            this.panel6.Dock = DockStyle.Fill;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.lblTitle.Location = new Point(4, 8);
            this.lblTitle.Text = "Add the PST files whose attachments are to be extracted";
            // 
            // panel1: the PST list and its buttons
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel7.Controls.Add(this.lstView_pstfiles);
            this.panel7.Dock = DockStyle.Fill;
            this.lstView_pstfiles.Columns.Add(this.colFileName);
            this.lstView_pstfiles.Dock = DockStyle.Fill;
            this.lstView_pstfiles.FullRowSelect = true;
            this.lstView_pstfiles.Name = "lstView_pstfiles";
            this.lstView_pstfiles.View = View.Details;
            this.colFileName.Text = "PST File";
            this.colFileName.Width = 560;
            this.panel2.Controls.Add(this.btnAddPST);
            this.panel2.Controls.Add(this.btnAddFolder);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnRemoveAll);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Width = 120;
            this.btnAddPST.Location = new Point(10, 4);
            this.btnAddPST.Size = new Size(100, 25);
            this.btnAddPST.Text = "Add PST";
            this.btnAddPST.Click += new System.EventHandler(this.btnAddPST_Click);
            this.btnAddFolder.Location = new Point(10, 34);
            this.btnAddFolder.Size = new Size(100, 25);
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new Point(10, 64);
            this.btnRemove.Size = new Size(100, 25);
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemoveAll.Enabled = false;
            this.btnRemoveAll.Location = new Point(10, 94);
            this.btnRemoveAll.Size = new Size(100, 25);
            this.btnRemoveAll.Text = "Remove All";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // panel3: the layout of the extracted attachments
            // 
            this.panel3.Controls.Add(this.lblOptions);
            this.panel3.Controls.Add(this.rbFolderHierarchy);
            this.panel3.Controls.Add(this.rbSubjectHierarchy);
            this.panel3.Controls.Add(this.rbFlat);
            this.panel3.Dock = DockStyle.Fill;
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new Point(4, 6);
            this.lblOptions.Text = "Save the attachments:";
            this.rbFolderHierarchy.AutoSize = true;
            this.rbFolderHierarchy.Checked = true;
            this.rbFolderHierarchy.Location = new Point(10, 28);
            this.rbFolderHierarchy.Text = "In the folder hierarchy";
            this.rbFolderHierarchy.CheckedChanged += new System.EventHandler(this.rbFolderHierarchy_CheckedChanged);
            this.rbSubjectHierarchy.AutoSize = true;
            this.rbSubjectHierarchy.Location = new Point(200, 28);
            this.rbSubjectHierarchy.Text = "In a folder per subject";
            this.rbSubjectHierarchy.CheckedChanged += new System.EventHandler(this.rbSubjectHierarchy_CheckedChanged);
            this.rbFlat.AutoSize = true;
            this.rbFlat.Location = new Point(390, 28);
            this.rbFlat.Text = "All in one folder";
            this.rbFlat.CheckedChanged += new System.EventHandler(this.rbFlat_CheckedChanged);
            // 
            // panel4: the destination
            // 
            this.panel4.Controls.Add(this.lblDestination);
            this.panel4.Controls.Add(this.txtDestination);
            this.panel4.Controls.Add(this.btnBrowse);
            this.panel4.Dock = DockStyle.Fill;
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new Point(4, 10);
            this.lblDestination.Text = "Destination:";
            this.txtDestination.Location = new Point(90, 7);
            this.txtDestination.ReadOnly = true;
            this.txtDestination.Size = new Size(480, 20);
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new Point(580, 5);
            this.btnBrowse.Size = new Size(100, 25);
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnExtract);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = DockStyle.Fill;
            this.btnExtract.Enabled = false;
            this.btnExtract.Location = new Point(474, 8);
            this.btnExtract.Size = new Size(100, 27);
            this.btnExtract.Text = "Extract";
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            this.btnCancel.Location = new Point(580, 8);
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "Add PST files";
            // 
            // ExtractUserControl
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ExtractUserControl";
            this.Size = new Size(760, 480);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
