/*
 * Makes invoices from the Kunden page and drives the print dialog with Windows Forms timers that
 * tick while the invoice click runs. One test waits for two preview renders, then prints and reads
 * the PDF back through pdftotext; the other closes the dialog before the preview is ready.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace lantatro.Tests;

/// <summary>
/// Prints on the CUPS PDF printer, which writes the invoice to ~/PDF.
/// </summary>
public class InvoiceTests
{
    [Fact]
    public void InvoiceIsPreviewedSideBySideAndPrinted()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            TCategory group = App.AddGroup(form, "Massage");
            TSaleItem line = null;
            // Fourteen lines of 3 × 200 less 10 percent, at 540,00 € each, add up to 7.560,00 €.
            for (int i = 1; i <= 14; i++)
                line = App.AddSale(form, client, App.AddWare(form, group, "Behandlung " + i, 200f), 3, 10f, new DateTime(2026, 5, 17));
            form.panSettings.invoiceProperties.InvoiceFooterTitle = "Vielen Dank für Ihren Besuch";
            App.Select(line.Sale.NodeSale);

            // The private docBill field is read by reflection so that each BeginPrint, one per
            // preview render, can be counted.
            var printDocument = (System.Drawing.Printing.PrintDocument)typeof(UC_Client)
                .GetField("docBill", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form.panClient);
            int previews = 0;
            printDocument.BeginPrint += (s, e) => previews++;
            DateTime start = DateTime.Now;
            string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            int step = 0;
            // Step 0 waits for the first render, checks the two-column view and changes the left
            // margin, which the test expects to cause a second render; step 1 then presses Print.
            timer.Tick += (s, e) =>
            {
                if (step == 0 && previews == 1)
                {
                    step = 1;
                    Assert.Equal(2, form.dlgPrint.ppcViewer.Columns);
                    form.dlgPrint.MarginLeft = 30;
                }
                else if (step == 1 && previews == 2)
                {
                    step = 2;
                    App.Find<Button>(form.dlgPrint, "btnPrint").PerformClick();
                }
            };
            timer.Start();
            var messages = App.Answer(DialogResult.OK, () => App.Click(form.panClient.tsClient, "tsbMakeInvoice"));
            timer.Dispose();
            Assert.Empty(messages);
            // Step 2 shows that Print was pressed before the invoice click returned.
            Assert.Equal(2, step);

            string pdf = null;
            // Waits up to 60 × 0.5 s for a PDF written since one second before the test began.
            for (int i = 0; i < 60 && pdf == null; i++, System.Threading.Thread.Sleep(500))
                pdf = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= start.AddSeconds(-1)) : null;
            Assert.NotNull(pdf);
            // Gives the printer time to finish writing before the text is read.
            System.Threading.Thread.Sleep(1000);
            Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string printed = text.StandardOutput.ReadToEnd();
            text.WaitForExit();
            // Whitespace is dropped so that matches do not depend on line breaks or spacing in the
            // layout.
            printed = new string(printed.Where(c => !char.IsWhiteSpace(c)).ToArray());
            foreach (string expected in new[] { line.Sale.InvoiceNrS, "Berg,Anna", "Behandlung14", "540,00€", "7.560,00€", "17.06.2026", "VielenDankfürIhrenBesuch" })
                Assert.Contains(expected, printed, StringComparison.Ordinal);
            App.Close(form);
        });
    }

    [Fact]
    public void PrintWaitsForThePreviewAndAQuicklyClosedDialogDoesNoHarm()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            TClient client = App.AddClient(form, "Anna", "Berg");
            TSaleItem line = App.AddSale(form, client, App.AddWare(form, App.AddGroup(form, "Massage"), "Rücken", 50f), 1, 0f, DateTime.Today);
            App.Select(line.Sale.NodeSale);
            bool printEnabled = true;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The timer stops itself so it fires once; it records whether Print is enabled while
            // the preview is still building, then closes the dialog.
            timer.Tick += (s, e) => { timer.Stop(); printEnabled = App.Find<Button>(form.dlgPrint, "btnPrint").Enabled; form.dlgPrint.Close(); };
            timer.Start();
            App.Click(form.panClient.tsClient, "tsbMakeInvoice");
            timer.Dispose();
            Assert.False(printEnabled);
            App.Pump(1500);
            // After the early close the viewer must end up with no document.
            Assert.Null(form.dlgPrint.ppcViewer.Document);
            App.Close(form);
        });
    }
}
