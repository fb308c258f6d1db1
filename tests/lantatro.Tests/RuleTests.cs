/*
 * Checks the pure rules without a window: total price with rebate, millimetre margins, invoice
 * numbers, client full names and the client tree's node order.
 */
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class RuleTests
{
    [Fact]
    public void TotalPriceTakesThePercentRebateOffEachPiece()
    {
        // 3 × 200 = 600, less 10 percent gives 540; a zero or negative rebate leaves 600, and 100
        // percent gives 0.
        Assert.Equal(540f, Helper.CalcTotalPrice(3f, 200f, 10f));
        Assert.Equal(600f, Helper.CalcTotalPrice(3f, 200f, 0f));
        Assert.Equal(600f, Helper.CalcTotalPrice(3f, 200f, -10f));
        Assert.Equal(0f, Helper.CalcTotalPrice(2f, 45f, 100f));
    }

    [Fact]
    public void MarginsInMillimetresBecomeHundredthsOfAnInch()
    {
        // Each value is millimetres / 25.4 × 100, rounded up: 25.4 → 100, 10 → 39.37 → 40, 12.7 →
        // 50, 1 → 3.94 → 4, in the same order.
        Assert.Equal(new System.Drawing.Printing.Margins(100, 40, 50, 4), Helper.HZ(25.4, 10, 12.7, 1));
    }

    [Fact]
    public void InvoiceNumberIsYearMonthAndPaddedSaleId()
    {
        // Two-digit year, two-digit month, then the sale id padded to five digits: 2023-05 with 42
        // gives "23" "05" "00042".
        Assert.Equal("230500042", new TSale(null) { Id = 42, Date = new DateTime(2023, 5, 17) }.InvoiceNrS);
        Assert.Equal("991212345", new TSale(null) { Id = 12345, Date = new DateTime(2099, 12, 1) }.InvoiceNrS);
    }

    [Fact]
    public void FullNameUsesWhicheverNamesAreSet()
    {
        Assert.Equal("Berg, Anna", new TClient { FirstName = "Anna", LastName = "Berg" }.FullName);
        Assert.Equal("Anna", new TClient { FirstName = "Anna" }.FullName);
        Assert.Equal("Berg", new TClient { LastName = "Berg" }.FullName);
        Assert.Equal("", new TClient().FullName);
    }

    [Fact]
    public void NodeSorterPutsSalesByDateBeforeOtherNodesAndTheRestByText()
    {
        TreeNode Sale(int day) => new TreeNode("x" + day) { Tag = new TSale(null) { Date = new DateTime(2026, 1, day) } };
        UC_Client.NodeSorter sorter = new UC_Client.NodeSorter();
        TreeNode[] nodes = { new TreeNode("b"), Sale(9), new TreeNode("a"), Sale(2) };
        // Sale nodes come first, ordered by date, then the untagged nodes by text; client nodes
        // also compare by text, so "Berg" sorts after "Adler".
        Array.Sort(nodes, sorter.Compare);
        Assert.Equal(new[] { "x2", "x9", "a", "b" }, nodes.Select(n => n.Text));
        Assert.True(sorter.Compare(new TreeNode("Berg") { Tag = new TClient() }, new TreeNode("Adler") { Tag = new TClient() }) > 0);
    }
}
