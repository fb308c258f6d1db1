/*
 * One line of a sale, holding a ware, a quantity, a unit price, a rebate and a notice, linked to
 * its sale and its ware. Most read-only properties pass on values of the sale or ware for display
 * and return an empty string, -1 or null when that link is missing.
 */
using System;
using System.Windows.Forms;

namespace lantatro
{
	public class TSaleItem
	{
		#region private Field
		private int id = -1;
		private int count;
		private float rebate;
		private float price;
		private TSale sale;
		private TWare ware;
		private string notice = "";
		#endregion

		#region public Field
		public TreeNode NodeSale;
		public TreeNode NodeSaleItem;
		#endregion

		#region Properties
		public int Id
		{
			get { return id; }
			set { id = value; }
		}
		public int SaleID
		{
			get
			{
				if (sale == null)
					return -1;
				else
					return sale.Id;
			}
		}
		public int WareID
		{
			get
			{
				if (ware == null)
					return -1;
				else
					return ware.Id;
			}
		}
		public int Count
		{
			get { return count; }
			set { count = value; }
		}
		public float Rebate
		{
			get { return rebate; }
			set { rebate = value; }
		}
		public float Price
		{
			get { return price; }
			set { price = value; }
		}
		public string Notice
		{
			get { return notice; }
			set { notice = value; }
		}
		public string Date
		{
			get
			{
				if (sale == null)
					return String.Empty;
				else
					return sale.DateS;
			}
		}

		public string FullName
		{
			get
			{
				if (sale == null)
					return String.Empty;
				else
					return sale.FullName;
			}
		}
		public TSale Sale
		{
			get { return sale; }
			set { sale = value; }
		}
		public TWare Ware
		{
			get { return ware; }
			set { ware = value; }
		}
		public string WareName
		{
			get
			{
				if (ware == null)
					return String.Empty;
				else
					return ware.Name;
			}
		}
		public TCategory Category
		{
			get
			{
				if (ware == null)
					return null;
				else
					return ware.Category;
			}
		}
		public string CategoryName
		{
			get
			{
				if (ware == null || ware.Category == null)
					return String.Empty;
				else
					return ware.Category.Name;
			}
		}
		/// <summary>
		/// The rebate in format N plus a percent sign: 12.5 gives "12.50 %" where N shows two
		/// decimals.
		/// </summary>
		public string RebateS
		{
			get
			{
				return rebate.ToString("N")+" %";
			}
		}
		public string PriceS
		{
			get
			{
				return price.ToString("C");
			}
		}
		/// <summary>
		/// Computed by Helper.CalcTotalPrice from count, price and rebate and converted to decimal
		/// on each read; nothing is cached.
		/// </summary>
		public decimal TotalPrice
		{
			get
			{
				return (decimal)Helper.CalcTotalPrice(count, price, rebate);
			}
		}
		public string TotalPriceS
		{
			get
			{
				return TotalPrice.ToString("C");
			}
		}

		/// <summary>
		/// InvoiceNrS is the formatted number from TSale, while InvoiceNr below is only the sale's
		/// plain ID.
		/// </summary>
		public string InvoiceNrS
		{
			get
			{
				if (sale==null)
					return String.Empty;
				else
					return sale.InvoiceNrS;
			}
		}
		public string InvoiceNr
		{
			get
			{
				if (sale==null)
					return String.Empty;
				else
					return sale.Id.ToString();
			}
		}
		#endregion
	}
}
