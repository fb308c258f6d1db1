/*
 * Groups the sale items one client bought on one date under a tree node and supplies the values
 * shown for the sale. Add and Remove keep the item list, the item nodes and each item's
 * back-reference in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace lantatro
{
	public class TSale
	{
		#region private Field
		private TDaten Daten;
		private List<TSaleItem> items = new List<TSaleItem>();
		private int id = -1;
		private TClient client;
		private DateTime date;
		#endregion

		#region public Field
		public TreeNode NodeSale;		
		#endregion

		#region Properties
		public TClient Client
		{
			get { return client; }
			set { client = value; }
		}
		public int ClientId
		{
			get
			{
				if (client == null)
					return -1;
				else
					return client.Id;
			}
		}
		public string FullName
		{
			get
			{
				if (client == null)
					return String.Empty;
				else
					return client.FullName;
			}
		}
		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		public DateTime Date
		{
			get { return date;}
			set { date = value; }
		}
		public string InvoiceNrS
		{
			get
			{
				// Two-digit year, two-digit month and the ID padded to five digits: month 07 with
				// ID 42 gives yy0700042.
				return $"{date.ToString("yyyy").Substring(2)}{date.ToString("MM")}{id.ToString("D5")}";
			}
		}
		public List<TSaleItem> Items
		{
			get { return items; }
		}
		public string DateS
		{
			get
			{
				return date.ToString("dd/MM/yyyy");
			}
		}
		#endregion

	#region Constructor
		internal TSale(TDaten _daten)
		{
			Daten = _daten;
		}
	#endregion

	#region public Methods
		/// <summary>
		/// NodeSale must be set before the first Add, since the item's node is created under it.
		/// </summary>
		public void Add(TSaleItem saleItem)
		{
			items.Add(saleItem);
			saleItem.NodeSaleItem = NodeSale.Nodes.Add(saleItem.WareName);
			saleItem.NodeSaleItem.Tag = saleItem;
			saleItem.Sale = this;
		}

		public void Remove(TSaleItem saleItem)
		{
			saleItem.NodeSaleItem.Remove();
			saleItem.NodeSaleItem = null;
			items.Remove(saleItem);
			// The sale leaves Daten.Sales as soon as its last item is gone; the item leaves
			// Daten.SaleItems in every case.
			if (items.Count == 0)
				Daten.Sales.Remove(this);

			Daten.SaleItems.Remove(saleItem);
		}
		#endregion
	}
}
