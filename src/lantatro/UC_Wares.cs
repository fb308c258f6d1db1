namespace lantatro;

/// <summary>
/// Liste aller Artikel
/// </summary>
public partial class UC_Wares : UserControl {
    private bool open = false;
    public UC_Wares() {
        InitializeComponent();
        ddColumn.DropDown.Closing += ddColumn_DropDownClosing;
        ddColumn.DropDownItemClicked += ddColumn_DropDownItemClicked;
    }

    /// <summary>
    /// Sorting happens in the article list, not the grid.
    /// </summary>
    private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
        F_LANTATRO.f_lantatro!.daten.Wares.Sort(dgvWares.Columns[e.ColumnIndex]);
    }

    /// <summary>
    /// Shared by every menu item; tsmId has no CheckOnClick, so the Id column stays shown.
    /// </summary>
    public void tsmItems_CheckedChanged(object sender, EventArgs e) {
        colId.Visible = tsmId.Checked;
        colCategory.Visible = tsmCategory.Checked;
        colWare.Visible = tsmWare.Checked;
        colPrice.Visible = tsmPrice.Checked;
        colActiv.Visible = tsmActiv.Checked;
        colDescription.Visible = tsmDescription.Checked;
    }

    /// <summary>
    /// Keeps the list open while items are clicked, as in UC_Clients.
    /// </summary>
    private void ddColumn_DropDownClosing(object? sender, ToolStripDropDownClosingEventArgs e) {
        if (open) e.Cancel = true;
        open = false;
    }

    private void ddColumn_DropDownItemClicked(object? sender, ToolStripItemClickedEventArgs e) {
        open = true;
    }
}
