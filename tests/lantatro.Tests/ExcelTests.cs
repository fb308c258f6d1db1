/*
 * Checks the btnExcel export: a successful run writes three sheets to wgadata.xlsx in the program
 * folder, which MiniExcel reads back using header rows, and a failing run shows one message and
 * leaves the program usable.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MiniExcelLibs;
using Xunit;

namespace lantatro.Tests;

public class ExcelTests
{
    /// <summary>
    /// Polls done up to 100 times, pumping 100 ms each (about 10 s), then pumps 300 ms more for the
    /// window to settle.
    /// </summary>
    static void ExportAndWait(F_LANTATRO form, Func<bool> done)
    {
        App.Click(form.tsMain, "btnExcel");
        for (int i = 0; i < 100 && !done(); i++) App.Pump(100);
        App.Pump(300);
    }

    [Fact]
    public void ExportWritesClientsArticlesAndSaleLinesToAWorkbook()
    {
        App.Run(() =>
        {
            App.Clean();
            string workbook = Path.Combine(App.Dir, "wgadata.xlsx");
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            TWare ware = App.AddWare(form, App.AddGroup(form, "Massage"), "Rücken", 200f);
            App.AddSale(form, client, ware, 3, 10f, new DateTime(2026, 5, 17));
            ExportAndWait(form, () => File.Exists(workbook) && !form.panStatus.Visible);
            Assert.False(form.panStatus.Visible);
            // The status panel is hidden again afterwards but keeps its text.
            Assert.Equal("Export nach Excel läuft ...", form.panStatus.Text);

            Assert.Equal(new[] { "Kunden", "Artikel", "Verkäufe" }, MiniExcel.GetSheetNames(workbook));
            var clients = MiniExcel.Query(workbook, useHeaderRow: true, sheetName: "Kunden").Cast<IDictionary<string, object>>().ToList();
            Assert.Equal("Berg, Anna", clients.Single()["Kunde"]);
            var wares = MiniExcel.Query(workbook, useHeaderRow: true, sheetName: "Artikel").Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(("Massage", "Rücken", "200,00 €"), (wares.Single()["Gruppe"], wares.Single()["Artikel"], wares.Single()["Preis"]));
            var lines = MiniExcel.Query(workbook, useHeaderRow: true, sheetName: "Verkäufe").Cast<IDictionary<string, object>>().ToList();
            // The total is 3 × 200 = 600 less 10 percent, giving 540,00 €; Anz is converted
            // because the reader returns the cell as some numeric type.
            Assert.Equal(("17.05.2026", "Berg, Anna", 3d, "540,00 €", "260500000"),
                (lines.Single()["Datum"], lines.Single()["Kunde"], Convert.ToDouble(lines.Single()["Anz"]), lines.Single()["Gesamt"], lines.Single()["RechnungsNr"]));
            App.Close(form);
        });
    }

    [Fact]
    public void FailedExportShowsAMessageAndTheProgramGoesOn()
    {
        App.Run(() =>
        {
            App.Clean();
            string workbook = Path.Combine(App.Dir, "wgadata.xlsx");
            // A folder under the workbook's name makes writing the file fail.
            Directory.CreateDirectory(workbook);
            F_LANTATRO form = App.Start();
            List<string> messages = App.Answer(DialogResult.OK, () => { App.Click(form.tsMain, "btnExcel"); App.Pump(3000); });
            // Removed at once, because File.Delete in App.Clean cannot delete a folder.
            Directory.Delete(workbook);
            Assert.Single(messages);
            Assert.False(form.panStatus.Visible);
            // Adding a client afterwards shows that the program goes on.
            App.AddClient(form, "Anna", "Berg");
            App.Close(form);
        });
    }
}
