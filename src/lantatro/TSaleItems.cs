/*
 * Keeps the flat list of sale lines behind the sales grid and controls how the grid shows and
 * orders them. The Binding setter attaches a DataGridView to the shared BindingSource and maps
 * each designer column to an item property by the column's name. Sort later swaps that source's
 * data for an ordered copy of the list, picked by the same column names, and draws the header
 * arrow itself. Add numbers new lines from LastID. The constructor needs the sales grid to have at
 * least one column, which becomes the first sort column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace lantatro
{
    internal class TSaleItems
    {
        /// <summary>
        /// Master list in insertion order; Add, Remove and Get work on it, while the grid may be
        /// showing a sorted copy of it.
        /// </summary>
        private List<TSaleItem> saleItems;
        /// <summary>
        /// Column the list is ordered by; Sort changes it only when given a column, and its name
        /// picks both the sort keys and the header that gets the arrow.
        /// </summary>
        private DataGridViewColumn? sortColumn;

        /// <summary>
        /// Single source the grid is bound to, so Sort can reorder the display by replacing its
        /// DataSource without touching the grid itself.
        /// </summary>
        private BindingSource bsSaleItems = new BindingSource();
        private TDaten Daten;
        private F_LANTATRO Main;
        /// <summary>
        /// Direction for the next Sort; it flips only when the same column is chosen again, so
        /// switching to another column keeps the current direction.
        /// </summary>
        private bool sortAscending = true;
        /// <summary>
        /// Only a DataGridView is wired up; null or any other control is ignored. Automatic column
        /// creation is turned off so the grid keeps its designer columns, and each one is bound
        /// below by its name.
        /// </summary>
        public Control Binding { set { if ((value != null) && (value is DataGridView)) 
                { 
                    ((value as DataGridView)!).AutoGenerateColumns = false; 
                    ((value as DataGridView)!).DataSource = bsSaleItems;
                    foreach (DataGridViewColumn column in ((value as DataGridView)!).Columns) 
                    {
                        // Programmatic mode stops the grid from sorting on header clicks by itself
                        // and from drawing the arrow, which is why Sort sets SortGlyphDirection by
                        // hand.
                        column.SortMode = DataGridViewColumnSortMode.Programmatic; 
                        // Right alignment is the default and the cases below override it for some
                        // columns; a column whose name is not listed keeps it and gets no
                        // DataPropertyName, so it shows no data.
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        #region Set binding
                        switch (column.Name)
                        {
                            case "colId":
                                column.DataPropertyName = "Id";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case "colDate":
                                column.DataPropertyName = "Date";
                                break;
                            case "colClient":
                                column.DataPropertyName = "FullName";
                                break;
                            case "colCategory":
                                column.DataPropertyName = "CategoryName";
                                break;
                            case "colWare":
                                column.DataPropertyName = "WareName";
                                break;
                            case "colCount":
                                column.DataPropertyName = "Count";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case "colPrice":
                                // Price, rebate and total are bound to their string forms, while
                                // Sort orders by the numeric Price, Rebate and TotalPrice, so the
                                // order follows the values rather than the text.
                                column.DataPropertyName = "PriceS";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case "colRebate":
                                column.DataPropertyName = "RebateS";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case "colTotalPrice":
                                column.DataPropertyName = "TotalPriceS";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            // colInvoiceS shows the invoice number as text and colInvoice shows
                            // InvoiceNr; Sort orders the first by Sale.InvoiceNrS and the second
                            // by Sale.Id.
                            case "colInvoiceS":
                                column.DataPropertyName = "InvoiceNrS";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case "colInvoice":
                                column.DataPropertyName = "InvoiceNr";
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                        }
                        #endregion
                    } 
                } 
            } }
        /// <summary>
        /// Number of lines in the master list, not of grid rows; a null list counts as 0.
        /// </summary>
        public int Count { get { return saleItems == null ? 0 : saleItems.Count; } }
        /// <summary>
        /// Highest id handed out by Add; starting at -1 makes the first new line get id 0.
        /// </summary>
        public int LastID = -1;

        /// <summary>
        /// The grid is bound to the live list until the first Sort. Columns[0] throws if the sales
        /// grid has no columns, so the grid must be built before this object.
        /// </summary>
        internal TSaleItems(TDaten _daten, F_LANTATRO _form)
        {
            Daten = _daten;
            Main = _form;
            saleItems = new List<TSaleItem>();
            bsSaleItems.DataSource = saleItems;
            sortColumn = Main.panSales.dgvSales.Columns[0];
        }

        /// <summary>
        /// Called with a column to choose it, or with no argument to reapply the current order, for
        /// example after lines were added. Passing the current column flips the direction; another
        /// column clears the old header arrow and is sorted in the unchanged direction. A column
        /// name that is not listed leaves the data source as it is but still gets an arrow.
        /// </summary>
        public void Sort(DataGridViewColumn? column = null)
        {
            if (column != null) {
                if (sortColumn == column) {
                    sortAscending = !sortAscending;
                }
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                sortColumn = column;
            }

            if (sortAscending)
            {
                // Each case orders by the column's value and breaks ties with further keys; colId
                // and the two invoice columns have no tie-breakers.
                switch (sortColumn.Name)
                {
                    case "colId":
                        // The source becomes a sorted copy of saleItems, so it reflects
                        // later Add or Remove only when Sort runs again.
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Id).ToList();
                        break;
                    case "colDate":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Sale.Date).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.WareName).ToList();
                        break;
                    case "colClient":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ThenBy(sale => sale.WareName).ToList();
                        break;
                    case "colCategory":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.CategoryName).ThenBy(sale => sale.WareName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colWare":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.WareName).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colCount":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Count).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colPrice":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Price).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colRebate":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Rebate).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colTotalPrice":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.TotalPrice).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colInvoiceS":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Sale.InvoiceNrS).ToList();
                        break;
                    case "colInvoice":
                        bsSaleItems.DataSource = saleItems.OrderBy(sale => sale.Sale.Id).ToList();
                        break;
                }
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
            else
            {
                // Only the first key is reversed and the ThenBy keys stay ascending. For colDate
                // the newest day comes first, but within one day client A still comes before
                // client B.
                switch (sortColumn.Name)
                {
                    case "colId":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Id).ToList();
                        break;
                    case "colDate":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Sale.Date).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.WareName).ToList();
                        break;
                    case "colClient":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ThenBy(sale => sale.WareName).ToList();
                        break;
                    case "colCategory":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.CategoryName).ThenBy(sale => sale.WareName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colWare":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.WareName).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colCount":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Count).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colPrice":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Price).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colRebate":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Rebate).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colTotalPrice":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.TotalPrice).ThenBy(sale => sale.Sale.FullName).ThenBy(sale => sale.Sale.Date).ToList();
                        break;
                    case "colInvoiceS":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Sale.InvoiceNrS).ToList();
                        break;
                    case "colInvoice":
                        bsSaleItems.DataSource = saleItems.OrderByDescending(sale => sale.Sale.Id).ToList();
                        break;
                }
                sortColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
        }

        /// <summary>
        /// A line with Id -1 gets the next id: with LastID 4 it gets id 5 and LastID becomes 5. A
        /// line that already has an id keeps it, and LastID is left as it is.
        /// </summary>
        public void Add(TSaleItem _saleItem)
        {
            if (_saleItem.Id == -1)
            {
                LastID++;
                _saleItem.Id = LastID;
            }
            saleItems.Add(_saleItem);
        }

        /// <summary>
        /// Takes the first equal line out of the master list; nothing happens if it is not there.
        /// </summary>
        public void Remove(TSaleItem _saleItem)
        {
            saleItems.Remove(_saleItem);
        }

        /// <summary>
        /// Index into the master list in insertion order, not into the grid's row order after Sort;
        /// a value outside 0 to Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public TSaleItem Get(int index)
        {
            return saleItems[index];
        }
    }
}
