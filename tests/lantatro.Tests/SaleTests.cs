/*
 * Drives the client page as a user would, through toolbar clicks, combo selections and field edits
 * done by the App helpers. A sale line's price is taken from the chosen ware, and the total is
 * shown with German formatting. Lines of one date share a single sale and one date node under the
 * client. Changing a line's date moves it into another sale with its own invoice number. Deleting
 * asks for confirmation, and saving without a ware is refused with a message.
 */
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class SaleTests
{
    [Fact]
    public void SaleLinesOfOneDayFormOneSaleAndMoveWithTheirDate()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            UC_Client page = form.panClient;
            TClient client = App.AddClient(form, "Anna", "Berg");
            TCategory group = App.AddGroup(form, "Massage");
            TWare back = App.AddWare(form, group, "Rücken", 200f);
            TWare neck = App.AddWare(form, group, "Nacken", 30f);

            App.Click(form.tsMain, "btnClient");
            App.Select(client.NodeClient);
            App.Click(page.tsClient, "tsbAddSale");
            page.cbGroups.SelectedItem = group;
            page.cbWares.SelectedItem = back;
            // Choosing the ware fills the price field from the ware, formatted as "200,00".
            Assert.Equal("200,00", App.Find<Meltalix.TextBoxFloat>(page, "tbPrice").Text);
            App.Find<NumericUpDown>(page, "tbCount").Value = 3;
            App.Find<Meltalix.TextBoxFloat>(page, "tbRebate").Text = "10";
            // The total panel follows count, price and rebate at once: 3 × 200 less 10 percent
            // shows as "540,00 €".
            Assert.Equal("540,00 €", App.Find<Meltalix.PanelEx>(page, "panTotal").Text);
            App.Find<TextBox>(page, "tbNotice").Text = "erste Sitzung";
            App.Click(page.tsClient, "tsbSave");
            TSaleItem first = (TSaleItem)page.tvClients.SelectedNode.Tag;
            Assert.Equal(540m, first.TotalPrice);
            Assert.Equal("erste Sitzung", first.Notice);

            DateTime day = first.Sale.Date;
            // A line added with the same date joins the existing sale, so the client keeps one
            // date node holding two line nodes.
            TSaleItem second = App.AddSale(form, client, neck, 1, 0f, day);
            Assert.Same(first.Sale, second.Sale);
            Assert.Single(client.NodeClient.Nodes);
            Assert.Equal(2, client.NodeClient.Nodes[0].Nodes.Count);

            App.Select(second.NodeSaleItem);
            // Choosing another ware for a saved line retitles its node and takes that ware's price
            // of 200.
            page.cbWares.SelectedItem = back;
            App.Click(page.tsClient, "tsbSave");
            Assert.Equal(("Rücken", 200f), (second.NodeSaleItem.Text, second.Price));

            App.Select(second.NodeSaleItem);
            // A new date moves the line into a separate sale with its own invoice number and date
            // node, while the number of lines stays 2.
            App.Find<DateTimePicker>(page, "dtDate").Value = day.AddDays(-1);
            App.Click(page.tsClient, "tsbSave");
            Assert.NotSame(first.Sale, second.Sale);
            Assert.Equal(day.AddDays(-1), second.Sale.Date);
            Assert.Equal(2, form.daten.SaleItems.Count);
            Assert.Equal(2, client.NodeClient.Nodes.Count);
            Assert.NotEqual(first.Sale.InvoiceNrS, second.Sale.InvoiceNrS);

            App.Select(second.NodeSaleItem);
            // Deleting asks first; answered Yes, the line and its now empty date node disappear.
            App.Answer(DialogResult.Yes, () => App.Click(page.tsClient, "tsbDelSale"));
            Assert.Equal(1, form.daten.SaleItems.Count);
            Assert.Single(client.NodeClient.Nodes);
            App.Close(form);
        });
    }

    [Fact]
    public void NewSaleOffersOnlyActiveArticlesAndNeedsOne()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            TCategory group = App.AddGroup(form, "Massage");
            App.AddWare(form, group, "Rücken", 50f);
            App.AddWare(form, group, "Alt", 10f, active: false);
            App.Click(form.tsMain, "btnClient");
            App.Select(client.NodeClient);
            App.Click(form.panClient.tsClient, "tsbAddSale");
            form.panClient.cbGroups.SelectedItem = group;
            // The inactive ware is not offered in the ware list.
            Assert.Equal(new[] { "Rücken" }, form.panClient.cbWares.Items.Cast<TWare>().Select(w => w.Name));
            // Saving with no ware chosen shows exactly this message, answered OK, and adds no
            // line.
            var messages = App.Answer(DialogResult.OK, () => App.Click(form.panClient.tsClient, "tsbSave"));
            Assert.Equal(new[] { "Es muss die Gruppe und der Artikel gewählt werden." }, messages);
            Assert.Equal(0, form.daten.SaleItems.Count);
            App.Close(form);
        });
    }
}
