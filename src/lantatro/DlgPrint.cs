/*
 * Shows a print preview of a caller's PrintDocument and lets the user pick a printer, enter page
 * margins and switch the page alignment mode before printing. ShowDialog sizes the form from the
 * main window and starts a worker thread that, after a delay, attaches the document and shared
 * printer settings to the preview on the UI thread. Actions handles every button click and margin
 * edit by control name. Margin edits are debounced with a timer before the preview redraws.
 * Closing the form detaches the document from the preview.
 */
using Meltalix;
using System;
using System.Threading.Tasks;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace lantatro
{
    public partial class DlgPrint : Form
    {
        /// <summary>
        /// Taken from the print dialog in the constructor, so the printer dialog, the Printername
        /// property and the attached document share this one settings object.
        /// </summary>
        PrinterSettings printerSettings;
        /// <summary>
        /// Debounce timer for margin edits; it is null while no redraw is pending.
        /// </summary>
        Timer timer;
        public string Printername
        {
            get { return printerSettings.PrinterName; }
            // An empty name is ignored, so the current printer stays selected.
            set { if (value != "") printerSettings.PrinterName = value; }
        }
        bool oppositeSides = true;
        /// <summary>
        /// The setter only updates the toggle colours and does not redraw the preview, unlike the
        /// click cases in Actions.
        /// </summary>
        public bool OppositeSides
        {
            get { return oppositeSides; }
            set
            {
                oppositeSides = value;
                if (value == true)
                {
                    btnOppositeSidesNo.BackColor = SystemColors.Control;
                    btnOppositeSidesYes.BackColor = Color.SteelBlue;
                }
                else
                {
                    btnOppositeSidesYes.BackColor = SystemColors.Control;
                    btnOppositeSidesNo.BackColor = Color.SteelBlue;
                }
            }
        }
        /// <summary>
        /// Margins in millimetres, read from and written to the integer input fields.
        /// </summary>
        public int MarginLeft
        {
            get { return inpLeft.Value; }
            set { inpLeft.Value = value; }
        }
        public int MarginTop
        {
            get { return inpTop.Value; }
            set { inpTop.Value = value; }
        }
        public int MarginRight
        {
            get { return inpRight.Value; }
            set { inpRight.Value = value; }
        }
        public int MarginBottom
        {
            get { return inpBottom.Value; }
            set { inpBottom.Value = value; }
        }
        public DlgPrint()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates printDialog.
            printerSettings = printDialog.PrinterSettings;
            Helper.ControlsSetFont(this, "Calibri Light");
        }
        public DialogResult ShowDialog(IWin32Window owner, PrintDocument printDoc, string client, string date)
        {
            // Relies on F_LANTATRO.f_lantatro already existing; the dialog is 50 px smaller than
            // it in each direction.
            Width = F_LANTATRO.f_lantatro.Width - 50;
            Height = F_LANTATRO.f_lantatro.Height - 50;
            Text = "Drucke Rechnung von " + client + " vom " + date;
            btnSetPrinter.Text = printerSettings.PrinterName;

            // Preview setup is delayed 1 s so the form's opening animation can finish first. The
            // worker thread hands the assignments to the UI thread, which owns the preview; a
            // dialog closed within that second has no window left, and nothing is handed over.
            // "Drucken" waits for the document.
            btnPrint.Enabled = false;
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                // Delay for formsanimation to finish
                System.Threading.Thread.Sleep(1000);
                if (IsHandleCreated) Invoke((MethodInvoker)(() =>
                {
                    ppcViewer.Document = printDoc;
                    ppcViewer.Document.PrinterSettings = printerSettings;
                    printDialog.Document = ppcViewer.Document;
                    // Mono's Document setter does not redraw the preview, as .NET's does.
                    ppcViewer.InvalidatePreview();
                    btnPrint.Enabled = true;
                }));
            });
            thread.Start();
            // Blocks until the dialog closes, while the worker thread runs alongside the modal
            // loop.
            return base.ShowDialog(owner);
        }
        //##### ACTIONS ################################################################################################################
        private void Actions(Object sender, EventArgs e)
        {
            // Controls are matched by their Name, so renaming one in the designer drops it from
            // the switch without error.
            Control ctrl = (Control)sender;
            string name = ctrl.Name;
            switch (name)
            {
                case "btnOppositeSidesYes":
                    // Clicking the option that is already active does nothing, so no needless
                    // redraw happens.
                    if (!oppositeSides)
                    {
                        oppositeSides = true;
                        btnOppositeSidesNo.BackColor = SystemColors.Control;
                        btnOppositeSidesYes.BackColor = Color.SteelBlue;
                        Parallel.Invoke(() => { ppcViewer.InvalidatePreview(); });
                    }
                    break;
                case "btnOppositeSidesNo":
                    if (oppositeSides)
                    {
                        oppositeSides = false;
                        btnOppositeSidesYes.BackColor = SystemColors.Control;
                        btnOppositeSidesNo.BackColor = Color.SteelBlue;
                        Parallel.Invoke(() => { ppcViewer.InvalidatePreview(); });
                    }
                    break;
                case "btnPrint":
                    try
                    {
                        // Mono's preview leaves its own print controller on the document, so the
                        // printer's is set again before printing.
                        ppcViewer.Document.PrintController = new StandardPrintController();
                        // Close runs only if Print does not throw; on failure the dialog stays
                        // open and shows the error with the printer name.
                        ppcViewer.Document.Print();
                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Fehler beim Drucken (" + ppcViewer.Document.PrinterSettings.PrinterName + ")", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case "inpLeft":
                case "inpTop":
                case "inpRight":
                case "inpBottom":
                    // Each edit restarts a 1.5 s timer; typing "15" raises two TextChanged events
                    // but gives a single redraw 1.5 s after the second.
                    if (timer != null)
                        timer.Stop();
                    timer = new Timer();
                    timer.Interval = 1500;
                    timer.Tick += (object m1, EventArgs e1) =>
                    {
                        // The timer fires once: it stops itself and clears the field, so the next
                        // edit builds a fresh one.
                        timer.Stop();
                        timer = null;
                        Parallel.Invoke(() => { ppcViewer.InvalidatePreview(); });
                    };
                    timer.Start();
                    break;
                case "btnSetPrinter":
                    // The modal printer dialog edits printerSettings in place, so the document
                    // sees the new printer without being reassigned.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Reads the name back from the dialog's own settings, the object the print
                        // dialog edited and the document uses, also before the document is there.
                        btnSetPrinter.Text = printerSettings.PrinterName;
                        Parallel.Invoke(() => { ppcViewer.InvalidatePreview(); });
                    }
                    break;
            }

        }
        private void DlgPrint_Shown(object sender, EventArgs e)
        {
        }

        private void DlgPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the preview's reference to the caller's document when the dialog closes,
            // whether by printing or by cancelling.
            ppcViewer.Document = null;
        }
    }
}
