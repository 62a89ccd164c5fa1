using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace PrinoVex.Gadgets
{
    public partial class PagingControl : UserControl
    {
        #region MemberVariables

        private DataTable _dtResult;
        //all the records, which every search filters
        private DataTable _dtAllRecords;
        //this is a filtered dataTable
        private DataTable _dtResultFromPaging;
        private int _intPagingSize;
        private int _intCurrentPage;
        private int _intTotalPages;
        private int _intTotalRecords;
        private string _strSearchText;
        private bool _bSearchPanel = true;
        private bool _hideAllControls = false;

        #endregion

        #region admin_functions
        public bool SearchPanel
        {
            get { return _bSearchPanel; }
            set
            {
                _bSearchPanel = value;

                lbl_SearchPanel.Visible = _bSearchPanel;
                tbox_PagingSearch.Visible = _bSearchPanel;
                btnPagingSearch.Visible = _bSearchPanel;
            }
        }

        public bool HideAllControls
        {
            get { return _hideAllControls; }
            set
            {
                _hideAllControls = value;

                if (_hideAllControls)
                {
                    SearchPanel = false;
                    lbl_SearchPanel.Visible = false;
                    tbox_PagingSearch.Visible = false;
                    btnPagingSearch.Visible = false;

                    linkLabel_gotoPage.Visible = false;
                    linkNextPage.Visible = false;
                    linkPreviousPage.Visible = false;
                    linkLastPage.Visible = false;

                    lbl_FirstPage.Visible = false;
                    lbl_lastPage.Visible = false;
                    lbl_TotalPages.Visible = false;

                    lbl_FilterPanel.Visible = false;
                    lblRecCount.Visible = false;
                }
            }
        }

        public int PagingSize
        {
            get { return _intPagingSize; }
            set { _intPagingSize = value; }
        }

        #endregion... 

        #region constructor

        public PagingControl(DataTable recordTable, int pagingSize)
        {
            _bSearchPanel = true;
            InitializeComponent();

            //assigment to local vars
            _dtResult = _dtAllRecords = recordTable;
            _intPagingSize = pagingSize;
            _intTotalRecords = recordTable.Rows.Count;

            //calculate number of pages needed
            if (_intTotalRecords % _intPagingSize == 0)
            {
                _intTotalPages = recordTable.Rows.Count / _intPagingSize;
            }
            else
            {
                _intTotalPages = recordTable.Rows.Count / _intPagingSize + 1;
            }

            _dtResultFromPaging = new DataTable();
            foreach (DataColumn column in _dtResult.Columns)
            {
                _dtResultFromPaging.Columns.Add(column.ColumnName, column.DataType);
            }
            DrawPaging();

            if (_intTotalPages <= 1)
            {
                linkPreviousPage.Enabled = false;
                linkNextPage.Enabled = false;
                linkLastPage.Enabled = false;
                linkLabel_gotoPage.Enabled = false;
                this.lbl_lastPage.Text = _intTotalPages.ToString();
            }
            else
                _intCurrentPage = 0;

            if (_dtResultFromPaging.Rows.Count > 0)
            {
                tbox_PagingSearch.ReadOnly = false;
                btnPagingSearch.Enabled = true;
            }
            DataGrid.SetBounds(tableLayoutPanel1.Left, tableLayoutPanel1.Top, tableLayoutPanel1.Right - tableLayoutPanel1.Left, tableLayoutPanel1.Bottom - tableLayoutPanel1.Top - 80);
            tableLayoutPanel1.Resize += tableLayoutPanel1_Resize;
            linkPreviousPage.Enabled = false;
            linkLabel_gotoPage.Enabled = false;
        }

        #endregion

        #region methods

        private void tableLayoutPanel1_Resize(object sender, EventArgs e)
        {
            DataGrid.SetBounds(tableLayoutPanel1.Left, tableLayoutPanel1.Top, tableLayoutPanel1.Right - tableLayoutPanel1.Left, tableLayoutPanel1.Bottom - tableLayoutPanel1.Top - 40);
        }

        private void flowLayoutPanel1_Paint(Object sender, EventArgs e)
        {

        }

        private void DrawPaging()
        {
            int intS = 0;
            int intE = 0;
            // read up to the Pagecount !!!
            if (_intTotalRecords > 0)
            {
                _dtResultFromPaging.Rows.Clear();
                intS = _intPagingSize * _intCurrentPage;

                if (_intCurrentPage >= _intTotalPages - 1)
                {
                    intE = intS + (_intTotalRecords - intS);
                }
                else
                {
                    intE = intS + _intPagingSize;
                }
                for (int i = intS; i < intE; i++)
                {
                    _dtResultFromPaging.ImportRow(_dtResult.Rows[i]);
                }
                this.lbl_FirstPage.Text = Convert.ToString((_intCurrentPage) + 1);
                this.lbl_lastPage.Text = _intTotalPages.ToString();
            }
            else
            {
                _dtResultFromPaging.Rows.Clear();
                this.lbl_FirstPage.Text = "0";
                this.lbl_lastPage.Text = "0";
            }
            if (Convert.ToInt32(lbl_FirstPage.Text) > Convert.ToInt32(lbl_lastPage.Text) || Convert.ToInt32(lbl_lastPage.Text) == 1)
            {
                lbl_FirstPage.Text = lbl_lastPage.Text = "1";
                linkPreviousPage.Enabled = false;
                linkNextPage.Enabled = false;
                linkLastPage.Enabled = false;
                linkLabel_gotoPage.Enabled = false;
            }

            DataGrid.DataSource = _dtResultFromPaging;
        }

        private void linkLabel_gotoPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _intCurrentPage = 0;
            DrawPaging();
            linkPreviousPage.Enabled = false;
            linkLabel_gotoPage.Enabled = false;
            linkNextPage.Enabled = true;
            linkLastPage.Enabled = true;
        }

        private void linkPreviousPage_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            _intCurrentPage--;
            if (_intCurrentPage > 0)
            {
                linkPreviousPage.Enabled = true;
            }
            else
            {
                linkPreviousPage.Enabled = false;
                linkLabel_gotoPage.Enabled = false;
            }
            linkLastPage.Enabled = true;
            linkNextPage.Enabled = true;
            DrawPaging();
        }
        private void linkNextPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _intCurrentPage++;
            if (_intCurrentPage < _intTotalPages - 1)
            {
                linkLastPage.Enabled = true;
                linkNextPage.Enabled = true;
            }
            else
            {
                linkLastPage.Enabled = false;
                linkNextPage.Enabled = false;
            }
            DrawPaging();
            linkLabel_gotoPage.Enabled = true;
            linkPreviousPage.Enabled = true;
        }
        private void linkLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkPreviousPage.Enabled = true;
            linkLabel_gotoPage.Enabled = true;

            linkLastPage.Enabled = false;
            linkNextPage.Enabled = false;
            _intCurrentPage = _intTotalPages - 1;
            DrawPaging();
        }

        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        private void btnPagingSearch_Click(Object sender, EventArgs e)
        {
            string str = null;
            DataTable _dtTemp = new DataTable();
            foreach (DataColumn column in _dtResult.Columns)
            {
                if (column.DataType == typeof(String))
                    str = str + " ([" + column.ColumnName + "] LIKE '%" + EscapeLikeValue(tbox_PagingSearch.Text.Trim()) + "%') OR";

                _dtTemp.Columns.Add(column.ColumnName, column.DataType);
            }
            if (!string.IsNullOrEmpty(str))
            {
                str = str.Substring(0, str.Length - 2);
            }
            { DataRow[] rows = _dtAllRecords.Select(str);
            foreach (DataRow row in rows)
                _dtTemp.ImportRow(row);

            _dtResult = _dtTemp;
            _intTotalRecords = _dtResult.Rows.Count;
            if (_intTotalRecords % _intPagingSize == 0)
            {
                _intTotalPages = _dtResult.Rows.Count / _intPagingSize;
            }
            else
            {
                _intTotalPages = _dtResult.Rows.Count / _intPagingSize + 1;
            }
            this.lbl_lastPage.Text = _intTotalPages.ToString();
            _intCurrentPage = 0;
            linkPreviousPage.Enabled = linkLabel_gotoPage.Enabled = false;
            linkNextPage.Enabled = linkLastPage.Enabled = _intTotalPages > 1;
            DrawPaging();
            }
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
