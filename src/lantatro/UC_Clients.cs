/*
 * Shows clients in a read-only grid, where clicking a column header hands that column to the
 * shared client list for sorting, and checkable drop-down items set which columns are visible; the
 * open flag keeps the drop-down open after an item click so several columns can be toggled.
 */
namespace lantatro;

public partial class UC_Clients : UserControl {
    /// <summary>
    /// Set by an item click and cleared by the next Closing event.
    /// </summary>
    private bool open = false;
    public UC_Clients() {
        InitializeComponent();
        ddColumn.DropDown.Closing += ddColumn_DropDownClosing;
        ddColumn.DropDownItemClicked += ddColumn_DropDownItemClicked;
    }

    private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
        F_LANTATRO.f_lantatro!.daten.Clients.Sort(dgvClients.Columns[e.ColumnIndex]);
    }

    /// <summary>
    /// Rereads every item's check state, so one shared handler serves all items.
    /// </summary>
    public void tsmItems_CheckedChanged(object sender, EventArgs e) {
        colId.Visible = tsmId.Checked;
        colClient.Visible = tsmClient.Checked;
        colBirthdate.Visible = tsmDate.Checked;
        colMobile.Visible = tsmMobile.Checked;
        colLandline.Visible = tsmLandline.Checked;
        colEmail.Visible = tsmEmail.Checked;
        colStreet.Visible = tsmStreet.Checked;
        colPlace.Visible = tsmPlace.Checked;
        colWhatsapp.Visible = tsmWhatsapp.Checked;
        colNewsletter.Visible = tsmNewsletter.Checked;
        colDescription.Visible = tsmDescription.Checked;
    }

    private void ddColumn_DropDownClosing(object? sender, ToolStripDropDownClosingEventArgs e) {
        // Cancels only the close that follows an item click; resetting open lets a click outside
        // close the drop-down.
        if (open) e.Cancel = true;
        open = false;
    }

    private void ddColumn_DropDownItemClicked(object? sender, ToolStripItemClickedEventArgs e) {
        open=true;
    }
}
