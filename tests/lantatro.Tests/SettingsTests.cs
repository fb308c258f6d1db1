/*
 * Checks that the settings page edits invoiceProperties through its property grid and that the
 * caption switches restyle the toolbars immediately. Window bounds, invoice texts, print options
 * and hidden grid columns are kept in lantatro.ini and restored on the next start.
 */
using System.Drawing;
using System.Linq;
using Xunit;

namespace lantatro.Tests;

public class SettingsTests
{
    [Fact]
    public void CaptionSwitchesChangeTheToolbarsAtOnce()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            App.Click(form.tsMain, "btnSettings");
            Assert.True(form.panSettings.Visible);
            // The grid edits invoiceProperties itself, so setting that object's properties stands
            // in for editing in the grid.
            Assert.Same(form.panSettings.invoiceProperties, form.panSettings.myprops.SelectedObject);
            form.panSettings.invoiceProperties.SettingsToolbarMainCaption = true;
            // Main caption on gives ImageAndText on the main toolbar; second caption off gives
            // image-only buttons on the client and ware toolbars, and the ware toolbar then has
            // height 54.
            Assert.All(form.tsMain.Items.OfType<ToolStripButton>(), b => Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, b.DisplayStyle));
            form.panSettings.invoiceProperties.SettingsToolbarSecondCaption = false;
            Assert.All(form.panClient.tsClient.Items.OfType<ToolStripButton>(), b => Assert.Equal(ToolStripItemDisplayStyle.Image, b.DisplayStyle));
            Assert.All(form.panWare.tsWare.Items.OfType<ToolStripButton>(), b => Assert.Equal(ToolStripItemDisplayStyle.Image, b.DisplayStyle));
            Assert.Equal(54, form.panWare.tsWare.Height);
            App.Close(form);
        });
    }

    [Fact]
    public void WindowAndSettingsAreKeptInLantatroIni()
    {
        App.Run(() =>
        {
            App.Clean();
            F_LANTATRO form = App.Start();
            form.Bounds = new Rectangle(40, 30, 1100, 700);
            // Setting Bounds does not end a resize, so the protected OnResizeEnd is invoked before
            // closing; the next start restores these bounds.
            typeof(Form).GetMethod("OnResizeEnd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            form.panSettings.invoiceProperties.SettingsToolbarMainCaption = true;
            form.panSettings.invoiceProperties.SettingsToolbarSecondCaption = false;
            form.panSettings.invoiceProperties.InvoiceTitle = "Praxis Berg";
            form.panSettings.invoiceProperties.InvoiceFooterIBAN = "IBAN DE11";
            form.dlgPrint.OppositeSides = false;
            form.dlgPrint.MarginLeft = 30;
            form.dlgPrint.MarginBottom = 15;
            ((ToolStripMenuItem)form.panClients.ddColumn.DropDownItems["tsmEmail"]).PerformClick();
            ((ToolStripMenuItem)form.panSales.ddColumn.DropDownItems["tsmRebate"]).PerformClick();
            App.Close(form);

            form = App.Start();
            Assert.Equal(new Rectangle(40, 30, 1100, 700), form.Bounds);
            Assert.True(form.panSettings.invoiceProperties.SettingsToolbarMainCaption);
            Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, form.tsMain.Items["btnSave"].DisplayStyle);
            Assert.False(form.panSettings.invoiceProperties.SettingsToolbarSecondCaption);
            Assert.Equal(("Praxis Berg", "IBAN DE11"), (form.panSettings.invoiceProperties.InvoiceTitle, form.panSettings.invoiceProperties.InvoiceFooterIBAN));
            // Top and right margins were not set and come back as 10, and a printer name is
            // present exactly when a printer is installed.
            Assert.Equal((false, 30, 10, 10, 15), (form.dlgPrint.OppositeSides, form.dlgPrint.MarginLeft, form.dlgPrint.MarginTop, form.dlgPrint.MarginRight, form.dlgPrint.MarginBottom));
            Assert.Equal(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0, form.dlgPrint.Printername != "");
            // Clicking the column menu items hid the email and rebate columns, while the untouched
            // total price column stays visible.
            Assert.False(form.panClients.dgvClients.Columns["colEmail"].Visible);
            Assert.False(form.panSales.dgvSales.Columns["colRebate"].Visible);
            Assert.True(form.panSales.dgvSales.Columns["colTotalPrice"].Visible);
            App.Close(form);

            // Without a window manager Mono cannot maximize, so the flag is set in the file.
            string ini = System.IO.Path.Combine(App.Dir, "lantatro.ini");
            // The file stores the window flag as "maximized=False", and the text is switched to
            // True so that the next start reads it into MainFormPos.Maximized.
            System.IO.File.WriteAllText(ini, System.IO.File.ReadAllText(ini).Replace("maximized=False", "maximized=True"));
            form = App.Start();
            Assert.True(form.daten.MainFormPos.Maximized);
            App.Close(form);
        });
    }
}
