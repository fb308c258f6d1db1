/*
 * Exercises the client, article and sales list panels of the main form from start to finish. Each
 * test builds data through the App helpers, opens a list from the main toolbar and checks its
 * count label. It then clicks one column header twice to check ascending and then descending
 * order, and clicks a different header to check that the first sort glyph is cleared. Column reads
 * the grid back in display order, and ClickHeader raises a header click without a real mouse. The
 * client and article tests also hide a column through the column dropdown; the article test
 * restarts the form to check that the hidden column stays hidden.
 */
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class ListTests
{
    /// <summary>
    /// Returns each row's value in the named column as text, in the grid's current display order,
    /// so the assertions compare the visible sort result.
    /// </summary>
    static string[] Column(DataGridView grid, string column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
    }

    static void ClickHeader(DataGridView grid, string column)
    {
        int index = grid.Columns[column].Index;
        // Calls the grid's protected header-click handler through reflection, so header-click
        // handling runs as for a left click; row index -1 addresses the header row rather than a
        // data cell.
        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
        App.Pump(50);
    }

    [Fact]
    public void ClientListCountsSortsBothWaysAndHidesColumns()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            // The places Köln, Bonn and Köln give the place sort exactly one tie, between Adler
            // and Christ.
            foreach (var (first, last, place) in new[] { ("Max", "Adler", "Köln"), ("Anna", "Berg", "Bonn"), ("Eva", "Christ", "Köln") })
            {
                App.Select(App.AddClient(form, first, last).NodeClient);
                App.Find<TextBox>(form.panClient, "tbPlace").Text = place;
                App.Click(form.panClient.tsClient, "tsbSave");
            }
            App.Click(form.tsMain, "btnClients");
            DataGridView grid = form.panClients.dgvClients;
            Assert.True(form.panClients.Visible);
            Assert.Equal("Kunden: 3", form.panClients.tslCountAll.Text);
            // Ascending order puts Bonn before both Köln rows, and the tied rows keep Adler before
            // Christ.
            ClickHeader(grid, "colPlace");
            Assert.Equal(new[] { "Berg, Anna", "Adler, Max", "Christ, Eva" }, Column(grid, "colClient"));
            // A second click on the same header reverses the order: both Köln rows come first,
            // still Adler before Christ, and Bonn comes last.
            ClickHeader(grid, "colPlace");
            Assert.Equal(new[] { "Adler, Max", "Christ, Eva", "Berg, Anna" }, Column(grid, "colClient"));
            Assert.Equal(SortOrder.Descending, grid.Columns["colPlace"].HeaderCell.SortGlyphDirection);
            ClickHeader(grid, "colClient");
            Assert.Equal(SortOrder.None, grid.Columns["colPlace"].HeaderCell.SortGlyphDirection);

            ((ToolStripMenuItem)form.panClients.ddColumn.DropDownItems["tsmPlace"]).PerformClick();
            // The dropdown item hides only the place column; the client column stays visible.
            Assert.False(grid.Columns["colPlace"].Visible);
            Assert.True(grid.Columns["colClient"].Visible);
            App.Close(form);
        });
    }

    [Fact]
    public void ArticleListSortsAndKeepsHiddenColumnsAcrossARestart()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TCategory massage = App.AddGroup(form, "Massage");
            TCategory kosmetik = App.AddGroup(form, "Kosmetik");
            App.AddWare(form, massage, "Rücken", 30f);
            App.AddWare(form, kosmetik, "Maske", 30f);
            App.AddWare(form, massage, "Nacken", 20f);
            App.Click(form.tsMain, "btnWares");
            DataGridView grid = form.panWares.dgvWares;
            Assert.True(form.panWares.Visible);
            Assert.Equal("Artikel: 3", form.panWares.tslCountAll.Text);
            // Before any sort, the ids follow insertion order from 0.
            Assert.Equal(new[] { "0", "1", "2" }, Column(grid, "colId"));
            // Ascending by price puts Nacken at 20 first, followed by the two wares at 30 in the
            // order Maske then Rücken; the price is shown with a comma decimal and euro sign.
            ClickHeader(grid, "colPrice");
            Assert.Equal(new[] { "Nacken", "Maske", "Rücken" }, Column(grid, "colWare"));
            Assert.Equal("20,00 €", Column(grid, "colPrice")[0]);
            ClickHeader(grid, "colPrice");
            Assert.Equal(new[] { "Maske", "Rücken", "Nacken" }, Column(grid, "colWare"));
            ClickHeader(grid, "colWare");
            Assert.Equal(SortOrder.None, grid.Columns["colPrice"].HeaderCell.SortGlyphDirection);

            ((ToolStripMenuItem)form.panWares.ddColumn.DropDownItems["tsmDescription"]).PerformClick();
            Assert.False(grid.Columns["colDescription"].Visible);
            App.Close(form);

            // A fresh start after closing checks that the hidden description column is still
            // hidden, not just hidden in the closed form.
            form = App.Start();
            Assert.False(form.panWares.dgvWares.Columns["colDescription"].Visible);
            Assert.True(form.panWares.dgvWares.Columns["colWare"].Visible);
            App.Close(form);
        });
    }

    [Fact]
    public void SalesListShowsTotalsAndInvoiceNumbersSortedBothWays()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient berg = App.AddClient(form, "Anna", "Berg");
            TClient adler = App.AddClient(form, "Max", "Adler");
            // One ware at 200 gives these totals: 2 × 200 = 400, and 3 × 200 = 600 less 10 % =
            // 540.
            TWare back = App.AddWare(form, App.AddGroup(form, "Massage"), "Rücken", 200f);
            App.AddSale(form, berg, back, 2, 0f, new DateTime(2026, 3, 2));
            App.AddSale(form, adler, back, 3, 10f, new DateTime(2026, 3, 2));
            App.AddSale(form, berg, back, 2, 0f, new DateTime(2026, 1, 5));
            App.Click(form.tsMain, "btnSales");
            DataGridView grid = form.panSales.dgvSales;
            Assert.Equal("Verkäufe: 3", form.panSales.tslCountAll.Text);
            // Ascending by count puts Berg's two count-2 rows first, with the January sale ahead
            // of the March one even though it was added last; Adler's count-3 row comes last.
            ClickHeader(grid, "colCount");
            Assert.Equal(new[] { "Berg, Anna", "Berg, Anna", "Adler, Max" }, Column(grid, "colClient"));
            Assert.Equal(new[] { "05.01.2026", "02.03.2026", "02.03.2026" }, Column(grid, "colDate"));
            Assert.Equal(new[] { "400,00 €", "400,00 €", "540,00 €" }, Column(grid, "colTotalPrice"));
            Assert.Equal("10,00 %", Column(grid, "colRebate")[2]);
            Assert.Equal(new[] { "260100002", "260300000", "260300001" }, Column(grid, "colInvoiceS"));
            ClickHeader(grid, "colCount");
            // Descending puts Adler's count-3 row first, and the two tied Berg rows keep their
            // January-then-March order.
            Assert.Equal(new[] { "Adler, Max", "Berg, Anna", "Berg, Anna" }, Column(grid, "colClient"));
            Assert.Equal(new[] { "02.03.2026", "05.01.2026", "02.03.2026" }, Column(grid, "colDate"));
            ClickHeader(grid, "colDate");
            Assert.Equal(SortOrder.None, grid.Columns["colCount"].HeaderCell.SortGlyphDirection);
            App.Close(form);
        });
    }
}
