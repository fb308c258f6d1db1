/*
 * Fills every client, ware and sale field through the pages, saves, restarts and checks that each
 * value and the client reference of the sale come back. btnSave is enabled only while there are
 * unsaved changes. A second save leaves one backup holding the bytes of the first save. Closing
 * with unsaved changes asks a question: Cancel keeps the form open, Yes saves, and No discards.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class SaveTests
{
    [Fact]
    public void SaveWritesVersion5KeepsABackupAndEverythingComesBack()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            App.Select(client.NodeClient);
            foreach (var (box, text) in new[] { ("tbBirthdate", "01.02.1980"), ("tbMobile", "0170 1"), ("tbLandline", "0221 2"),
                ("tbEmail", "anna@example.org"), ("tbStreet", "Hauptstr. 1"), ("tbPlace", "Köln"), ("tbDescription", "Stammkundin") })
                App.Find<TextBox>(form.panClient, box).Text = text;
            App.Find<CheckBox>(form.panClient, "cbWhatsapp").Checked = true;
            App.Click(form.panClient.tsClient, "tsbSave");
            TWare ware = App.AddWare(form, App.AddGroup(form, "Massage"), "Rücken", 45.5f);
            App.Select(ware.NodeWare);
            App.Find<TextBox>(form.panWare, "tbDescription").Text = "60 Minuten";
            App.Click(form.panWare.tsWare, "tsbSave");
            TSaleItem line = App.AddSale(form, client, ware, 3, 12.5f, new DateTime(2026, 5, 17));
            App.Find<TextBox>(form.panClient, "tbNotice").Text = "mit Öl";
            App.Click(form.panClient.tsClient, "tsbSave");
            string invoice = line.Sale.InvoiceNrS;

            // btnSave is enabled while changes are unsaved and disabled once they are written.
            Assert.True(form.btnSave.Enabled);
            App.Click(form.tsMain, "btnSave");
            Assert.False(form.btnSave.Enabled);
            Assert.Equal(5, File.ReadAllBytes(Path.Combine(App.Dir, "wgadata.dat"))[0]);
            byte[] first = File.ReadAllBytes(Path.Combine(App.Dir, "wgadata.dat"));
            // More than a second passes between the saves; the second save then leaves exactly one
            // backup, equal to the first saved bytes.
            App.Pump(1100);
            App.Click(form.tsMain, "btnSave");
            Assert.Equal(first, File.ReadAllBytes(Directory.GetFiles(Path.Combine(App.Dir, "Backup Daten")).Single()));
            App.Close(form);

            form = App.Start();
            client = App.Clients(form).Single();
            // Newsletter was never set and comes back false.
            Assert.Equal(new object[] { "Anna", "Berg", "01.02.1980", "0170 1", "0221 2", "anna@example.org", "Hauptstr. 1", "Köln", true, false, "Stammkundin" },
                new object[] { client.FirstName, client.LastName, client.Birthdate, client.Mobile, client.Landline, client.Email, client.Street, client.Place, client.Whatsapp, client.Newsletter, client.Description });
            ware = form.daten.Wares.Get(0);
            Assert.Equal(("Massage", "Rücken", 45.5f, "60 Minuten", true), (ware.CategoryS, ware.Name, ware.Price, ware.Description, ware.Active));
            line = form.daten.SaleItems.Get(0);
            // The line keeps the ware's price of 45.5, and its invoice number is the same after
            // the reload as before the save.
            Assert.Equal((new DateTime(2026, 5, 17), 3, 45.5f, 12.5f, "mit Öl", invoice), (line.Sale.Date, line.Count, line.Price, line.Rebate, line.Notice, line.Sale.InvoiceNrS));
            // The loaded sale refers to the very client object in the list, not to a copy.
            Assert.Same(client, line.Sale.Client);
            // Loading alone does not count as a change.
            Assert.False(form.btnSave.Enabled);
            App.Close(form);
        });
    }

    [Fact]
    public void ClosingWithUnsavedChangesAsksFirst()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            App.AddClient(form, "Anna", "Berg");
            // Cancel keeps the form open after exactly one question.
            var questions = App.Answer(DialogResult.Cancel, () => { form.Close(); App.Pump(); });
            Assert.Equal(new[] { "Die Daten wurden geändert aber noch nicht gespeichert. Sollen Sie gespeichert werden?" }, questions);
            Assert.True(form.Visible);
            App.Close(form, DialogResult.Yes);
            Assert.True(File.Exists(Path.Combine(App.Dir, "wgadata.dat")));

            form = App.Start();
            App.AddClient(form, "Max", "Adler");
            // No discards the second client, so the next start shows only the first one.
            App.Close(form, DialogResult.No);
            form = App.Start();
            Assert.Equal(new[] { "Berg, Anna" }, App.Clients(form).Select(c => c.FullName));
            App.Close(form);
        });
    }
}
