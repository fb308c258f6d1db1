using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace lantatro.Tests;

/// <summary>
/// Runs the real program in the test's output folder, which is its program folder, and works
/// its controls as a user would.
/// </summary>
static class App
{
    public static string Dir => AppDomain.CurrentDomain.BaseDirectory;

    /// <summary>
    /// Runs a test on a thread of its own, as the program's main thread, in German.
    /// </summary>
    public static void Run(Action body)
    {
        Exception error = null;
        Thread thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
        thread.SetApartmentState(ApartmentState.STA);
        thread.CurrentCulture = thread.CurrentUICulture = new CultureInfo("de-DE");
        thread.Start();
        thread.Join();
        if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
    }

    /// <summary>
    /// Removes what the program keeps in its folder, so the next start is a first start.
    /// </summary>
    public static void Clean()
    {
        foreach (string file in new[] { "wgadata.dat", "wgadata_old.dat", "lantatro.ini", "wgadata.xlsx" })
            File.Delete(Path.Combine(Dir, file));
        foreach (string dir in new[] { "Backup Daten", "Kontakte" })
            if (Directory.Exists(Path.Combine(Dir, dir))) Directory.Delete(Path.Combine(Dir, dir), true);
    }

    /// <summary>
    /// Opens the main window as Program.Main does.
    /// </summary>
    public static F_LANTATRO Start()
    {
        F_LANTATRO form = new F_LANTATRO();
        form.Show();
        Pump();
        return form;
    }

    /// <summary>
    /// Closes the main window, answering its question about unsaved data.
    /// </summary>
    public static void Close(F_LANTATRO form, DialogResult answer = DialogResult.No)
    {
        Answer(answer, () => { form.Close(); Pump(); });
        form.Dispose();
    }

    public static void Pump(int milliseconds = 200)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < end);
    }

    /// <summary>
    /// Runs the action and answers every message box it shows; returns their texts.
    /// </summary>
    public static List<string> Answer(DialogResult result, Action action)
    {
        List<string> texts = new List<string>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                box.DialogResult = result;
            }
        };
        timer.Start();
        try { action(); } finally { timer.Dispose(); }
        return texts;
    }

    public static void Click(ToolStrip strip, string name)
    {
        strip.Items[name].PerformClick();
        Pump(50);
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static void Select(TreeNode node)
    {
        node.TreeView.SelectedNode = node;
        Pump(50);
    }

    public static List<TClient> Clients(F_LANTATRO form)
    {
        return Enumerable.Range(0, form.daten.Clients.Count).Select(form.daten.Clients.Get).ToList();
    }

    /// <summary>
    /// "neuer Kunde", the names, "Übernehmen" on the Kunden page.
    /// </summary>
    public static TClient AddClient(F_LANTATRO form, string first, string last)
    {
        Click(form.tsMain, "btnClient");
        Click(form.panClient.tsClient, "tsbAddClient");
        Find<TextBox>(form.panClient, "tbFirstname").Text = first;
        Find<TextBox>(form.panClient, "tbLastname").Text = last;
        Click(form.panClient.tsClient, "tsbSave");
        return Clients(form).Single(c => c.FirstName == first && c.LastName == last && c.Id == form.daten.Clients.LastClientID);
    }

    /// <summary>
    /// "neue Gruppe", its name, "Übernehmen" on the Artikel page.
    /// </summary>
    public static TCategory AddGroup(F_LANTATRO form, string name)
    {
        Click(form.tsMain, "btnArticle");
        Click(form.panWare.tsWare, "tsbAddGroup");
        Find<TextBox>(form.panWare, "tbGroups").Text = name;
        Click(form.panWare.tsWare, "tsbSave");
        return (TCategory)form.panWare.tvWare.Nodes.Cast<TreeNode>().Single(n => n.Text == name && ((TCategory)n.Tag).Id == form.daten.Categories.LastID).Tag;
    }

    /// <summary>
    /// "neuer Artikel" with group, name, price and the Aktiv box, "Übernehmen".
    /// </summary>
    public static TWare AddWare(F_LANTATRO form, TCategory group, string name, float price, bool active = true)
    {
        Click(form.tsMain, "btnArticle");
        Click(form.panWare.tsWare, "tsbAddWare");
        form.panWare.cbGroups.SelectedItem = group;
        Find<TextBox>(form.panWare, "tbName").Text = name;
        Find<Meltalix.TextBoxFloat>(form.panWare, "tbPrice").Value = price;
        Find<CheckBox>(form.panWare, "cbActive").Checked = active;
        Click(form.panWare.tsWare, "tsbSave");
        return group.wareItems.Single(w => w.Name == name);
    }

    /// <summary>
    /// "neuer Verkauf" on the client's node: date, group, article, count and rebate, "Übernehmen".
    /// </summary>
    public static TSaleItem AddSale(F_LANTATRO form, TClient client, TWare ware, int count, float rebate, DateTime date)
    {
        UC_Client page = form.panClient;
        Click(form.tsMain, "btnClient");
        Select(client.NodeClient);
        Click(page.tsClient, "tsbAddSale");
        Find<DateTimePicker>(page, "dtDate").Value = date;
        page.cbGroups.SelectedItem = ware.Category;
        page.cbWares.SelectedItem = ware;
        Find<NumericUpDown>(page, "tbCount").Value = count;
        Find<Meltalix.TextBoxFloat>(page, "tbRebate").Value = rebate;
        Click(page.tsClient, "tsbSave");
        return (TSaleItem)page.tvClients.SelectedNode.Tag;
    }
}
