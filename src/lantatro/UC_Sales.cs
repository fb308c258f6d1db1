/*
 * Shows sales rows in a read-only grid, with a status-bar drop-down whose check items turn the
 * grid's columns on and off. A header click passes the clicked column to the shared SaleItems
 * collection for sorting. The open flag links the drop-down's item-click and closing events, so
 * the list stays open after an item is clicked.
 */
using System;
using System.Windows.Forms;

namespace lantatro {
    /// <summary>
    /// Klasse für das Auswertungsformular
    /// </summary>
    public partial class UC_Sales : UserControl {
        /// <summary>
        /// Set by an item click and cleared on every closing attempt, so only the close that
        /// follows a click is cancelled.
        /// </summary>
        private bool open; //für columns-chechbox;   

        public UC_Sales()
        {
            InitializeComponent();
            // Together these two handlers keep the column list open while items are ticked.
            ddColumn.DropDown.Closing += ddColumn_DropDownClosing;
            ddColumn.DropDownItemClicked += ddColumn_DropDownItemClicked;
        }

        #region Sortierung der Grids
        /// <summary>
        /// Sortierung Grid Performance
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sort receives the DataGridViewColumn object itself, not its index.
            F_LANTATRO.f_lantatro.daten.SaleItems.Sort(dgvSales.Columns[e.ColumnIndex]);
        }
        #endregion Sortierung der Grids

        #region Columns
        /// <summary>
        /// stellt die im dgv sichtbaren Spalten ein.
        /// </summary>
        public void tsmItems_CheckedChanged(object sender, EventArgs e) {
            // All columns are reset from their menu items on each call, so one handler serves
            // every item whatever the sender; tsmId has no CheckOnClick in the designer, so the Id
            // column stays as that item was set.
            colId.Visible = tsmId.Checked;
            colDate.Visible = tsmDate.Checked;
            colClient.Visible = tsmClient.Checked;
            colCategory.Visible = tsmCategory.Checked;
            colWare.Visible = tsmWare.Checked;
            colCount.Visible = tsmCount.Checked;
            colPrice.Visible = tsmPrice.Checked;
            colRebate.Visible = tsmRebate.Checked;
            colTotalPrice.Visible = tsmTotal.Checked;
            colInvoiceS.Visible = tsmInvoiceNrS.Checked;
            colInvoice.Visible = tsmInvoiceNr.Checked;
        }

        private void ddColumn_DropDownClosing(object sender, ToolStripDropDownClosingEventArgs e) {
            // Clicking "Ware" sets open, so this close is cancelled and the flag is cleared; a
            // later click outside the list then closes it.
            if (open) {
                e.Cancel = true;
            }
            open = false;
        }

        private void ddColumn_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            open = true;
        }
        #endregion Columns

    }
}
