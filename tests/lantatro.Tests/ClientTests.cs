/*
 * Works the Kunden page through App's helpers: clients are added, renamed, deleted and refused,
 * the client tree stays sorted, clients with sales are protected, and a photo is looked up in the
 * Kontakte folder by name. Each test starts from an empty program folder.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class ClientTests
{
    [Fact]
    public void ClientsAreAddedEditedAndDeletedInASortedTree()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            UC_Client page = form.panClient;
            TClient berg = App.AddClient(form, "Anna", "Berg");
            App.AddClient(form, "Max", "Adler");
            // Nodes read "Last, First" and sort by that text, so Adler comes before Berg although
            // it was added after.
            Assert.Equal(new[] { "Adler, Max", "Berg, Anna" }, page.tvClients.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Unsaved changes switch the main Save button on.
            Assert.True(form.btnSave.Enabled);

            App.Select(berg.NodeClient);
            page.tsClient.Items["tsbSeparator"].PerformClick();
            App.Find<TextBox>(page, "tbLastname").Text = "Zahn";
            App.Find<TextBox>(page, "tbPlace").Text = "Köln";
            App.Click(page.tsClient, "tsbSave");
            Assert.Equal("Köln", berg.Place);
            // Changing the last name re-sorts the tree, so Zahn now follows Adler.
            Assert.Equal(new[] { "Adler, Max", "Zahn, Anna" }, page.tvClients.Nodes.Cast<TreeNode>().Select(n => n.Text));

            App.Select(berg.NodeClient);
            Assert.True(page.tsClient.Items["tsbDelClient"].Enabled);
            App.Answer(DialogResult.Yes, () => App.Click(page.tsClient, "tsbDelClient"));
            // A client without sales is removed from the data and from the tree.
            Assert.Equal(new[] { "Adler, Max" }, App.Clients(form).Select(c => c.FullName));
            Assert.Single(page.tvClients.Nodes);
            App.Close(form);
        });
    }

    [Fact]
    public void ClientWithoutAnyNameIsRefused()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            App.Click(form.panClient.tsClient, "tsbAddClient");
            App.Find<TextBox>(form.panClient, "tbPlace").Text = "Köln";
            // A place alone is not enough: one message, and nothing is added.
            var messages = App.Answer(DialogResult.OK, () => App.Click(form.panClient.tsClient, "tsbSave"));
            Assert.Equal(new[] { "Es muss mindestens der Vorname oder der Nachname ausgefüllt sein." }, messages);
            Assert.Equal(0, form.daten.Clients.Count);
            App.Find<TextBox>(form.panClient, "tbLastname").Text = "Berg";
            // A last name alone passes without any message, and FullName then has no comma.
            Assert.Empty(App.Answer(DialogResult.OK, () => App.Click(form.panClient.tsClient, "tsbSave")));
            Assert.Equal("Berg", App.Clients(form).Single().FullName);
            App.Close(form);
        });
    }

    [Fact]
    public void ClientWithSalesCannotBeDeleted()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            TWare ware = App.AddWare(form, App.AddGroup(form, "Massage"), "Rücken", 50f);
            App.AddSale(form, client, ware, 1, 0f, DateTime.Today);
            App.Select(client.NodeClient);
            // One sale is enough to switch the delete button off for that client.
            Assert.False(form.panClient.tsClient.Items["tsbDelClient"].Enabled);

            TClient namesake = App.AddClient(form, "Anna", "Berg");
            App.Select(namesake.NodeClient);
            // Deleting a second client with the same name must remove only that one.
            App.Answer(DialogResult.Yes, () => App.Click(form.panClient.tsClient, "tsbDelClient"));
            Assert.Same(client, App.Clients(form).Single());
            App.Close(form);
        });
    }

    [Fact]
    public void PhotoFromKontakteShowsBesideTheClient()
    {
        App.Run(() =>
        {
            App.Clean();
            Directory.CreateDirectory(Path.Combine(App.Dir, "Kontakte"));
            // The file name is Lastname_Firstname with the .png extension; the 30 by 40 size is
            // what the assert checks.
            using (Bitmap photo = new Bitmap(30, 40))
                photo.Save(Path.Combine(App.Dir, "Kontakte", "Berg_Anna.png"), System.Drawing.Imaging.ImageFormat.Png);
            F_LANTATRO form = App.Start();
            TClient anna = App.AddClient(form, "Anna", "Berg");
            TClient max = App.AddClient(form, "Max", "Adler");
            Meltalix.PanelEx picture = App.Find<Meltalix.PanelEx>(form.panClient, "panPicture");
            App.Select(anna.NodeClient);
            Assert.Equal(new Size(30, 40), picture.Image.Size);
            App.Select(max.NodeClient);
            // Max has no file, so no picture is shown.
            Assert.Null(picture.Image);
            App.Select(anna.NodeClient);
            App.Find<TextBox>(form.panClient, "tbLastname").Text = "Zahn";
            App.Click(form.panClient.tsClient, "tsbSave");
            // After the rename to Zahn the file no longer matches, so the picture goes away on
            // save.
            Assert.Null(picture.Image);
            App.Close(form);
        });
    }
}
