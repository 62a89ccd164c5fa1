/*
 * Checks PagingControl's navigation links, search filter and visibility switch against a generated
 * table. Table names its rows "row 0", "row 1" and so on, with the index as Number, except row 4,
 * whose name holds a quote and brackets. Page reads the current and last page labels plus the
 * number of rows bound to the grid. That gives strings such as "1/3 rows 10", which each test
 * compares.
 */
using System.Data;
using System.Windows.Forms;
using PrinoVex.Gadgets;
using Xunit;

namespace PrinoVex.Tests
{
    public class PagingControlTests
    {
        private static DataTable Table(int rows)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Number", typeof(int));
            for (int i = 0; i < rows; i++)
                table.Rows.Add(i == 4 ? "it's [special]" : "row " + i, i);
            return table;
        }

        private static string Page(PagingControl paging)
        {
            // The grid's data source holds only the current page's rows, so its count equals the
            // page size except on a short last page.
            return Ui.Field<Label>(paging, "lbl_FirstPage").Text + "/" + Ui.Field<Label>(paging, "lbl_lastPage").Text
                + " rows " + ((DataTable)paging.DataGrid.DataSource).Rows.Count;
        }

        private static bool Enabled(PagingControl paging, string link)
        {
            return Ui.Field<LinkLabel>(paging, link).Enabled;
        }

        private static void Search(PagingControl paging, string text)
        {
            Ui.Field<TextBox>(paging, "tbox_PagingSearch").Text = text;
            Ui.Click(Ui.Field<Button>(paging, "btnPagingSearch"));
        }

        [Fact]
        public void PagesThroughNextPreviousFirstAndLast()
        {
            // 23 rows at 10 per page give pages of 10, 10 and 3.
            PagingControl paging = new PagingControl(Table(23), 10);
            Assert.Equal("1/3 rows 10", Page(paging));
            Assert.False(Enabled(paging, "linkPreviousPage"));

            Ui.Click(Ui.Field<LinkLabel>(paging, "linkNextPage"));
            Assert.Equal("2/3 rows 10", Page(paging));
            // Index 9 on page two is the 20th row overall, whose Number is 19.
            Assert.Equal(19, ((DataTable)paging.DataGrid.DataSource).Rows[9]["Number"]);

            Ui.Click(Ui.Field<LinkLabel>(paging, "linkNextPage"));
            Assert.Equal("3/3 rows 3", Page(paging));
            Assert.False(Enabled(paging, "linkNextPage"));
            Assert.False(Enabled(paging, "linkLastPage"));

            Ui.Click(Ui.Field<LinkLabel>(paging, "linkPreviousPage"));
            Assert.Equal("2/3 rows 10", Page(paging));
            Ui.Click(Ui.Field<LinkLabel>(paging, "linkLastPage"));
            Assert.Equal("3/3 rows 3", Page(paging));
            // From the last page, linkLabel_gotoPage returns to page one.
            Ui.Click(Ui.Field<LinkLabel>(paging, "linkLabel_gotoPage"));
            Assert.Equal("1/3 rows 10", Page(paging));
            Assert.False(Enabled(paging, "linkPreviousPage"));
            Assert.True(Enabled(paging, "linkNextPage"));
        }

        [Fact]
        public void SearchFromTheLastPageKeepsMatchingRowsAndStartsAtPageOne()
        {
            // Two rows per page make 12 pages for all 23 rows. The search starts from the last
            // page to show that filtering resets to page one.
            PagingControl paging = new PagingControl(Table(23), 2);
            Ui.Click(Ui.Field<LinkLabel>(paging, "linkLastPage"));
            Search(paging, "row 1");

            // row 1 and row 10 to row 19
            Assert.Equal("1/6 rows 2", Page(paging));
            // Eleven matches at two per page give six pages, the last holding a single row.
            Assert.False(Enabled(paging, "linkPreviousPage"));
            Assert.False(Enabled(paging, "linkLabel_gotoPage"));
            Assert.True(Enabled(paging, "linkNextPage"));
            Ui.Click(Ui.Field<LinkLabel>(paging, "linkLastPage"));
            Assert.Equal("6/6 rows 1", Page(paging));

            // Each search filters all the records: row 2 and row 20 to row 22, then none, then all.
            Search(paging, "row 2");
            // Four matches at two per page make two pages.
            Assert.Equal("1/2 rows 2", Page(paging));
            Search(paging, "zzz");
            // With no match, both page labels read 0 and the grid is empty.
            Assert.Equal("0/0 rows 0", Page(paging));
            Assert.False(Enabled(paging, "linkNextPage"));
            Assert.False(Enabled(paging, "linkLastPage"));
            Search(paging, "");
            // An empty search brings back all 23 rows: 12 pages of two.
            Assert.Equal("1/12 rows 2", Page(paging));
        }

        [Fact]
        public void HideAllControlsHidesTheSearchAndPagingOnlyWhenTrue()
        {
            using (Form form = new Form())
            {
                PagingControl paging = new PagingControl(Table(23), 10);
                form.Controls.Add(paging);
                // The control is shown inside a form first, because Visible reads false for a
                // control whose parent isn't shown.
                form.Show();
                paging.HideAllControls = false;
                Assert.True(Ui.Field<TextBox>(paging, "tbox_PagingSearch").Visible);
                Assert.True(Ui.Field<LinkLabel>(paging, "linkNextPage").Visible);

                // SearchPanel is switched off before HideAllControls is set to true; afterwards
                // both the search box and the paging links read hidden.
                paging.SearchPanel = false;
                paging.HideAllControls = true;
                Assert.False(Ui.Field<TextBox>(paging, "tbox_PagingSearch").Visible);
                Assert.False(Ui.Field<LinkLabel>(paging, "linkNextPage").Visible);
            }
        }

        [Fact]
        public void SearchTextWithQuoteAndBracketsIsMatchedLiterally()
        {
            PagingControl paging = new PagingControl(Table(23), 10);
            // The search text is typed exactly as stored. Exactly one match shows that the quote
            // and brackets are not read as filter syntax.
            Search(paging, "it's [special]");

            Assert.Equal("1/1 rows 1", Page(paging));
            // Number 4 identifies the single match as row 4.
            Assert.Equal(4, ((DataTable)paging.DataGrid.DataSource).Rows[0]["Number"]);
            Assert.False(Enabled(paging, "linkNextPage"));
        }

        [Fact]
        public void ASinglePageDisablesEveryLink()
        {
            // Seven rows fit one page of ten, so every navigation link is disabled,
            // linkLabel_gotoPage included.
            PagingControl paging = new PagingControl(Table(7), 10);
            Assert.Equal("1/1 rows 7", Page(paging));
            foreach (string link in new[] { "linkPreviousPage", "linkNextPage", "linkLastPage", "linkLabel_gotoPage" })
                Assert.False(Enabled(paging, link));
        }
    }
}
