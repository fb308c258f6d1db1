/*
 * Keeps the sales, each grouping one client's lines for one date, and mirrors them in the client
 * tree as child nodes of the client's node, labelled with the sale's date text. The public Add
 * overloads find or create the sale for a client and date and then call the private Add. That
 * method makes sure the sale has a node, puts the line into the sale and into Daten.SaleItems, and
 * can re-sort the tree. Move regroups a line under another date for the same client, and new sale
 * ids come from LastID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace lantatro
{
    internal class TSales
    {
        private List<TSale> sales;
        private TDaten Daten;
        private F_LANTATRO Main;
        private TreeView treeView;
        public int Count { get { return sales == null ? 0 : sales.Count; } }
        /// <summary>
        /// Highest sale id given or loaded; new sales get LastID + 1, so the first one gets 0.
        /// </summary>
        public int LastID = -1;
        internal TSales(TDaten _daten, F_LANTATRO _form)
        {
            Daten = _daten;
            Main = _form;
            treeView = Main.panClient.tvClients;
            sales = new List<TSale>();
        }

        /// <summary>
        /// Adds a ready-made sale and always creates a new tree node for it, without checking for
        /// an existing entry; the client's NodeClient must already exist.
        /// </summary>
        public void Add(TSale sale)
        {
            sales.Add(sale);
            sale.NodeSale = sale.Client.NodeClient.Nodes.Add(sale.DateS);
            sale.NodeSale.Tag = sale;
        }

        /// <summary>
        /// Adds the line to the sale that Get finds for this id.
        /// </summary>
        public TSale Add(int saleId, TSaleItem saleItem, bool updateTree = false)
        {
            return Add(Get(saleId), saleItem, updateTree);
        }

        /// <summary>
        /// Looks the client up through Daten.Clients; if none is found, the next overload throws
        /// ArgumentNullException.
        /// </summary>
        public TSale Add(int clientId, DateTime date, TSaleItem saleItem, bool updateTree = false)
        {
            return Add(Daten.Clients.FromId(clientId), date, saleItem, updateTree);
        }

        /// <summary>
        /// Reuses this client's sale whose Date equals date exactly, time of day included;
        /// otherwise it starts a new sale with the next id. The new sale's tree node is made in the
        /// private Add.
        /// </summary>
        public TSale Add(TClient client, DateTime date, TSaleItem saleItem, bool updateTree = false)
        {
            if (client == null)
            {
                throw new ArgumentNullException();
            }

            TSale sale = Get(client.Id, date);
            if (sale == null)
            {
                sale = new TSale(Daten);
                LastID++;
                sale.Id = LastID;
                sale.Client = client;
                sale.Date = date;
                sales.Add(sale);
            }
            return Add(sale, saleItem, updateTree);
        }

        /// <summary>
        /// For a known id, such as a loaded one: with LastID 3 and id 7, LastID becomes 7 and the
        /// next new sale gets 8. If the client already has a sale on that date, the given id is
        /// ignored.
        /// </summary>
        public TSale Add(int id, TClient client, DateTime date, TSaleItem saleItem, bool updateTree = false)
        {
            if (client == null)
            {
                throw new ArgumentNullException();
            }

            TSale sale = Get(client.Id, date);
            if (sale == null)
            {
                sale = new TSale(Daten);
                sale.Id = id;
                if (id > LastID) LastID = id;
                sale.Client = client;
                sale.Date = date;
                sales.Add(sale);
            }
            return Add(sale, saleItem, updateTree);
        }

        /// <summary>
        /// With updateTree the tree is frozen during the change, then sorted and the line's node
        /// selected, so the new entry appears in order.
        /// </summary>
        private TSale Add(TSale sale, TSaleItem saleItem, bool updateTree = false)
        {
            if (updateTree) treeView.BeginUpdate();
            if (sale.NodeSale == null)
            {
                sale.NodeSale = sale.Client.NodeClient.Nodes.Add(sale.DateS);
                sale.NodeSale.Tag = sale;
            }
            sale.Add(saleItem);
            Daten.SaleItems.Add(saleItem);
            if (updateTree) {
                treeView.Sort();
                treeView.SelectedNode = saleItem.NodeSaleItem;
                treeView.EndUpdate();
            }
            return sale;
        }

        /// <summary>
        /// Unlike Add, the tree is updated by default. A target sale that does not exist yet gets
        /// its tree node right away.
        /// </summary>
        public void Move(TSaleItem saleItem, DateTime newDate, bool updateTree = true)
        {
            if (updateTree) treeView.BeginUpdate();
            TSale sale = Get(saleItem.Sale.Client.Id, newDate);
            if (sale == null)
            {
                sale = new TSale(Daten);
                LastID++;
                sale.Id = LastID;
                sale.Client = saleItem.Sale.Client;
                sale.Date = newDate;
                sale.NodeSale = sale.Client.NodeClient.Nodes.Add(sale.DateS);
                sale.NodeSale.Tag = sale;
                sales.Add(sale);
            }
            // Removed from the old sale before being added to the new one, so saleItem.Sale still
            // refers to the old sale when Remove is called. Remove also takes the line out of the
            // item list, so it goes back in through Add.
            saleItem.Sale.Remove(saleItem);
            Add(sale, saleItem);
            if (updateTree) 
            {
                treeView.Sort();
                treeView.SelectedNode = saleItem.NodeSaleItem;
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes the sale's tree node and drops the sale from the list; its lines are not taken
        /// out of Daten.SaleItems here, and NodeSale must be set.
        /// </summary>
        public void Remove(TSale sale)
        {
            sale.NodeSale!.Remove();
            sales.Remove(sale);
        }

        public void Remove(TSaleItem saleItem)
        {
            saleItem.Sale.Remove(saleItem);
        }

        /// <summary>
        /// -1 returns null at once; otherwise a linear search returns the first sale with this id.
        /// </summary>
        public TSale? Get(int id)
        {
            if (id == -1) return null;
            foreach(TSale sale in sales)
            {
                if (sale.Id == id)
                {
                    return sale;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the client id and the full DateTime, so two times on the same day make separate
        /// sales.
        /// </summary>
        public TSale? Get(int clientID, DateTime date)
        {
            foreach (TSale sale in sales)
            {
                if (sale.ClientId == clientID && sale.Date == date)
                {
                    return sale;
                }
            }
            return null;
        }
    }
}
