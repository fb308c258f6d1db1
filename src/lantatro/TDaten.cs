/*
 * Holds the program's data collections and moves them between memory, the main form and files in
 * the application's base directory. The constructor creates the collections, reads window,
 * printer, column and invoice settings from lantatro.ini, loads wgadata.dat, clears the modified
 * flag and only then binds the collections to the form's grids and combo boxes. SaveData backs up
 * the previous data file and always writes format version 5. LoadData reads both the older layouts
 * (versions up to 4) and version 5, and rewrites a version 4 file at once in the new layout. Free
 * writes the settings back, and ExportToExcel copies the three lists into a workbook.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;

namespace lantatro
{
	public class TDaten
	{
	#region Field
		/// <summary>
		/// Set by LoadData from the file's first byte and by SaveData to 5; LoadData chooses its
		/// reading branch and decides on the automatic re-save from this value.
		/// </summary>
		private byte DataVersion = 0;		//Version siehe TDaten.SaveData()
	#endregion

	#region Properties
		/// <summary>
		/// The five collections are created in the constructor, each with this object and the form.
		/// LoadData fills them and SaveData writes all but Sales, whose date, client and ID travel
		/// inside each sale item instead.
		/// </summary>
		internal TClients Clients;
		internal TWares Wares;
		internal TCategories Categories;
		internal TSaleItems SaleItems;
		internal TSales Sales;

		/// <summary>
		/// Settings file lantatro.ini in the application's base directory; LoadIni reads it during
		/// construction and SaveIni writes and releases it.
		/// </summary>
		private Meltalix.IniFile iniFile;
		public TFormPos MainFormPos;

		private bool modifiedData = false;

		public bool IniExists
		{
			get
			{
				return iniFile.exists;
			}
		}

		/// <summary>
		/// The setter also enables the main form's save button, so F_LANTATRO.f_lantatro must exist before
		/// this is set.
		/// </summary>
		public bool ModifiedData
		{
			get
			{
				return modifiedData;
			}
			set
			{
				modifiedData = value;
				F_LANTATRO.f_lantatro.btnSave.Enabled = modifiedData;
			}
		}
	#endregion

	#region Constructor
		/// <summary>
		/// Everything after the collections reaches the form through the static
		/// F_LANTATRO.f_lantatro rather than _form, so that static must already point at the form.
		/// LoadIni runs before LoadData, and ModifiedData is cleared afterwards so that a freshly
		/// loaded file leaves the save button disabled.
		/// </summary>
		public TDaten(F_LANTATRO _form)
		{
			Clients = new TClients(this, _form);
			Wares = new TWares(this, _form);
			Categories = new TCategories(this, _form);
			SaleItems = new TSaleItems(this, _form);
			Sales = new TSales(this, _form);			
			iniFile = new Meltalix.IniFile(AppDomain.CurrentDomain.BaseDirectory + "lantatro.ini");
			LoadIni();
			LoadData();
			ModifiedData = false;
			// The bindings are set only after LoadData has filled the collections.
			Clients.Binding = F_LANTATRO.f_lantatro.panClients.dgvClients;
			Wares.Binding = F_LANTATRO.f_lantatro.panWares.dgvWares;
			SaleItems.Binding = F_LANTATRO.f_lantatro.panSales.dgvSales;

			// Categories.Binding is assigned twice, first with the client panel's group box and
			// then with the ware panel's.
			Categories.Binding = F_LANTATRO.f_lantatro.panClient.cbGroups;
			Categories.Binding = F_LANTATRO.f_lantatro.panWare.cbGroups;
		}
	#endregion

	#region Destructor
		/// <summary>
		/// Only the settings are written here; unsaved data needs its own SaveData call.
		/// </summary>
		public void Free()
		{
			SaveIni();
		}
	#endregion

	#region IniFile
		/// <summary>
		/// Writes under the same sections and keys that LoadIni reads, so a key renamed here must
		/// be renamed there as well, or that setting falls back to its default on the next start.
		/// </summary>
		public void SaveIni()
		{
			String section = "settings";
			iniFile.Write(section, "left", MainFormPos.Left);
			iniFile.Write(section, "top", MainFormPos.Top);
			iniFile.Write(section, "width", MainFormPos.Width);
			iniFile.Write(section, "height", MainFormPos.Height);
			iniFile.Write(section, "maximized", MainFormPos.Maximized);

			section = "programm";
			iniFile.Write(section, "toolbar main caption", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.SettingsToolbarMainCaption);
			iniFile.Write(section, "toolbar second caption", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.SettingsToolbarSecondCaption);

			section = "printer";
			iniFile.Write(section, "printername", F_LANTATRO.f_lantatro.dlgPrint.Printername);
			iniFile.Write(section, "opposite sides", F_LANTATRO.f_lantatro.dlgPrint.OppositeSides);
			iniFile.Write(section, "margin left", F_LANTATRO.f_lantatro.dlgPrint.MarginLeft);
			iniFile.Write(section, "margin top", F_LANTATRO.f_lantatro.dlgPrint.MarginTop);
			iniFile.Write(section, "margin right", F_LANTATRO.f_lantatro.dlgPrint.MarginRight);
			iniFile.Write(section, "margin bottom", F_LANTATRO.f_lantatro.dlgPrint.MarginBottom);

			// Column visibility is stored per menu item, keyed by the item's Name. Every entry of
			// the drop-down must be a ToolStripMenuItem, otherwise the loop's cast throws.
			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panClients.ddColumn.DropDownItems)
				iniFile.Write("column clients", item.Name, ((ToolStripMenuItem)item).Checked);

			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panWares.ddColumn.DropDownItems)
				iniFile.Write("column wares", item.Name, ((ToolStripMenuItem)item).Checked);

			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panSales.ddColumn.DropDownItems)
				iniFile.Write("column sales", item.Name, ((ToolStripMenuItem)item).Checked);

			section = "invoice header";
			iniFile.Write(section, "title", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceTitle);
			iniFile.Write(section, "adress1", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceAdress1);
			iniFile.Write(section, "adress2", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceAdress2);
			iniFile.Write(section, "instruction", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceInstruction);

			section = "invoice footer";
			iniFile.Write(section, "title", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterTitle);
			iniFile.Write(section, "inet1", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterInet1);
			iniFile.Write(section, "inet2", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterInet2);
			iniFile.Write(section, "accountowner", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterAccountOwner);
			iniFile.Write(section, "iban", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterIBAN);
			iniFile.Write(section, "bic", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterBIC);
			iniFile.Write(section, "email", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterEmail);
			iniFile.Write(section, "paypal", F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterPayPal);

			// Called after the last Write of this method, so the object is released only once
			// every setting has been written.
			iniFile.Free();
		}
		/// <summary>
		/// Each Read passes the value to use when the key is missing: the form's current bounds,
		/// fixed printer values, the items' current check state and the current invoice texts. A
		/// missing or new ini file therefore leaves those values as they are.
		/// </summary>
		public void LoadIni()
		{
			InvoiceProperties invProperties = F_LANTATRO.f_lantatro.panSettings.invoiceProperties;
			String section;

			section = "settings";
			MainFormPos.Left = iniFile.Read(section, "left", F_LANTATRO.f_lantatro.Left);
			MainFormPos.Top = iniFile.Read(section, "top", F_LANTATRO.f_lantatro.Top);
			MainFormPos.Width = iniFile.Read(section, "width", F_LANTATRO.f_lantatro.Width);
			MainFormPos.Height = iniFile.Read(section, "height", F_LANTATRO.f_lantatro.Height);
			MainFormPos.Maximized = iniFile.Read(section, "maximized", false);

			section = "programm";
			invProperties.SettingsToolbarMainCaption = iniFile.Read(section, "toolbar main caption", invProperties.SettingsToolbarMainCaption);
			invProperties.SettingsToolbarSecondCaption = iniFile.Read(section, "toolbar second caption", invProperties.SettingsToolbarSecondCaption);

			section = "printer";
			F_LANTATRO.f_lantatro.dlgPrint.Printername = iniFile.Read(section, "printername", "");
			F_LANTATRO.f_lantatro.dlgPrint.OppositeSides = iniFile.Read(section, "opposite sides", true);
			// Margins default to 25 on the left and 10 on every other side when the printer
			// section lacks them.
			F_LANTATRO.f_lantatro.dlgPrint.MarginLeft = iniFile.Read(section, "margin left", 25);
			F_LANTATRO.f_lantatro.dlgPrint.MarginTop = iniFile.Read(section, "margin top", 10);
			F_LANTATRO.f_lantatro.dlgPrint.MarginRight = iniFile.Read(section, "margin right", 10);
			F_LANTATRO.f_lantatro.dlgPrint.MarginBottom = iniFile.Read(section, "margin bottom", 10);

			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panClients.ddColumn.DropDownItems)
				((ToolStripMenuItem)item).Checked = iniFile.Read("column clients", item.Name, ((ToolStripMenuItem)item).Checked);

			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panWares.ddColumn.DropDownItems)
				((ToolStripMenuItem)item).Checked = iniFile.Read("column wares", item.Name, ((ToolStripMenuItem)item).Checked);

			foreach (ToolStripDropDownItem item in F_LANTATRO.f_lantatro.panSales.ddColumn.DropDownItems)
				((ToolStripMenuItem)item).Checked = iniFile.Read("column sales", item.Name, ((ToolStripMenuItem)item).Checked);

			section = "invoice header";
			invProperties.InvoiceTitle = iniFile.Read(section, "title", invProperties.InvoiceTitle);
			invProperties.InvoiceAdress1 = iniFile.Read(section, "adress1", invProperties.InvoiceAdress1);
			invProperties.InvoiceAdress2 = iniFile.Read(section, "adress2", invProperties.InvoiceAdress2);
			invProperties.InvoiceInstruction = iniFile.Read(section, "instruction", invProperties.InvoiceInstruction);

			section = "invoice footer";
			invProperties.InvoiceFooterTitle = iniFile.Read(section, "title", invProperties.InvoiceFooterTitle);
			invProperties.InvoiceFooterInet1 = iniFile.Read(section, "inet1", invProperties.InvoiceFooterInet1);
			invProperties.InvoiceFooterInet2 = iniFile.Read(section, "inet2", invProperties.InvoiceFooterInet2);
			invProperties.InvoiceFooterAccountOwner = iniFile.Read(section, "accountowner", invProperties.InvoiceFooterAccountOwner);
			invProperties.InvoiceFooterIBAN = iniFile.Read(section, "iban", invProperties.InvoiceFooterIBAN);
			invProperties.InvoiceFooterBIC = iniFile.Read(section, "bic", invProperties.InvoiceFooterBIC);
			invProperties.InvoiceFooterEmail = iniFile.Read(section, "email", invProperties.InvoiceFooterEmail);
			invProperties.InvoiceFooterPayPal = iniFile.Read(section, "paypal", invProperties.InvoiceFooterPayPal);
		}
	#endregion

	#region private Methods
		#region Binary Data
		/// <summary>
		/// Each save first moves an existing wgadata.dat into the folder Backup Daten, named after
		/// the current time to the second (wgadata_yyyyMMdd_HHmmss.dat), so the previous file
		/// survives as a backup.
		/// </summary>
		public void SaveData()
		{
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat"))
			{
				if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + "Backup Daten\\"))
					Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Backup Daten\\");

				string s = AppDomain.CurrentDomain.BaseDirectory + "Backup Daten\\wgadata_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".dat";
				File.Move(AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat", s);
			}

			// The old file has been moved away, so OpenWrite starts a new file. Strings go out
			// with a length prefix in UTF-16, the form that ReadString in LoadData's version 5
			// branch expects.
			using (FileStream fs = File.OpenWrite(AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat"))
			{
				BinaryWriter w = new BinaryWriter(fs, System.Text.Encoding.Unicode);
				// The written format is always version 5, whatever version was loaded.
				DataVersion = 5;
				w.Write(DataVersion);

				// Sum of the record counts, Sales not included; LoadData reads this value and
				// discards it.
				int count = Clients.Count + Categories.Count + Wares.Count + SaleItems.Count;
				w.Write(count);

				// Each block is the collection's last ID, its count and then the records, in the
				// field order LoadData's version 5 branch reads back.
				w.Write(Clients.LastClientID);
				w.Write(Clients.Count);
				for (int i = 0; i < Clients.Count; i++)
				{
					TClient client = Clients.Get(i);
					w.Write(client.Id);
					w.Write(client.FirstName);
					w.Write(client.LastName);
					w.Write(client.Birthdate);
					w.Write(client.Mobile);
					w.Write(client.Landline);
					w.Write(client.Email);
					// Place comes before Street here and in the version 5 reader; the older
					// layouts store Street first.
					w.Write(client.Place);
					w.Write(client.Street);
					w.Write(client.Whatsapp);
					w.Write(client.Newsletter);
					w.Write(client.Description);
				}

				w.Write(Categories.LastID);
				w.Write(Categories.Count);
				for (int i = 0; i < Categories.Count; i++)
				{
					TCategory category = Categories.Get(i);
					w.Write(category.Id);
					w.Write(category.Name);
				}

				w.Write(Wares.LastID);
				w.Write(Wares.Count);
				for (int i = 0; i < Wares.Count; i++)
				{
					TWare ware = Wares.Get(i);
					w.Write(ware.Id);
					w.Write(ware.CategoryId);
					w.Write(ware.Name);
					w.Write(ware.Description);
					w.Write(ware.Price);
					w.Write(ware.Active);
				}

				w.Write(SaleItems.LastID);
				w.Write(SaleItems.Count);
				for (int i = 0; i < SaleItems.Count; i++)
				{
					// Sales have no block of their own: each item carries its sale's date, client
					// ID and sale ID, and LoadData passes these to Sales.Add, so every item must
					// have a Sale when this runs.
					TSaleItem saleItem = SaleItems.Get(i);
					w.Write(saleItem.Id);
					// The date is stored as yyyyMMdd without its first digit, seven characters: a
					// year 20xy, month 03, day 15 gives "0xy0315", which LoadData turns back into
					// "20xy.03.15 00:00:00".
					w.Write(saleItem.Sale.Date.ToString("yyyyMMdd").Substring(1));
					w.Write(saleItem.Sale.ClientId);
					w.Write(saleItem.WareID);
					w.Write(saleItem.Count);
					w.Write(saleItem.Rebate);
					w.Write(saleItem.Price);
					// The sale ID is written after the price and notice-free fields and is read
					// back as the invoice number.
					w.Write(saleItem.Sale.Id);
					w.Write(saleItem.Notice);
				}
				w.Close();
				fs.Close();

				// Clearing the flag also disables the save button.
				ModifiedData = false;
			}
		}
		/// <summary>
		/// Reads wgadata.dat, or wgadata_old.dat when only that exists; with neither file it
		/// returns before touching the tree view. The client tree view stays in BeginUpdate until
		/// loading ends, when it is sorted and redrawn.
		/// </summary>
		public void LoadData()
		{
			//If no Data available then return
			if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "wgadata_old.dat") && !File.Exists(AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat"))
				return;

			F_LANTATRO.f_lantatro.panClient.tvClients.BeginUpdate();

			string name;
			if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat"))
				name = AppDomain.CurrentDomain.BaseDirectory + "wgadata.dat";
			else
				name = AppDomain.CurrentDomain.BaseDirectory + "wgadata_old.dat";
			
			String dateiString;
			int count;
			using (FileStream fs = File.OpenRead(name))
			{
				BinaryReader r = new BinaryReader(fs, System.Text.Encoding.Unicode);
				// The first byte is the format version; the Int32 after it is the record total
				// SaveData writes and is skipped.
				DataVersion = r.ReadByte();
				r.ReadInt32();

				// Versions up to 4: strings are an Int32 character count followed by that many
				// UTF-16 chars, flags are single bytes where 1 means true, and numbers are
				// fixed-point. Later fields are read only from their version on: descriptions and
				// prices from 2, invoice numbers from 3, notices from 4.
				if (DataVersion <= 4)
				{
				Clients.LastClientID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TClient client = new TClient();
					client.Id = r.ReadInt32();
					client.FirstName = new string(r.ReadChars(r.ReadInt32()));
					client.LastName = new string(r.ReadChars(r.ReadInt32()));
					client.Birthdate = new string(r.ReadChars(r.ReadInt32()));
					client.Mobile = new string(r.ReadChars(r.ReadInt32()));
					client.Landline = new string(r.ReadChars(r.ReadInt32()));
					client.Email = new string(r.ReadChars(r.ReadInt32()));
					// Street comes before Place in these versions, the reverse of version 5.
					client.Street = new string(r.ReadChars(r.ReadInt32()));
					client.Place = new string(r.ReadChars(r.ReadInt32()));
					client.Whatsapp = r.ReadByte() == 1;
					client.Newsletter = r.ReadByte() == 1;
					if (DataVersion > 1)
						client.Description = new string(r.ReadChars(r.ReadInt32()));
					Clients.Add(client, false);
				}

				Categories.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TCategory category = new TCategory();
					category.Id = r.ReadInt32();
					category.Name = new string(r.ReadChars(r.ReadInt32()));
					Categories.Add(category);
				}

				Wares.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TWare ware = new TWare();
					ware.Id = r.ReadInt32();
					// Categories are read before wares so that FromId can resolve the stored
					// category ID.
					ware.Category = Categories.FromId(r.ReadInt32());
					ware.Name = new string(r.ReadChars(r.ReadInt32()));
					ware.Description = new string(r.ReadChars(r.ReadInt32()));
					// A price takes 8 bytes, of which only the first four are used, as an unsigned
					// integer scaled by 10000: 125000 becomes 12.5.
					byte[] barr = r.ReadBytes(8);
					ware.Price = (float)(BitConverter.ToUInt32(barr, 0) / 10000d);
					ware.Active = r.ReadByte() == 1;
					Wares.Add(ware);
				}

				SaleItems.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TSaleItem saleItem = new TSaleItem();
					saleItem.Id = r.ReadInt32();
					dateiString = new string(r.ReadChars(r.ReadInt32()));
					// In these versions the date is a complete string, parsed with DateTime.Parse
					// under the current culture.
					DateTime date = DateTime.Parse(dateiString);
					TClient theClient = Clients.FromId(r.ReadInt32());
					saleItem.Ware = Wares.FromId(r.ReadInt32());
					saleItem.Count = r.ReadInt32();
					byte[] barr = r.ReadBytes(8);
					saleItem.Rebate = (float)(BitConverter.ToUInt32(barr, 0) / 10000d);

					if (DataVersion > 1)
					{
						barr = r.ReadBytes(8);
						saleItem.Price = (float)(BitConverter.ToUInt32(barr, 0) / 10000d);
					}
					// Stays 0 for files below version 3, which hold no invoice number.
					int invNr = 0;
					if (DataVersion > 2)
					{
						// Two bytes read as a signed 16-bit number.
						barr = r.ReadBytes(2);
						if (barr != null)
							invNr = BitConverter.ToInt16(barr, 0);
					}
					if (DataVersion > 3)
						saleItem.Notice = new string(r.ReadChars(r.ReadInt32()));

					// The item is added with whatever Clients.FromId returned for the stored
					// client ID.
					Sales.Add(invNr, theClient, date, saleItem, false);
				}
			}
			// Version 5, the layout SaveData writes: strings through ReadString, booleans, floats
			// and an Int32 invoice number.
			if (DataVersion >= 5)
			{
				Clients.LastClientID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TClient client = new TClient();
					client.Id = r.ReadInt32();
					client.FirstName = r.ReadString();
					client.LastName = r.ReadString();
					client.Birthdate = r.ReadString();
					client.Mobile = r.ReadString();
					client.Landline = r.ReadString();
					client.Email = r.ReadString();
					client.Place = r.ReadString();
					client.Street = r.ReadString();
					client.Whatsapp = r.ReadBoolean();
					client.Newsletter = r.ReadBoolean();
					client.Description = r.ReadString();
					Clients.Add(client, false);
				}

				Categories.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TCategory category = new TCategory();
					category.Id = r.ReadInt32();
					category.Name = r.ReadString();
					Categories.Add(category);
				}

				Wares.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TWare ware = new TWare();
					ware.Id = r.ReadInt32();
					ware.Category = Categories.FromId(r.ReadInt32());
					ware.Name = r.ReadString();
					ware.Description = r.ReadString();
					ware.Price = r.ReadSingle();
					ware.Active = r.ReadBoolean();
					Wares.Add(ware);
				}

				SaleItems.LastID = r.ReadInt32();
				count = r.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					TSaleItem saleItem = new TSaleItem();
					saleItem.Id = r.ReadInt32();
					dateiString = r.ReadString();
					// Restores the year digit SaveData dropped and adds dots and midnight, giving
					// "2yyy.MM.dd 00:00:00" for DateTime.Parse.
					dateiString = "2" + dateiString.Substring(0, 3) + "." + dateiString.Substring(3, 2) + "." +
									dateiString.Substring(5, 2) + " 00:00:00";
					DateTime date = DateTime.Parse(dateiString);
					int theClientId = r.ReadInt32();
					TClient theClient = Clients.FromId(theClientId);
					saleItem.Ware = Wares.FromId(r.ReadInt32());
					saleItem.Count = r.ReadInt32();
					saleItem.Rebate = r.ReadSingle();
					saleItem.Price = r.ReadSingle();
					int invNr = r.ReadInt32();
					saleItem.Notice = r.ReadString();
					// An item whose client ID matches no loaded client is left out; an error
					// message naming its ware and the client ID is shown instead.
					if (theClient != null)
						Sales.Add(invNr, theClient, date, saleItem, false);
					else
						MessageBox.Show("Verkauf:\nWare: " + saleItem.Ware.Name +
									"\nClientID: " + theClientId + "\nClient: " + (theClient==null?"ERROR":theClient.FirstName),"Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);

				}

				}
				// These closing steps run for every version, still inside the using block.
				r.Close();
				fs.Close();
				F_LANTATRO.f_lantatro.panClient.tvClients.Sort();
				F_LANTATRO.f_lantatro.panClient.tvClients.EndUpdate();

				ModifiedData = false;

				// A version 4 file is rewritten at once as version 5, which also moves it into the
				// backup folder through SaveData. Parallel.Invoke returns only after the action
				// has finished, and the reader is already closed by then.
				if (DataVersion == 4)
				{
					Parallel.Invoke(() =>
					{
						SaveData();
					});
				}
			}
		}
		#endregion

		#region Excel
		/// <summary>
		/// Writes clients, articles and sale lines to wgadata.xlsx beside wgadata.dat, one sheet
		/// each, with the columns of their list pages. Runs on a worker thread, so the form is
		/// reached through Invoke.
		/// </summary>
		public void ExportToExcel()
		{
			// Status, error message and hiding all go through Invoke; hiding sits in finally so
			// the panel disappears even when the export fails.
			F_LANTATRO main = F_LANTATRO.f_lantatro;
			main.Invoke((MethodInvoker)(() => { main.panStatus.Text = "Export nach Excel läuft ..."; main.panStatus.Visible = true; }));
			try
			{
				Dictionary<string, object> sheets = new Dictionary<string, object>();
				// Each dictionary key becomes a sheet name, and each sheet takes its columns from
				// the matching grid, so a column added to a grid also appears in the export.
				sheets.Add("Kunden", ExcelRows(main.panClients.dgvClients, Clients.Count, Clients.Get));
				sheets.Add("Artikel", ExcelRows(main.panWares.dgvWares, Wares.Count, Wares.Get));
				sheets.Add("Verkäufe", ExcelRows(main.panSales.dgvSales, SaleItems.Count, SaleItems.Get));
				// Any existing workbook of that name is overwritten.
				MiniExcelLibs.MiniExcel.SaveAs(AppDomain.CurrentDomain.BaseDirectory + "wgadata.xlsx", sheets, overwriteFile: true);
			}
			catch (Exception ex)
			{
				main.Invoke((MethodInvoker)(() => MessageBox.Show(ex.Message, "Fehler beim Export nach Excel", MessageBoxButtons.OK, MessageBoxIcon.Error)));
			}
			finally
			{
				main.Invoke((MethodInvoker)(() => main.panStatus.Visible = false));
			}
		}
		/// <summary>
		/// One row per record, keyed by the grid's header texts and filled from the properties the
		/// grid's columns are bound to.
		/// </summary>
		private static List<Dictionary<string, object>> ExcelRows<T>(DataGridView grid, int count, Func<int, T> get)
		{
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			for (int i = 0; i < count; i++)
			{
				Dictionary<string, object> row = new Dictionary<string, object>();
				// Every column of the grid is exported, hidden ones included, and get(i) is called
				// once per column. Each DataPropertyName must name a public property of T, or
				// GetProperty returns null and the call throws, which ExportToExcel then reports.
				// Columns sharing a header text overwrite one another in the row.
				foreach (DataGridViewColumn column in grid.Columns)
					row[column.HeaderText] = typeof(T).GetProperty(column.DataPropertyName).GetValue(get(i));
				rows.Add(row);
			}
			return rows;
		}
		#endregion
	#endregion
	}
}
