/*
 * Drives the Artikel page through App's helpers and checks that groups and articles are validated,
 * sorted in the group combos of both pages, renamed, moved and deleted by the selected object
 * rather than by name. Each test starts from an empty program folder and restarts the program to
 * check what was saved.
 */
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class ArticleTests
{
    /// <summary>
    /// Cast throws on any item that is not a TCategory; the names keep the combo's order, so the
    /// asserts check sorting as well as content.
    /// </summary>
    static string[] Names(ComboBox combo)
    {
        return combo.Items.Cast<TCategory>().Select(c => c.Name).ToArray();
    }

    [Fact]
    public void GroupsAreAddedRenamedAndDeletedInBothCombos()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            UC_Ware page = form.panWare;
            App.Click(form.tsMain, "btnArticle");
            App.Click(page.tsWare, "tsbAddGroup");
            // An empty group name is refused with exactly one message.
            var messages = App.Answer(DialogResult.OK, () => App.Click(page.tsWare, "tsbSave"));
            Assert.Equal(new[] { "Die Artikelgruppe darf nicht leer sein." }, messages);
            App.Click(page.tsWare, "tsbAddGroup");

            TCategory massage = App.AddGroup(form, "Massage");
            TCategory kosmetik = App.AddGroup(form, "Kosmetik");
            App.AddWare(form, kosmetik, "Maske", 20f);
            // Kosmetik, added second, is listed first, so both combos sort by name.
            Assert.Equal(new[] { "Kosmetik", "Massage" }, Names(page.cbGroups));
            Assert.Equal(new[] { "Kosmetik", "Massage" }, Names(form.panClient.cbGroups));
            page.cbGroups.SelectedItem = massage;
            // The Kunden page's combo keeps its own selection when the Artikel page's combo
            // changes.
            Assert.NotSame(massage, form.panClient.cbGroups.SelectedItem);

            App.Select(massage.NodeCategory);
            App.Find<TextBox>(page, "tbGroups").Text = "Anwendung";
            App.Click(page.tsWare, "tsbSave");
            Assert.Equal("Anwendung", massage.NodeCategory.Text);
            // The rename re-sorts the other combo, so Anwendung now precedes Kosmetik.
            Assert.Equal(new[] { "Anwendung", "Kosmetik" }, Names(form.panClient.cbGroups));

            App.Select(kosmetik.NodeCategory);
            // Kosmetik holds the article Maske, so it cannot be deleted.
            Assert.False(page.tsWare.Items["tsbDelGroup"].Enabled);
            TCategory namesake = App.AddGroup(form, "Kosmetik");
            App.Select(namesake.NodeCategory);
            App.Answer(DialogResult.Yes, () => App.Click(page.tsWare, "tsbDelGroup"));
            // Deleting the namesake leaves the original object in place, so deletion follows the
            // selected node, not the name.
            Assert.Same(kosmetik, form.panClient.cbGroups.Items.Cast<TCategory>().Single(c => c.Name == "Kosmetik"));
            App.Click(form.tsMain, "btnSave");
            App.Close(form);

            form = App.Start();
            Assert.Equal(new[] { "Anwendung", "Kosmetik" }, Names(form.panWare.cbGroups));
            TCategory loaded = form.daten.Categories.Get(1);
            // Index 1 is Kosmetik, the only group with an article; the article must also come back
            // as a child node of its group.
            Assert.Equal(new[] { "Maske" }, loaded.wareItems.Select(w => w.Name));
            Assert.Equal("Maske", loaded.NodeCategory.Nodes[0].Text);
            App.Click(form.tsMain, "btnArticle");
            App.Select(form.daten.Categories.Get(0).NodeCategory);
            // After a restart, deleting a group must also clear it from the loaded combo and tree.
            App.Answer(DialogResult.Yes, () => App.Click(form.panWare.tsWare, "tsbDelGroup"));
            Assert.Equal(new[] { "Kosmetik" }, Names(form.panClient.cbGroups));
            Assert.Equal(new[] { "Kosmetik" }, form.panWare.tvWare.Nodes.Cast<TreeNode>().Select(n => n.Text));
            App.Close(form);
        });
    }

    [Fact]
    public void ArticlesAreAddedEditedMovedAndDeleted()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            UC_Ware page = form.panWare;
            TCategory massage = App.AddGroup(form, "Massage");
            TCategory kosmetik = App.AddGroup(form, "Kosmetik");
            App.Click(page.tsWare, "tsbAddWare");
            page.cbGroups.SelectedItem = massage;
            // A new article with a group but no name is refused.
            var messages = App.Answer(DialogResult.OK, () => App.Click(page.tsWare, "tsbSave"));
            Assert.Equal(new[] { "Die Artikelgruppe und der Artikelname darf nicht leer sein." }, messages);
            App.Click(page.tsWare, "tsbAddWare");

            TWare back = App.AddWare(form, massage, "Rücken", 45.5f);
            TWare neck = App.AddWare(form, massage, "Nacken", 30f);
            Assert.Equal(45.5f, back.Price);
            App.Select(back.NodeWare);
            App.Find<TextBox>(page, "tbName").Text = "Rücken lang";
            // Parsed under the de-DE culture that App.Run sets: the dot groups thousands and the
            // comma marks decimals, giving 1250.75.
            App.Find<Meltalix.TextBoxFloat>(page, "tbPrice").Text = "1.250,75";
            page.cbGroups.SelectedItem = kosmetik;
            // Changing the group moves the article's node under Kosmetik and out of Massage's
            // list.
            App.Click(page.tsWare, "tsbSave");
            Assert.Equal(1250.75f, back.Price);
            Assert.Same(kosmetik, back.Category);
            Assert.Equal("Rücken lang", kosmetik.NodeCategory.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal(new[] { "Nacken" }, massage.wareItems.Select(w => w.Name));

            App.Click(form.tsMain, "btnWares");
            App.Click(form.tsMain, "btnArticle");
            TWare namesake = App.AddWare(form, kosmetik, "Nacken", 35f);
            App.Select(namesake.NodeWare);
            App.Answer(DialogResult.Yes, () => App.Click(page.tsWare, "tsbDelWare"));
            // Deleting the namesake in Kosmetik must leave the first Nacken, still found by its
            // Id.
            Assert.Same(neck, form.daten.Wares.FromId(neck.Id));
            App.Select(neck.NodeWare);
            App.Answer(DialogResult.Yes, () => App.Click(page.tsWare, "tsbDelWare"));
            Assert.Empty(massage.NodeCategory.Nodes);
            App.Click(form.tsMain, "btnSave");
            App.Close(form);

            form = App.Start();
            // Only the renamed article survives the save and restart.
            Assert.Equal(1, form.daten.Wares.Count);
            Assert.Equal("Rücken lang", form.daten.Wares.Get(0).Name);
            App.Close(form);
        });
    }
}
