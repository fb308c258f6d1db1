/*
 * Holds the wares shown in a data grid and sorts them on request. The constructor creates the
 * master list and points a BindingSource at it. The Binding setter attaches a DataGridView to that
 * source and maps each known column name to a TWare property. Sort swaps the BindingSource's data
 * for a freshly ordered copy, so the grid may show a copy while wareItems stays the list that Add,
 * Remove, FromId and Get work on. Add and Remove also update the ware's category alongside the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace lantatro
{
    public class TWares
    {
        /// <summary>
        /// Master list of all wares, created once in the constructor; later code only adds to and
        /// removes from it.
        /// </summary>
        private List<TWare> wareItems;
        /// <summary>
        /// The grid's data source: it starts on wareItems, and after any Sort it holds a sorted
        /// copy instead.
        /// </summary>
        private BindingSource bsWareItems = new BindingSource();
        /// <summary>
        /// Column of the current sort, which starts as the grid's first column; Sort reuses it when
        /// called without a column.
        /// </summary>
        private DataGridViewColumn sortColumn;
        private bool sortAscending = true;
        private TDaten Daten;
        private F_LANTATRO Main;

        /// <summary>
        /// Setter only: null and any control that is not a DataGridView are ignored.
        /// </summary>
        public Control Binding
        {
            set
            {
                if (value != null)
                {
                    if (value is DataGridView)
                    {
                        (value as DataGridView).AutoGenerateColumns = false;
                        (value as DataGridView).DataSource = bsWareItems;

                        foreach (DataGridViewColumn col in (value as DataGridView).Columns)
                        {
                            // Programmatic mode stops a header click from sorting by itself; order
                            // and glyph come only from Sort.
                            col.SortMode = DataGridViewColumnSortMode.Programmatic;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                            // Columns with any other name get no property mapping here.
                            switch (col.Name)
                            {
                                case "colId":
                                    col.DataPropertyName = nameof(TWare.Id);
                                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;

                                case "colCategory":
                                    col.DataPropertyName = nameof(TWare.CategoryS);
                                    break;

                                case "colWare":
                                    col.DataPropertyName = nameof(TWare.Name);
                                    break;

                                case "colPrice":
                                    col.DataPropertyName = nameof(TWare.PriceS);
                                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    break;

                                case "colActiv":
                                    col.DataPropertyName = nameof(TWare.Active);
                                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    break;

                                case "colDescription":
                                    col.DataPropertyName = nameof(TWare.Description);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #region Properties
        public int Count
        {
            get
            {
                if (wareItems == null)
                    return 0;
                else
                    return wareItems.Count;
            }
        }
        #endregion Properties

        public TWares(TDaten _daten, F_LANTATRO _form)
        {
            this.Daten = _daten;
            this.Main = _form;

            wareItems = new List<TWare>();
            bsWareItems.DataSource = wareItems;

            // The form's wares grid must already exist and have at least one column, or this
            // indexing throws.
            sortColumn = Main.panWares.dgvWares.Columns[0];
        }

        /// <summary>
        /// Example: with colId sorted ascending, passing colPrice keeps the direction and sorts by
        /// price; passing colPrice again flips to descending. With no argument the current column
        /// and direction are applied again.
        /// </summary>
        public void Sort(DataGridViewColumn column = null)
        {
            if (column != null)
            {
                if (sortColumn == column)
                    sortAscending = !sortAscending;

                // The old header glyph is cleared before the switch; if the same column is passed,
                // the glyph is set again below.
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                sortColumn = column;
            }

            if (sortAscending)
            {
                // A column name not listed leaves the data source as it was, but the glyph is
                // still set.
                switch (sortColumn.Name)
                {
                    case "colId":
                        // ToList builds a new list, so wareItems keeps its own order.
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.Id).ToList();
                        break;

                    case "colCategory":
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colWare":
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.Name).ThenBy(item => item.CategoryS).ToList();
                        break;

                    case "colPrice":
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.Price).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colActiv":
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.Active).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colDescription":
                        bsWareItems.DataSource = wareItems.OrderBy(item => item.Description).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;
                }
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            else
            {
                switch (sortColumn.Name)
                {
                    case "colId":
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.Id).ToList();
                        break;

                    case "colCategory":
                        // Only the first key is reversed; tie breakers stay ascending in
                        // descending mode.
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colWare":
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.Name).ThenBy(item => item.CategoryS).ToList();
                        break;

                    case "colPrice":
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.Price).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colActiv":
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.Active).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;

                    case "colDescription":
                        bsWareItems.DataSource = wareItems.OrderByDescending(item => item.Description).ThenBy(item => item.CategoryS).ThenBy(item => item.Name).ToList();
                        break;
                }
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
        }

        /// <summary>
        /// Starts at -1 so the first auto-assigned Id is 0; Ids supplied by callers do not move it.
        /// </summary>
        public int LastID = -1;

        public void Add(TWare _ware)
        {
            // An Id of -1 means no Id yet; for example, with LastID at 4 the ware gets Id 5.
            if (_ware.Id == -1)
            {
                LastID++;
                _ware.Id = LastID;
            }

            wareItems.Add(_ware);
            // List.Sort uses TWare's default comparison, and ResetBindings(true) makes the grid
            // reread its items and schema.
            wareItems.Sort();
            bsWareItems.ResetBindings(true);
            // The category also records the ware, after it is in the list.
            _ware.Category.AddWare(_ware);
        }

        public void Remove(TWare _ware, bool updateTree)
        {
            // The tree is found through the ware's node before any removal, and it is used only
            // when updateTree is true.
            TreeView _tree = _ware.NodeWare.TreeView;

            // BeginUpdate holds off redraws until EndUpdate; pass false when the caller manages
            // the tree itself.
            if (updateTree)
                _tree.BeginUpdate();

            _ware.Category.RemoveWare(_ware);
            // After a Sort the binding source holds a sorted copy, so the ware also leaves the
            // list itself; removing through the binding source refreshes the grid.
            wareItems.Remove(_ware);
            bsWareItems.Remove(_ware);

            if (updateTree)
            {
                _tree.Sort();
                _tree.EndUpdate();
            }
        }

        /// <summary>
        /// Linear search of the master list: it returns the first ware with that Id, or null if
        /// none matches.
        /// </summary>
        public TWare FromId(int _id)
        {
            foreach (TWare _ware in wareItems)
                if (_ware.Id == _id)
                    return _ware;

            return null;
        }

        public TWare Get(int index)
        {
            // The index is into wareItems, not into the grid's sorted view, and an index out of
            // range throws.
            return wareItems[index];
        }
    }
}
