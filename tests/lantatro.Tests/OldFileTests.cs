/*
 * Builds data files in the older layouts and checks that startup maps every field onto clients,
 * wares and sale lines. It also checks that a version 4 file is rewritten as version 5, with the
 * original copied unchanged into "Backup Daten". The version decides which trailing fields exist:
 * client description and sale price from 2, sale id from 3, notice from 4. A version 3 file named
 * wgadata_old.dat is loaded as well when it is the only data file written.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace lantatro.Tests;

/// <summary>
/// Data files of versions 1 to 4, written byte by byte in the layout TDaten.LoadData reads.
/// </summary>
public class OldFileTests
{
    static byte[] OldFile(byte version)
    {
        MemoryStream stream = new MemoryStream();
        BinaryWriter w = new BinaryWriter(stream, Encoding.Unicode);
        // Writes an Int32 length followed by the UTF-16 characters from Encoding.Unicode, so
        // "Köln" takes 4 + 8 bytes.
        void Text(string s) { w.Write(s.Length); w.Write(s.ToCharArray()); }
        // Writes the value times 10000 as an unsigned int followed by a zero Int32, e.g. 45.5
        // becomes 455000 then 0.
        void Fixed(float value) { w.Write((uint)(value * 10000)); w.Write(0); }
        // The first byte is the version, and its change to 5 shows the rewrite; the second 7 comes
        // back as the client Id.
        w.Write(version);
        w.Write(4);
        w.Write(7);
        w.Write(1);
        w.Write(7);
        foreach (string s in new[] { "Anna", "Berg", "01.02.1980", "0170", "0221", "anna@example.org", "Hauptstr. 1", "Köln" })
            Text(s);
        // The byte 1 reappears as Whatsapp true.
        w.Write((byte)1);
        w.Write((byte)0);
        if (version > 1) Text("Stammkundin");
        w.Write(2);
        w.Write(1);
        w.Write(2);
        Text("Massage");
        w.Write(5);
        w.Write(1);
        w.Write(5);
        w.Write(2);
        Text("Rücken");
        Text("60 Minuten");
        Fixed(45.5f);
        w.Write((byte)1);
        w.Write(9);
        w.Write(1);
        w.Write(9);
        Text("17.05.2023");
        w.Write(7);
        w.Write(5);
        w.Write(3);
        Fixed(12.5f);
        if (version > 1) Fixed(40f);
        // A version 3 sale id of 42 with the date 17.05.2023 gives the invoice number "230500042"
        // on the next start.
        if (version > 2) w.Write((short)42);
        if (version > 3) Text("mit Öl");
        return stream.ToArray();
    }

    [Fact]
    public void Version4FileLoadsAndIsRewrittenAsVersion5()
    {
        App.Run(() =>
        {
            App.Clean();
            File.WriteAllBytes(Path.Combine(App.Dir, "wgadata.dat"), OldFile(4));
            F_LANTATRO form = App.Start();
            TClient client = App.Clients(form).Single();
            Assert.Equal(("Berg, Anna", 7, "Hauptstr. 1", "Köln", true, "Stammkundin"), (client.FullName, client.Id, client.Street, client.Place, client.Whatsapp, client.Description));
            TSaleItem line = form.daten.SaleItems.Get(0);
            Assert.Equal(("Massage", "Rücken", 45.5f, "60 Minuten"), (line.Ware.CategoryS, line.Ware.Name, line.Ware.Price, line.Ware.Description));
            Assert.Equal((new DateTime(2023, 5, 17), 3, 40f, 12.5f, 42, "mit Öl"), (line.Sale.Date, line.Count, line.Price, line.Rebate, line.Sale.Id, line.Notice));
            Assert.Equal("17.05.2023", client.NodeClient.Nodes[0].Text);
            // After this start the file on disk begins with 5, while the one backup holds exactly
            // the version 4 bytes.
            Assert.Equal(5, File.ReadAllBytes(Path.Combine(App.Dir, "wgadata.dat"))[0]);
            Assert.Equal(OldFile(4), File.ReadAllBytes(Directory.GetFiles(Path.Combine(App.Dir, "Backup Daten")).Single()));
            App.Close(form);

            form = App.Start();
            Assert.Equal("230500042", form.daten.SaleItems.Get(0).Sale.InvoiceNrS);
            Assert.Equal("mit Öl", form.daten.SaleItems.Get(0).Notice);
            App.Close(form);
        });
    }

    [Fact]
    public void Version1AndOldNamedVersion3FilesLoad()
    {
        App.Run(() =>
        {
            App.Clean();
            File.WriteAllBytes(Path.Combine(App.Dir, "wgadata.dat"), OldFile(1));
            F_LANTATRO form = App.Start();
            TSaleItem line = form.daten.SaleItems.Get(0);
            // A version 1 file lacks description, price, id and notice, so they load as "", 0, 0
            // and ""; its first byte on disk is still 1 after this start.
            Assert.Equal(("", 0f, 0, ""), (line.Sale.Client.Description, line.Price, line.Sale.Id, line.Notice));
            Assert.Equal((3, 12.5f), (line.Count, line.Rebate));
            Assert.Equal(1, File.ReadAllBytes(Path.Combine(App.Dir, "wgadata.dat"))[0]);
            App.Close(form);

            App.Clean();
            File.WriteAllBytes(Path.Combine(App.Dir, "wgadata_old.dat"), OldFile(3));
            form = App.Start();
            line = form.daten.SaleItems.Get(0);
            Assert.Equal(("Stammkundin", 40f, 42, ""), (line.Sale.Client.Description, line.Price, line.Sale.Id, line.Notice));
            App.Close(form);
        });
    }
}
