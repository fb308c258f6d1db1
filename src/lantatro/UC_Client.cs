/*
 * A Windows Forms control that edits customers and their sale items in a three-level tree
 * (customer, sale, sale item) and prints an invoice for the selected sale. Selecting a node runs
 * NodeClick. It loads the node's objects into the client, sale and saleItem fields, fills the
 * customer or sale-item panel while fillFields is set, and decides which toolbar buttons work.
 * User edits raise ContentChanged, which updates the line total and shows the save button.
 * ToolBarButton_Click then writes the panel back into F_LANTATRO.f_lantatro.daten and reloads the
 * node through NodeClick. Printing runs through docBill: BeginPrint resets the page state, and
 * each PrintPage call draws header, footer, item table and total in millimetres, resuming the
 * table where the previous page stopped.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Meltalix;

namespace lantatro
{
	/// <summary>
	/// Control to manage customers and their sales.
	/// </summary>
	public class UC_Client : System.Windows.Forms.UserControl
	{
		#region Variables
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStripButton tsbAddClient;
		private System.Windows.Forms.ToolStripButton tsbDelClient;
		private System.Windows.Forms.ToolStripButton tsbAddSale;
		private System.Windows.Forms.ToolStripButton tsbDelSale;
		private System.Windows.Forms.ToolStripButton tsbMakeInvoice;
		public System.Windows.Forms.TreeView tvClients;
		private Meltalix.PanelEx panPicture;
		private System.Windows.Forms.TextBox tbBirthdate;
		private System.Windows.Forms.TextBox tbDescription;
		private System.Windows.Forms.TextBox tbPlace;
		private System.Windows.Forms.TextBox tbStreet;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.TextBox tbLandline;
		private System.Windows.Forms.TextBox tbMobile;
		private System.Windows.Forms.TextBox tbLastname;
		private System.Windows.Forms.TextBox tbFirstname;
		private System.Windows.Forms.CheckBox cbNewsletter;
		private System.Windows.Forms.CheckBox cbWhatsapp;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbClient;
		private System.Windows.Forms.DateTimePicker dtDate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private Meltalix.TextBoxFloat tbRebate;
		private Meltalix.TextBoxFloat tbPrice;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown tbCount;
		private System.Windows.Forms.TextBox tbNotice;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.ComboBox cbWares;
		public System.Windows.Forms.ComboBox cbGroups;
		private Meltalix.PanelEx panTotal;
		private System.Windows.Forms.StatusStrip sBar;
		private System.Windows.Forms.ToolStripStatusLabel tslClientId;
		private System.Windows.Forms.ToolStripStatusLabel tslInvoiceNrS;
		private System.Windows.Forms.ToolStripStatusLabel tslSaleId;
		private System.Windows.Forms.ToolStripSeparator tsbSeparator;
		private System.Windows.Forms.ToolStripButton tsbSave;
		private System.Windows.Forms.Label label19;
		private System.Drawing.Printing.PrintDocument docBill;
		public System.Windows.Forms.ToolStrip tsClient;
		public System.Windows.Forms.Panel panClient;
		public Panel panSale;

		/// <summary>
		/// True while NodeClick copies an object into the controls, so ContentChanged does not
		/// treat those programmatic changes as user edits.
		/// </summary>
		private bool fillFields=false;
		/// <summary>
		/// True while a new customer or sale item is being entered; the tree and main toolbar stay
		/// disabled meanwhile, and tsbSave creates a new object instead of updating the selected
		/// one.
		/// </summary>
		bool addNew=false;
		/// <summary>
		/// Captured in docBill_BeginPrint so PrintPage can choose page unit, scale and margin
		/// handling for preview versus printer.
		/// </summary>
		System.Drawing.Printing.PrintAction printAction;
		/// <summary>
		/// Pages finished so far in the current run: 0 is the first page, the only one with header
		/// and invoice number, and odd values select mirrored margins.
		/// </summary>
		int printPage=0;
		/// <summary>
		/// Count of sale items already printed; PrintData resumes its loop from here on the next
		/// page and numbers positions from it.
		/// </summary>
		int printCount=0;
		/// <summary>
		/// Running invoice total, summed by PrintData across all pages and printed by PrintResult
		/// on the last page.
		/// </summary>
		decimal gPrice=0;

		/// <summary>
		/// Objects behind the selected tree node and its parents, set by NodeClick; all three are
		/// null when nothing is selected.
		/// </summary>
		TClient client=null;
		TSale sale=null;
		TSaleItem saleItem=null;
		#endregion

		#region Constructor/Destructor
		public UC_Client()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Children are ordered by the NodeSorter rules whenever the tree sorts.
			tvClients.TreeViewNodeSorter=new NodeSorter();
			// Starts in the no-selection state: both panels hidden and only the add-customer
			// button enabled.
			NodeClick(null);
			docBill.BeginPrint+=new PrintEventHandler(docBill_BeginPrint);
			docBill.EndPrint+=new PrintEventHandler(docBill_EndPrint);
			docBill.PrintPage+=new PrintPageEventHandler(docBill_PrintPage);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Client));
			tsClient = new System.Windows.Forms.ToolStrip();
			tsbAddClient = new System.Windows.Forms.ToolStripButton();
			tsbDelClient = new System.Windows.Forms.ToolStripButton();
			tsbAddSale = new System.Windows.Forms.ToolStripButton();
			tsbDelSale = new System.Windows.Forms.ToolStripButton();
			tsbMakeInvoice = new System.Windows.Forms.ToolStripButton();
			tsbSeparator = new System.Windows.Forms.ToolStripSeparator();
			tsbSave = new System.Windows.Forms.ToolStripButton();
			tvClients = new System.Windows.Forms.TreeView();
			panClient = new System.Windows.Forms.Panel();
			panPicture = new Meltalix.PanelEx();
			tbBirthdate = new System.Windows.Forms.TextBox();
			tbDescription = new System.Windows.Forms.TextBox();
			tbPlace = new System.Windows.Forms.TextBox();
			tbStreet = new System.Windows.Forms.TextBox();
			tbEmail = new System.Windows.Forms.TextBox();
			tbLandline = new System.Windows.Forms.TextBox();
			tbMobile = new System.Windows.Forms.TextBox();
			tbLastname = new System.Windows.Forms.TextBox();
			tbFirstname = new System.Windows.Forms.TextBox();
			cbNewsletter = new System.Windows.Forms.CheckBox();
			cbWhatsapp = new System.Windows.Forms.CheckBox();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			panSale = new System.Windows.Forms.Panel();
			panTotal = new Meltalix.PanelEx();
			cbWares = new System.Windows.Forms.ComboBox();
			cbGroups = new System.Windows.Forms.ComboBox();
			label18 = new System.Windows.Forms.Label();
			tbRebate = new Meltalix.TextBoxFloat();
			tbPrice = new Meltalix.TextBoxFloat();
			label10 = new System.Windows.Forms.Label();
			tbCount = new System.Windows.Forms.NumericUpDown();
			tbNotice = new System.Windows.Forms.TextBox();
			tbClient = new System.Windows.Forms.TextBox();
			dtDate = new System.Windows.Forms.DateTimePicker();
			label11 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label16 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			sBar = new System.Windows.Forms.StatusStrip();
			tslClientId = new System.Windows.Forms.ToolStripStatusLabel();
			tslInvoiceNrS = new System.Windows.Forms.ToolStripStatusLabel();
			tslSaleId = new System.Windows.Forms.ToolStripStatusLabel();
			docBill = new System.Drawing.Printing.PrintDocument();
			tsClient.SuspendLayout();
			panClient.SuspendLayout();
			panSale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(tbCount)).BeginInit();
			sBar.SuspendLayout();
			SuspendLayout();
			// 
			// tsClient
			// 
			tsClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tsClient.AutoSize = false;
			tsClient.BackColor = System.Drawing.Color.LightSteelBlue;
			tsClient.Dock = System.Windows.Forms.DockStyle.None;
			tsClient.Font = new System.Drawing.Font("Segoe UI", 12F);
			tsClient.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			tsClient.ImageScalingSize = new System.Drawing.Size(50, 50);
			tsClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbAddClient, tsbDelClient, tsbAddSale, tsbDelSale, tsbMakeInvoice, tsbSeparator, tsbSave });
			tsClient.Location = new System.Drawing.Point(0, 0);
			tsClient.Name = "tsClient";
			tsClient.Size = new System.Drawing.Size(847, 70);
			tsClient.TabIndex = 3;
			tsClient.Text = "toolStrip1";
			tsClient.Paint += new System.Windows.Forms.PaintEventHandler(tsClient_Paint);
			// 
			// tsbAddClient
			// 
			tsbAddClient.ForeColor = System.Drawing.Color.Black;
			tsbAddClient.Image = lantatro.Properties.Resources.p_kunden_add;
			tsbAddClient.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbAddClient.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbAddClient.Name = "tsbAddClient";
			tsbAddClient.Size = new System.Drawing.Size(102, 67);
			tsbAddClient.Text = "neuer Kunde";
			tsbAddClient.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbAddClient.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			tsbAddClient.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbAddClient.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbDelClient
			// 
			tsbDelClient.ForeColor = System.Drawing.Color.Black;
			tsbDelClient.Image = lantatro.Properties.Resources.p_kunden_del;
			tsbDelClient.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbDelClient.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbDelClient.Name = "tsbDelClient";
			tsbDelClient.Size = new System.Drawing.Size(115, 67);
			tsbDelClient.Text = "Kunde löschen";
			tsbDelClient.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbDelClient.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			tsbDelClient.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbDelClient.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbAddSale
			// 
			tsbAddSale.ForeColor = System.Drawing.Color.Black;
			tsbAddSale.Image = lantatro.Properties.Resources.p_einkauf_add;
			tsbAddSale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbAddSale.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbAddSale.Name = "tsbAddSale";
			tsbAddSale.Size = new System.Drawing.Size(111, 67);
			tsbAddSale.Text = "neuer Verkauf";
			tsbAddSale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbAddSale.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			tsbAddSale.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbAddSale.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbDelSale
			// 
			tsbDelSale.ForeColor = System.Drawing.Color.Black;
			tsbDelSale.Image = lantatro.Properties.Resources.p_einkauf_del;
			tsbDelSale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbDelSale.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbDelSale.Name = "tsbDelSale";
			tsbDelSale.Size = new System.Drawing.Size(124, 67);
			tsbDelSale.Text = "Verkauf löschen";
			tsbDelSale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbDelSale.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			tsbDelSale.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbDelSale.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbMakeInvoice
			// 
			tsbMakeInvoice.ForeColor = System.Drawing.Color.Black;
			tsbMakeInvoice.Image = lantatro.Properties.Resources.p_rechnung;
			tsbMakeInvoice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbMakeInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbMakeInvoice.Name = "tsbMakeInvoice";
			tsbMakeInvoice.Size = new System.Drawing.Size(147, 67);
			tsbMakeInvoice.Text = "Rechnung erstellen";
			tsbMakeInvoice.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbMakeInvoice.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			tsbMakeInvoice.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbMakeInvoice.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbSeparator
			// 
			tsbSeparator.Name = "tsbSeparator";
			tsbSeparator.Size = new System.Drawing.Size(6, 70);
			tsbSeparator.Visible = false;
			tsbSeparator.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tsbSave
			// 
			tsbSave.ForeColor = System.Drawing.Color.Black;
			tsbSave.Image = lantatro.Properties.Resources.p_ok;
			tsbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			tsbSave.Name = "tsbSave";
			tsbSave.Size = new System.Drawing.Size(105, 67);
			tsbSave.Text = "Übernehmen";
			tsbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			tsbSave.Visible = false;
			tsbSave.Click += new System.EventHandler(ToolBarButton_Click);
			// 
			// tvClients
			// 
			tvClients.Anchor = System.Windows.Forms.AnchorStyles.None;
			tvClients.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			tvClients.ForeColor = System.Drawing.Color.Black;
			tvClients.HideSelection = false;
			tvClients.Location = new System.Drawing.Point(10, 80);
			tvClients.Name = "tvClients";
			tvClients.Size = new System.Drawing.Size(350, 380);
			tvClients.TabIndex = 4;
			tvClients.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(tvClients_DrawNode);
			tvClients.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvClients_AfterSelect);
			tvClients.EnabledChanged += new System.EventHandler(tvClients_EnabledChanged);
			// 
			// panClient
			// 
			panClient.Anchor = System.Windows.Forms.AnchorStyles.None;
			panClient.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			panClient.Controls.Add(panPicture);
			panClient.Controls.Add(tbBirthdate);
			panClient.Controls.Add(tbDescription);
			panClient.Controls.Add(tbPlace);
			panClient.Controls.Add(tbStreet);
			panClient.Controls.Add(tbEmail);
			panClient.Controls.Add(tbLandline);
			panClient.Controls.Add(tbMobile);
			panClient.Controls.Add(tbLastname);
			panClient.Controls.Add(tbFirstname);
			panClient.Controls.Add(cbNewsletter);
			panClient.Controls.Add(cbWhatsapp);
			panClient.Controls.Add(label9);
			panClient.Controls.Add(label8);
			panClient.Controls.Add(label7);
			panClient.Controls.Add(label6);
			panClient.Controls.Add(label5);
			panClient.Controls.Add(label4);
			panClient.Controls.Add(label3);
			panClient.Controls.Add(label2);
			panClient.Controls.Add(label1);
			panClient.Location = new System.Drawing.Point(366, 80);
			panClient.Name = "panClient";
			panClient.Size = new System.Drawing.Size(464, 380);
			panClient.TabIndex = 11;
			// 
			// panPicture
			// 
			panPicture.Anchor = System.Windows.Forms.AnchorStyles.None;
			panPicture.BackColor = System.Drawing.SystemColors.Control;
			panPicture.BevelDistance = 0;
			panPicture.BevelInner = TBevelStyle.None;
			panPicture.BevelInnerColor = System.Drawing.SystemColors.ButtonHighlight;
			panPicture.BevelInnerEdges = new TBevelEdges(true, true, true, true);
			panPicture.BevelInnerWidth = 1;
			panPicture.BevelKind = TBevelStyle.None;
			panPicture.BevelKindColor = System.Drawing.SystemColors.ButtonHighlight;
			panPicture.BevelKindEdges = new TBevelEdges(true, true, true, true);
			panPicture.BevelKindWidth = 1;
			panPicture.BevelOuter = TBevelStyle.None;
			panPicture.BevelOuterColor = System.Drawing.SystemColors.ButtonHighlight;
			panPicture.BevelOuterEdges = new TBevelEdges(true, true, true, true);
			panPicture.BevelOuterWidth = 1;
			panPicture.BoxShadow = false;
			panPicture.BoxShadowColorEnd = System.Drawing.SystemColors.Control;
			panPicture.BoxShadowColorStart = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			panPicture.BoxShadowPosition = TBoxShadowPosition.Bottom;
			panPicture.BoxShadowWidth = 10;
			panPicture.GradientAngle = 90;
			panPicture.GradientEndColor = System.Drawing.Color.FromArgb(40, 0, 0, 0);
			panPicture.GradientShow = false;
			panPicture.GradientStartColor = System.Drawing.Color.FromArgb(5, 0, 0, 0);
			panPicture.Image = (System.Drawing.Image)resources.GetObject("panPicture.Image");
			panPicture.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
			panPicture.ImageBevel = TBevelStyle.Single;
			panPicture.ImageBevelColor = System.Drawing.SystemColors.ControlDarkDark;
			panPicture.ImageBevelEdges = new TBevelEdges(true, true, true, true);
			panPicture.ImageBevelWidth = 3;
			panPicture.ImageGap = 0;
			panPicture.ImageProportional = true;
			panPicture.ImageSize = new System.Drawing.Size(-1, -1);
			panPicture.Location = new System.Drawing.Point(395, 0);
			panPicture.Name = "panPicture";
			panPicture.Size = new System.Drawing.Size(68, 314);
			panPicture.TabIndex = 31;
			panPicture.Text = "panelEx1";
			panPicture.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			panPicture.TextOutlineColor = System.Drawing.Color.White;
			panPicture.TextPadding = new System.Windows.Forms.Padding(5);
			panPicture.TextShadow = true;
			panPicture.TextShadowColor = System.Drawing.SystemColors.ControlLight;
			panPicture.TextShadowWidth = 1;
			panPicture.TextShow = false;
			panPicture.TextStyle = TTextStyle.None;
			// 
			// tbBirthdate
			// 
			tbBirthdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbBirthdate.ForeColor = System.Drawing.Color.Black;
			tbBirthdate.Location = new System.Drawing.Point(140, 64);
			tbBirthdate.MaximumSize = new System.Drawing.Size(300, 0);
			tbBirthdate.Name = "tbBirthdate";
			tbBirthdate.Size = new System.Drawing.Size(245, 29);
			tbBirthdate.TabIndex = 30;
			tbBirthdate.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbDescription
			// 
			tbDescription.AcceptsReturn = true;
			tbDescription.AcceptsTab = true;
			tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbDescription.ForeColor = System.Drawing.Color.Black;
			tbDescription.Location = new System.Drawing.Point(140, 320);
			tbDescription.Multiline = true;
			tbDescription.Name = "tbDescription";
			tbDescription.Size = new System.Drawing.Size(323, 60);
			tbDescription.TabIndex = 29;
			tbDescription.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbPlace
			// 
			tbPlace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbPlace.ForeColor = System.Drawing.Color.Black;
			tbPlace.Location = new System.Drawing.Point(140, 224);
			tbPlace.MaximumSize = new System.Drawing.Size(300, 0);
			tbPlace.Name = "tbPlace";
			tbPlace.Size = new System.Drawing.Size(245, 29);
			tbPlace.TabIndex = 28;
			tbPlace.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbStreet
			// 
			tbStreet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbStreet.ForeColor = System.Drawing.Color.Black;
			tbStreet.Location = new System.Drawing.Point(140, 192);
			tbStreet.MaximumSize = new System.Drawing.Size(300, 0);
			tbStreet.Name = "tbStreet";
			tbStreet.Size = new System.Drawing.Size(245, 29);
			tbStreet.TabIndex = 27;
			tbStreet.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbEmail
			// 
			tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbEmail.ForeColor = System.Drawing.Color.Black;
			tbEmail.Location = new System.Drawing.Point(140, 160);
			tbEmail.MaximumSize = new System.Drawing.Size(300, 0);
			tbEmail.Name = "tbEmail";
			tbEmail.Size = new System.Drawing.Size(245, 29);
			tbEmail.TabIndex = 26;
			tbEmail.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbLandline
			// 
			tbLandline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbLandline.ForeColor = System.Drawing.Color.Black;
			tbLandline.Location = new System.Drawing.Point(140, 128);
			tbLandline.MaximumSize = new System.Drawing.Size(300, 0);
			tbLandline.Name = "tbLandline";
			tbLandline.Size = new System.Drawing.Size(245, 29);
			tbLandline.TabIndex = 25;
			tbLandline.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbMobile
			// 
			tbMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbMobile.ForeColor = System.Drawing.Color.Black;
			tbMobile.Location = new System.Drawing.Point(140, 96);
			tbMobile.MaximumSize = new System.Drawing.Size(300, 0);
			tbMobile.Name = "tbMobile";
			tbMobile.Size = new System.Drawing.Size(245, 29);
			tbMobile.TabIndex = 24;
			tbMobile.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbLastname
			// 
			tbLastname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbLastname.ForeColor = System.Drawing.Color.Black;
			tbLastname.Location = new System.Drawing.Point(140, 32);
			tbLastname.MaximumSize = new System.Drawing.Size(300, 0);
			tbLastname.Name = "tbLastname";
			tbLastname.Size = new System.Drawing.Size(245, 29);
			tbLastname.TabIndex = 23;
			tbLastname.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbFirstname
			// 
			tbFirstname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbFirstname.ForeColor = System.Drawing.Color.Black;
			tbFirstname.Location = new System.Drawing.Point(140, 0);
			tbFirstname.MaximumSize = new System.Drawing.Size(300, 0);
			tbFirstname.Name = "tbFirstname";
			tbFirstname.Size = new System.Drawing.Size(245, 29);
			tbFirstname.TabIndex = 22;
			tbFirstname.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// cbNewsletter
			// 
			cbNewsletter.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			cbNewsletter.ForeColor = System.Drawing.Color.Black;
			cbNewsletter.Location = new System.Drawing.Point(10, 288);
			cbNewsletter.Name = "cbNewsletter";
			cbNewsletter.Size = new System.Drawing.Size(145, 29);
			cbNewsletter.TabIndex = 21;
			cbNewsletter.Text = "Newsletter:";
			cbNewsletter.UseVisualStyleBackColor = true;
			cbNewsletter.CheckedChanged += new System.EventHandler(ContentChanged);
			// 
			// cbWhatsapp
			// 
			cbWhatsapp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			cbWhatsapp.ForeColor = System.Drawing.Color.Black;
			cbWhatsapp.Location = new System.Drawing.Point(10, 256);
			cbWhatsapp.Name = "cbWhatsapp";
			cbWhatsapp.Size = new System.Drawing.Size(145, 29);
			cbWhatsapp.TabIndex = 20;
			cbWhatsapp.Text = "Whatsapp:";
			cbWhatsapp.UseVisualStyleBackColor = true;
			cbWhatsapp.CheckedChanged += new System.EventHandler(ContentChanged);
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.ForeColor = System.Drawing.Color.Black;
			label9.Location = new System.Drawing.Point(10, 323);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(110, 21);
			label9.TabIndex = 18;
			label9.Text = "Bemerkungen:";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.Color.Black;
			label8.Location = new System.Drawing.Point(10, 227);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(36, 21);
			label8.TabIndex = 17;
			label8.Text = "Ort:";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.ForeColor = System.Drawing.Color.Black;
			label7.Location = new System.Drawing.Point(10, 195);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(57, 21);
			label7.TabIndex = 16;
			label7.Text = "Straße:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.ForeColor = System.Drawing.Color.Black;
			label6.Location = new System.Drawing.Point(10, 163);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(51, 21);
			label6.TabIndex = 15;
			label6.Text = "Email:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.ForeColor = System.Drawing.Color.Black;
			label5.Location = new System.Drawing.Point(10, 131);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(118, 21);
			label5.TabIndex = 14;
			label5.Text = "Festnetztelefon:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.Black;
			label4.Location = new System.Drawing.Point(10, 99);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(101, 21);
			label4.TabIndex = 13;
			label4.Text = "Mobiltelefon:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.ForeColor = System.Drawing.Color.Black;
			label3.Location = new System.Drawing.Point(10, 67);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(113, 21);
			label3.TabIndex = 12;
			label3.Text = "Geburtsdatum:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.ForeColor = System.Drawing.Color.Black;
			label2.Location = new System.Drawing.Point(10, 35);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(88, 21);
			label2.TabIndex = 19;
			label2.Text = "Nachname:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.ForeColor = System.Drawing.Color.Black;
			label1.Location = new System.Drawing.Point(10, 3);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(76, 21);
			label1.TabIndex = 11;
			label1.Text = "Vorname:";
			// 
			// panSale
			// 
			panSale.Anchor = System.Windows.Forms.AnchorStyles.None;
			panSale.BackColor = System.Drawing.SystemColors.ActiveCaption;
			panSale.Controls.Add(panTotal);
			panSale.Controls.Add(cbWares);
			panSale.Controls.Add(cbGroups);
			panSale.Controls.Add(label18);
			panSale.Controls.Add(tbRebate);
			panSale.Controls.Add(tbPrice);
			panSale.Controls.Add(label10);
			panSale.Controls.Add(tbCount);
			panSale.Controls.Add(tbNotice);
			panSale.Controls.Add(tbClient);
			panSale.Controls.Add(dtDate);
			panSale.Controls.Add(label11);
			panSale.Controls.Add(label12);
			panSale.Controls.Add(label13);
			panSale.Controls.Add(label14);
			panSale.Controls.Add(label15);
			panSale.Controls.Add(label16);
			panSale.Controls.Add(label17);
			panSale.Controls.Add(label19);
			panSale.Location = new System.Drawing.Point(366, 80);
			panSale.Name = "panSale";
			panSale.Size = new System.Drawing.Size(464, 380);
			panSale.TabIndex = 12;
			panSale.Visible = false;
			// 
			// panTotal
			// 
			panTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			panTotal.BackColor = System.Drawing.SystemColors.Control;
			panTotal.BevelDistance = 0;
			panTotal.BevelInner = TBevelStyle.None;
			panTotal.BevelInnerColor = System.Drawing.SystemColors.ButtonHighlight;
			panTotal.BevelInnerEdges = new TBevelEdges(true, true, true, true);
			panTotal.BevelInnerWidth = 1;
			panTotal.BevelKind = TBevelStyle.Bump;
			panTotal.BevelKindColor = System.Drawing.SystemColors.ButtonHighlight;
			panTotal.BevelKindEdges = new TBevelEdges(true, true, true, true);
			panTotal.BevelKindWidth = 1;
			panTotal.BevelOuter = TBevelStyle.None;
			panTotal.BevelOuterColor = System.Drawing.SystemColors.ButtonHighlight;
			panTotal.BevelOuterEdges = new TBevelEdges(true, true, true, true);
			panTotal.BevelOuterWidth = 1;
			panTotal.BoxShadow = false;
			panTotal.BoxShadowColorEnd = System.Drawing.SystemColors.Control;
			panTotal.BoxShadowColorStart = System.Drawing.Color.FromArgb(150, 0, 0, 0);
			panTotal.BoxShadowPosition = TBoxShadowPosition.Bottom;
			panTotal.BoxShadowWidth = 10;
			panTotal.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
			panTotal.ForeColor = System.Drawing.Color.Green;
			panTotal.GradientAngle = 90;
			panTotal.GradientEndColor = System.Drawing.Color.FromArgb(20, 0, 0, 0);
			panTotal.GradientShow = true;
			panTotal.GradientStartColor = System.Drawing.Color.FromArgb(2, 0, 0, 0);
			panTotal.Image = null;
			panTotal.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			panTotal.ImageBevel = TBevelStyle.None;
			panTotal.ImageBevelColor = System.Drawing.SystemColors.ButtonHighlight;
			panTotal.ImageBevelEdges = new TBevelEdges(true, true, true, true);
			panTotal.ImageBevelWidth = 1;
			panTotal.ImageGap = 5;
			panTotal.ImageProportional = true;
			panTotal.ImageSize = new System.Drawing.Size(0, 0);
			panTotal.Location = new System.Drawing.Point(300, 315);
			panTotal.Name = "panTotal";
			panTotal.Size = new System.Drawing.Size(163, 52);
			panTotal.TabIndex = 39;
			panTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			panTotal.TextOutlineColor = System.Drawing.Color.White;
			panTotal.TextPadding = new System.Windows.Forms.Padding(5);
			panTotal.TextShadow = false;
			panTotal.TextShadowColor = System.Drawing.Color.DimGray;
			panTotal.TextShadowWidth = 1;
			panTotal.TextShow = true;
			panTotal.TextStyle = TTextStyle.None;
			// 
			// cbWares
			// 
			cbWares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			cbWares.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbWares.FormattingEnabled = true;
			cbWares.Location = new System.Drawing.Point(140, 96);
			cbWares.MaximumSize = new System.Drawing.Size(350, 0);
			cbWares.Name = "cbWares";
			cbWares.Size = new System.Drawing.Size(240, 29);
			cbWares.TabIndex = 38;
			cbWares.SelectedIndexChanged += new System.EventHandler(ContentChanged);
			// 
			// cbGroups
			// 
			cbGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			cbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbGroups.FormattingEnabled = true;
			cbGroups.Location = new System.Drawing.Point(140, 64);
			cbGroups.MaximumSize = new System.Drawing.Size(350, 0);
			cbGroups.Name = "cbGroups";
			cbGroups.Size = new System.Drawing.Size(240, 29);
			cbGroups.TabIndex = 37;
			cbGroups.SelectedIndexChanged += new System.EventHandler(ContentChanged);
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.ForeColor = System.Drawing.Color.Black;
			label18.Location = new System.Drawing.Point(10, 99);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(58, 21);
			label18.TabIndex = 36;
			label18.Text = "Artikel:";
			// 
			// tbRebate
			// 
			tbRebate._Enter = true;
			tbRebate.BackColor = System.Drawing.SystemColors.Window;
			tbRebate.Format = "N2";
			tbRebate.Location = new System.Drawing.Point(140, 160);
			tbRebate.Name = "tbRebate";
			tbRebate.Size = new System.Drawing.Size(80, 29);
			tbRebate.TabIndex = 35;
			tbRebate.Text = "0,00";
			tbRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbRebate.Value = 0F;
			tbRebate.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbPrice
			// 
			tbPrice._Enter = true;
			tbPrice.BackColor = System.Drawing.SystemColors.Window;
			tbPrice.Format = "N2";
			tbPrice.Location = new System.Drawing.Point(300, 128);
			tbPrice.Name = "tbPrice";
			tbPrice.Size = new System.Drawing.Size(80, 29);
			tbPrice.TabIndex = 34;
			tbPrice.Text = "3,00";
			tbPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tbPrice.Value = 3F;
			tbPrice.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.ForeColor = System.Drawing.Color.Black;
			label10.Location = new System.Drawing.Point(252, 131);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(42, 21);
			label10.TabIndex = 32;
			label10.Text = "zu je";
			// 
			// tbCount
			// 
			tbCount.Location = new System.Drawing.Point(140, 128);
			tbCount.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			tbCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			tbCount.Name = "tbCount";
			tbCount.Size = new System.Drawing.Size(80, 29);
			tbCount.TabIndex = 31;
			tbCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			tbCount.ValueChanged += new System.EventHandler(ContentChanged);
			// 
			// tbNotice
			// 
			tbNotice.AcceptsReturn = true;
			tbNotice.AcceptsTab = true;
			tbNotice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbNotice.Location = new System.Drawing.Point(140, 192);
			tbNotice.Multiline = true;
			tbNotice.Name = "tbNotice";
			tbNotice.Size = new System.Drawing.Size(323, 120);
			tbNotice.TabIndex = 30;
			tbNotice.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// tbClient
			// 
			tbClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tbClient.Enabled = false;
			tbClient.Location = new System.Drawing.Point(140, 32);
			tbClient.MaximumSize = new System.Drawing.Size(350, 0);
			tbClient.Name = "tbClient";
			tbClient.Size = new System.Drawing.Size(240, 29);
			tbClient.TabIndex = 28;
			tbClient.TextChanged += new System.EventHandler(ContentChanged);
			// 
			// dtDate
			// 
			dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			dtDate.Location = new System.Drawing.Point(140, 0);
			dtDate.Name = "dtDate";
			dtDate.Size = new System.Drawing.Size(170, 29);
			dtDate.TabIndex = 27;
			dtDate.ValueChanged += new System.EventHandler(ContentChanged);
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.ForeColor = System.Drawing.Color.Black;
			label11.Location = new System.Drawing.Point(10, 195);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(50, 21);
			label11.TabIndex = 24;
			label11.Text = "Notiz:";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.ForeColor = System.Drawing.Color.Black;
			label12.Location = new System.Drawing.Point(10, 163);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(58, 21);
			label12.TabIndex = 23;
			label12.Text = "Rabatt:";
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.ForeColor = System.Drawing.Color.Black;
			label13.Location = new System.Drawing.Point(10, 131);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(61, 21);
			label13.TabIndex = 22;
			label13.Text = "Menge:";
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.ForeColor = System.Drawing.Color.Black;
			label14.Location = new System.Drawing.Point(10, 67);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(65, 21);
			label14.TabIndex = 21;
			label14.Text = "Gruppe:";
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.ForeColor = System.Drawing.Color.Black;
			label15.Location = new System.Drawing.Point(10, 35);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(57, 21);
			label15.TabIndex = 26;
			label15.Text = "Kunde:";
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.ForeColor = System.Drawing.Color.Black;
			label16.Location = new System.Drawing.Point(10, 3);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(60, 21);
			label16.TabIndex = 20;
			label16.Text = "Datum:";
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.ForeColor = System.Drawing.Color.Black;
			label17.Location = new System.Drawing.Point(380, 131);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(19, 21);
			label17.TabIndex = 33;
			label17.Text = "€";
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.ForeColor = System.Drawing.Color.Black;
			label19.Location = new System.Drawing.Point(218, 163);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(23, 21);
			label19.TabIndex = 40;
			label19.Text = "%";
			// 
			// sBar
			// 
			sBar.AutoSize = false;
			sBar.BackgroundImage = lantatro.Properties.Resources.dark__20;
			sBar.Font = new System.Drawing.Font("Segoe UI", 12F);
			sBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tslClientId, tslInvoiceNrS, tslSaleId });
			sBar.Location = new System.Drawing.Point(0, 470);
			sBar.Name = "sBar";
			sBar.Size = new System.Drawing.Size(845, 30);
			sBar.SizingGrip = false;
			sBar.TabIndex = 13;
			// 
			// tslClientId
			// 
			tslClientId.AutoSize = false;
			tslClientId.BorderSides = ToolStripStatusLabelBorderSides.All;
			tslClientId.ForeColor = System.Drawing.Color.Black;
			tslClientId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			tslClientId.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			tslClientId.Name = "tslClientId";
			tslClientId.Size = new System.Drawing.Size(180, 26);
			tslClientId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tslInvoiceNrS
			// 
			tslInvoiceNrS.AutoSize = false;
			tslInvoiceNrS.BorderSides = ToolStripStatusLabelBorderSides.All;
			tslInvoiceNrS.ForeColor = System.Drawing.Color.Black;
			tslInvoiceNrS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			tslInvoiceNrS.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			tslInvoiceNrS.Name = "tslInvoiceNrS";
			tslInvoiceNrS.Size = new System.Drawing.Size(180, 26);
			tslInvoiceNrS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tslSaleId
			// 
			tslSaleId.AutoSize = false;
			tslSaleId.BorderSides = ToolStripStatusLabelBorderSides.All;
			tslSaleId.ForeColor = System.Drawing.Color.Black;
			tslSaleId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			tslSaleId.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			tslSaleId.Name = "tslSaleId";
			tslSaleId.Size = new System.Drawing.Size(180, 26);
			tslSaleId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// docBill
			// 
			docBill.DocumentName = "Rechnung drucken";
			// 
			// UC_Client
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(sBar);
			Controls.Add(tsClient);
			Controls.Add(tvClients);
			Controls.Add(panClient);
			Controls.Add(panSale);
			Font = new System.Drawing.Font("Segoe UI", 12F);
			Name = "UC_Client";
			Size = new System.Drawing.Size(845, 500);
			SizeChanged += new System.EventHandler(conClient_SizeChanged);
			tsClient.ResumeLayout(false);
			tsClient.PerformLayout();
			panClient.ResumeLayout(false);
			panClient.PerformLayout();
			panSale.ResumeLayout(false);
			panSale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(tbCount)).EndInit();
			sBar.ResumeLayout(false);
			sBar.PerformLayout();
			ResumeLayout(false);
		}
		#endregion

		#region Helper Methods
		/// <summary>
		/// Returns the rectangle used to highlight a selected node. Offset and then Inflate leave X
		/// unchanged and add the measured text width to Width, and the halving averages the two
		/// widths. Example: reported width 40 and text 80 px (86 with padding) gives (40+86)/2 =
		/// 63.
		/// </summary>
		private Rectangle NodeBounds(TreeNode node)
		{
			Rectangle bounds=node.Bounds;
			// Nodes without a Tag keep the bounds the tree view reports.
			if (node.Tag!=null) // find the string bounderies
			{
				Graphics g=tvClients.CreateGraphics();
				int pixelWidth=(int)g.MeasureString(node.Text, tvClients.Font).Width+6;
				// Adjust the node bounds using the calculated value.
				bounds.Offset(pixelWidth/2, 0);
				bounds=Rectangle.Inflate(bounds, pixelWidth/2, 0);
				bounds.Width/=2;
				g.Dispose();
			}
			return bounds;
		}

		/// <summary>
		/// Node comparer
		/// </summary>
		public class NodeSorter : System.Collections.IComparer
		{
			/// <summary>
			/// sort sales by date, all other nodes by text
			/// </summary>
			public int Compare(object node1, object node2)
			{
				TreeNode tn1=node1 as TreeNode;
				TreeNode tn2=node2 as TreeNode;
				// Nodes with no Tag sort after sale nodes, sale nodes sort by date with the oldest
				// first, and every other pair sorts by text.
				if (tn1.Tag==null && tn2.Tag is TSale) return 1;
				if (tn1.Tag is TSale && tn2.Tag==null) return -1;
				if (tn1.Tag is TSale && tn2.Tag is TSale) return DateTime.Compare((tn1.Tag as TSale).Date, (tn2.Tag as TSale).Date);
				// Also used for two customer nodes, so customers are ordered by their displayed
				// name with culture-sensitive string comparison.
				return string.Compare(tn1.Text, tn2.Text);
			}
		}
		#endregion

		#region Event Handler
		private void tsClient_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle r=tsClient.Bounds;
			// Angle 270 makes the blend run vertically between the opaque steel blue and the
			// half-transparent white.
			LinearGradientBrush b=new LinearGradientBrush(r,
				Color.FromArgb(255,176, 196, 222),
				Color.FromArgb(175, 255, 255, 255),
				270f);
			e.Graphics.FillRectangle(b,r);
			b.Dispose();
		}

		/// <summary>
		/// Because the tree uses OwnerDrawText, only selected nodes are painted here. They get a
		/// filled box over NodeBounds with the text, blue and white while the tree is enabled and
		/// grays while it is locked during an add. All other nodes fall back to default drawing.
		/// </summary>
		private void tvClients_DrawNode(object sender, DrawTreeNodeEventArgs e)
		{
			if (e.Node==null) return;
			Rectangle r=NodeBounds(e.Node);
			Font f=e.Node.NodeFont;
			if (f==null) f=((TreeView)sender).Font;
			if ((e.State & TreeNodeStates.Selected)!=0)
			{
				if (tvClients.Enabled)
				{
					e.Graphics.FillRectangle(Brushes.SteelBlue, r);
					e.Graphics.DrawString(e.Node.Text, f, Brushes.White, (RectangleF)Rectangle.Inflate(r, 2, 0));
				}
				else
				{
					e.Graphics.FillRectangle(Brushes.DarkGray, r);
					e.Graphics.DrawString(e.Node.Text, f, Brushes.Gray, (RectangleF)Rectangle.Inflate(r, 2, 0));
				}
			}
			else
			{
				e.DrawDefault=true;
			}
		}

		/// <summary>
		/// Gray text marks the tree as locked while ToolBarButton_Click has it disabled for
		/// entering a new customer or sale item.
		/// </summary>
		private void tvClients_EnabledChanged(object sender, System.EventArgs e)
		{
			if (tvClients.Enabled==true)
			{
				tvClients.ForeColor=Color.Black;
			}
			else
			{
				tvClients.ForeColor=Color.Gray;
			}
		}


		/// <summary>
		/// Loads the objects behind a node into the fields and panels and sets the button states
		/// and status labels. A null node resets everything, which the constructor uses for the
		/// initial state.
		/// </summary>
		public void NodeClick(TreeNode _node)
		{
			if (_node==null)
			{
				client=null;
				sale=null;
				saleItem=null;
				panClient.Visible=false;
				panSale.Visible=false;
				tsbAddClient.Enabled=true;
				tsbDelClient.Enabled=false;
				tsbAddSale.Enabled=false;
				tsbDelSale.Enabled=false;
				tsbMakeInvoice.Enabled=false;
				tsbSave.Visible=false;
				tsbSeparator.Visible=false;
			}
			else
			{
				// Held for the whole fill, so every change event raised by the assignments below
				// returns early in ContentChanged.
				fillFields=true;
				if (_node.Level==0)
				{
					client=_node.Tag as TClient;
					sale=null;
					saleItem=null;
					if (client!=null)
					{
						tbFirstname.Text=client.FirstName;
						tbLastname.Text=client.LastName;
						tbBirthdate.Text=client.Birthdate;
						tbMobile.Text=client.Mobile;
						tbLandline.Text=client.Landline;
						tbEmail.Text=client.Email;
						tbStreet.Text=client.Street;
						tbPlace.Text=client.Place;
						cbWhatsapp.Checked=client.Whatsapp;
						cbNewsletter.Checked=client.Newsletter;
						tbDescription.Text=client.Description;
						panPicture.Image=client.Image;
					}
				}
				// A sale node sets client and sale but leaves saleItem as it was, which is why the
				// delete and status checks below also test the level.
				if (_node.Level==1)
				{
					if (_node.Parent!=null)
						client=_node.Parent.Tag as TClient;
					sale=_node.Tag as TSale;
				}
				// A sale-item node: its parent holds the sale and its grandparent the customer.
				if (_node.Level==2)
				{
					if (_node.Parent.Parent!=null)
						client=_node.Parent.Parent.Tag as TClient;
					sale=_node.Parent.Tag as TSale;
					saleItem=_node.Tag as TSaleItem;
					if (saleItem!=null)
					{
						dtDate.Value=saleItem.Sale.Date;
						tbClient.Text=saleItem.Sale.Client.FullName;
						// The group must be set before the ware, because changing cbGroups rebinds
						// cbWares and clears its selection in ContentChanged.
						cbGroups.SelectedItem=saleItem.Category;
						cbWares.SelectedItem=saleItem.Ware;
						tbCount.Value=saleItem.Count;
						tbPrice.Value=saleItem.Price;
						tbRebate.Value=saleItem.Rebate;
						tbNotice.Text=saleItem.Notice;
						panTotal.Text=saleItem.TotalPriceS;
					}
				}
				// Only level 0 shows the customer panel and only level 2 the sale panel; a sale
				// node shows neither.
				panClient.Visible=_node.Level==0;
				panSale.Visible=_node.Level==2;
				tsbAddClient.Enabled=true;
				// A customer can be deleted only while its tree node has no children, that is, no
				// sales.
				tsbDelClient.Enabled=client!=null && client.NodeClient.FirstNode==null;
				tsbAddSale.Enabled=client!=null;
				tsbDelSale.Enabled=_node.Level==2 && saleItem!=null;
				// An invoice needs a sale, so it is offered on sale and sale-item nodes.
				tsbMakeInvoice.Enabled=_node.Level>0;
				tsbSave.Visible=false;
				tsbSeparator.Visible=false;
				tslClientId.Text="";
				tslInvoiceNrS.Text="";
				tslSaleId.Text="";
				if (client!=null)
				{
					tslClientId.Text="Kunden Id: "+client.Id.ToString();
				}
				if (sale!=null)
				{
					tslInvoiceNrS.Text="RNr: "+sale.InvoiceNrS;
				}
				if (saleItem!=null && _node.Level==2)
				{
					tslSaleId.Text="Verkauf Id: "+saleItem.Id.ToString();
				}
				fillFields=false;
			}
		}


		private void tvClients_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Every selection change, whether made by the user or by code, reloads the panels
			// through NodeClick.
			NodeClick(e.Node);
		}


		/// <summary>
		/// Shared change handler for every input on both panels: it keeps the article list tied to
		/// the chosen group, fills in prices, updates the total and offers the save button.
		/// </summary>
		private void ContentChanged(object sender, System.EventArgs e)
		{
			Control _control=sender as Control;
			// Group changes are handled before the fillFields check, so cbWares is rebound even
			// while NodeClick is filling the panel.
			if (_control==cbGroups)
			{
				TCategory _category=cbGroups.SelectedItem as TCategory;
				if (_category!=null)
				{
					_category.Binding=cbWares;
				}
				cbWares.SelectedIndex=-1;
			}
			// Changes made during filling, or while both panels are hidden, stop here and do not
			// show the save button.
			if (fillFields==true || panClient.Visible==false && panSale.Visible==false) return;
			if (fillFields==false && _control==cbWares)
			{
				// Choosing an article replaces the price with that article's price; clearing the
				// article sets the price to 0.
				TWare _ware=cbWares.SelectedItem as TWare;
				if (_ware!=null)
				{
					tbPrice.Value=_ware.Price;
				}
				else
				{
					tbPrice.Value=0;
				}
			}
			if (_control==tbCount || _control==tbPrice || _control==tbRebate)
			{
				// The total comes from Helper.CalcTotalPrice with count, unit price and rebate,
				// and is shown with two decimals and a euro sign.
				float _total=Helper.CalcTotalPrice((float)tbCount.Value, tbPrice.Value, tbRebate.Value);
				panTotal.Text=_total.ToString("0.00")+" €";
			}
	
			// Any change that gets this far offers the save button.
			tsbSeparator.Visible=true;
			tsbSave.Visible=true;
		}


		/// <summary>
		/// Dispatches on the clicked item's Name. Both add buttons toggle an add mode that locks
		/// the tree and main toolbar until tsbSave or a second click on the same add button ends
		/// it.
		/// </summary>
		private void ToolBarButton_Click(object sender, System.EventArgs e)
		{
			// The separator's Click is wired here too; its name matches no case below.
			ToolStripItem b=sender as ToolStripItem;
			if (b.Name=="tsbAddClient")
			{
				// A second click cancels the add: controls are re-enabled and NodeClick reloads
				// the still-selected node, discarding what was typed.
				if (addNew==true)
				{
					addNew=false;
					tsbAddClient.BackColor=Color.LightSteelBlue;
					F_LANTATRO.f_lantatro.tsMain.Enabled=true;
					tvClients.Enabled=true;
					NodeClick(tvClients.SelectedNode);
				}
				else
				{
					// Starts the add mode with an empty customer form and the save button already
					// visible.
					tbFirstname.Text="";
					tbLastname.Text="";
					tbBirthdate.Text="";
					tbMobile.Text="";
					tbLandline.Text="";
					tbEmail.Text="";
					tbStreet.Text="";
					tbPlace.Text="";
					cbWhatsapp.Checked=false;
					cbNewsletter.Checked=false;
					tbDescription.Text="";
					panPicture.Image=null;
					F_LANTATRO.f_lantatro.tsMain.Enabled=false;
					tvClients.Enabled=false;
					tsbAddClient.BackColor=Color.SteelBlue;
					tsbDelClient.Enabled=false;
					tsbAddSale.Enabled=false;
					tsbDelSale.Enabled=false;
					tsbMakeInvoice.Enabled=false;
					tsbSeparator.Visible=true;
					tsbSave.Visible=true;
					panClient.Visible=true;
					panSale.Visible=false;
					addNew=true;
				}
			}
			if (b.Name=="tsbDelClient")
			{
				if (MessageBox.Show("Wollen Sie den markierten Kunden löschen?", "Kunde löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// Removes the customer of the selected node; the button is enabled only for
					// customers without sales.
					F_LANTATRO.f_lantatro.daten.Clients.Remove(tvClients.SelectedNode.Tag as TClient);
					F_LANTATRO.f_lantatro.daten.ModifiedData=true;
				}
			}
			if (b.Name=="tsbAddSale")
			{
				if (addNew==true)
				{
					addNew=false;
					tsbAddSale.BackColor=Color.LightSteelBlue;
					F_LANTATRO.f_lantatro.tsMain.Enabled=true;
					tvClients.Enabled=true;
					NodeClick(tvClients.SelectedNode);
				}
				else
				{
					// A new item on a customer node defaults to today. On a sale or sale-item node
					// it takes that sale's date, read through the sale's first item when a sale
					// node is selected.
					if (tvClients.SelectedNode.Level==0)
					{
						dtDate.Value=DateTime.Now;
					}
					else
					{
						TreeNode _node=tvClients.SelectedNode;
						if (_node.Level==1) 
							_node=_node.FirstNode;
						dtDate.Value=(_node.Tag as TSaleItem).Sale.Date;
					}
					tbClient.Text=client!=null ? client.FullName : "";
					cbGroups.SelectedIndex=-1;
					// Unbinding leaves the article list empty until a group is chosen, which
					// rebinds it through ContentChanged.
					cbWares.DataSource=null;
					cbWares.SelectedItem=-1;
					tbCount.Value=1;
					tbPrice.Value=0;
					tbRebate.Value=0;
					tbNotice.Text="";
					F_LANTATRO.f_lantatro.tsMain.Enabled=false;
					tvClients.Enabled=false;
					tsbAddClient.Enabled=false;
					tsbDelClient.Enabled=false;
					tsbAddSale.BackColor=Color.SteelBlue;
					tsbDelSale.Enabled=false;
					tsbMakeInvoice.Enabled=false;
					tsbSeparator.Visible=true;
					tsbSave.Visible=true;
					panClient.Visible=false;
					panSale.Visible=true;
					addNew=true;
				}
			}
			if (b.Name=="tsbDelSale")
			{
				if (MessageBox.Show("Wollen Sie den markierten Kauf löschen?", "Verkauf löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// Removes the sale item of the selected node; the button is enabled only on
					// level-2 nodes.
					F_LANTATRO.f_lantatro.daten.Sales.Remove(tvClients.SelectedNode.Tag as TSaleItem);
					F_LANTATRO.f_lantatro.daten.ModifiedData=true;
				}
			}
			if (b.Name=="tsbMakeInvoice")
			{
				// The dialog receives docBill, so its preview or print runs the docBill handlers
				// below; the customer name and sale date are passed along as text.
				F_LANTATRO.f_lantatro.dlgPrint.ShowDialog(this, docBill, client.FirstName+" "+client.LastName, sale.DateS);
			}
			if (b.Name=="tsbSave")
			{
				if (panClient.Visible==true)
				{
					// A customer needs at least one name part that is not blank.
					if (tbFirstname.Text.Trim()=="" && tbLastname.Text.Trim()=="")
					{
						MessageBox.Show("Es muss mindestens der Vorname oder der Nachname ausgefüllt sein.");
						return;
					}
					TClient _client=addNew ? new TClient() : client;
					_client.FirstName=tbFirstname.Text.Trim();
					_client.LastName=tbLastname.Text.Trim();
					_client.Birthdate=tbBirthdate.Text;
					_client.Mobile=tbMobile.Text;
					_client.Landline=tbLandline.Text;
					_client.Email=tbEmail.Text;
					_client.Street=tbStreet.Text;
					_client.Place=tbPlace.Text;
					_client.Whatsapp=cbWhatsapp.Checked;
					_client.Newsletter=cbNewsletter.Checked;
					_client.Description=tbDescription.Text;
					// A renamed existing customer needs new node text and a re-sort; BeginUpdate
					// and EndUpdate keep the tree from repainting in between.
					if (addNew==false && _client.NodeClient.Text!=_client.FullName)
					{
						tvClients.BeginUpdate();
						_client.NodeClient.Text=_client.FullName;
						tvClients.Sort();
						tvClients.EndUpdate();
					}
					if (addNew==true)
						F_LANTATRO.f_lantatro.daten.Clients.Add(_client, true);
				}
				if (panSale.Visible==true)
				{
					// Both a group and an article must be chosen before an item is saved.
					if (cbGroups.SelectedItem==null || cbWares.SelectedItem==null)
					{
						MessageBox.Show("Es muss die Gruppe und der Artikel gewählt werden.");
						return;
					}
					TSaleItem _item=addNew ? new TSaleItem() : saleItem;
					// The time of day is dropped, so the item is filed under the calendar day
					// only.
					DateTime _date=new DateTime(dtDate.Value.Year, dtDate.Value.Month, dtDate.Value.Day);
					_item.Ware=cbWares.SelectedItem as TWare;
					_item.Count=(int)tbCount.Value;
					_item.Rebate=(float)tbRebate.Value;
					_item.Price=(float)tbPrice.Value;
					_item.Notice=tbNotice.Text;
					// An edited line shows its article's name in the tree.
					if (addNew==false)
						_item.NodeSaleItem.Text=_item.WareName;
					// An existing item whose date was changed is moved to the sale for the new
					// date.
					if (addNew==false && sale.Date!=dtDate.Value)
					{
						F_LANTATRO.f_lantatro.daten.Sales.Move(_item, _date, true);
					}
					if (addNew==true)
						F_LANTATRO.f_lantatro.daten.Sales.Add(client, _date, _item, true);
				}
				// Whether a customer or an item was saved, the data is marked modified, add mode
				// ends and NodeClick reloads the selected node so that buttons and status labels
				// match the stored values.
				F_LANTATRO.f_lantatro.daten.ModifiedData=true;
				addNew=false;
				tsbAddClient.BackColor=Color.LightSteelBlue;
				tsbAddSale.BackColor=Color.LightSteelBlue;
				F_LANTATRO.f_lantatro.tsMain.Enabled=true;
				tvClients.Enabled=true;
				NodeClick(tvClients.SelectedNode);
			}
		}


		public void conClient_SizeChanged(object sender, System.EventArgs e)
		{
			// The tree takes 35% of the width and the panels 65%. Example: 845 x 500 with a 70 px
			// toolbar puts the tree at (10,80), 290 wide and 380 high, and the panels at x 305,
			// 532 wide.
			tvClients.SetBounds(10, tsClient.Height+10, (int)(Width*0.35f)-5, Height-tsClient.Height-50);
			panClient.SetBounds((int)(Width*0.35f)+10, tsClient.Height+10, (int)(Width*0.65f)-17, Height-tsClient.Height-50);
			panSale.SetBounds((int)(Width*0.35f)+10, tsClient.Height+10, (int)(Width*0.65f)-17, Height-tsClient.Height-50);
			// The picture starts 10 px right of the text boxes at the first name row and stretches
			// to the panel's right edge.
			panPicture.Top=tbFirstname.Bounds.Top;
			panPicture.Left=tbFirstname.Bounds.Right+10;
			panPicture.Width=panClient.Width-tbFirstname.Bounds.Right-10;
		}
		#endregion

		#region Printing
		/// <summary>
		/// Multiplies by the constant and rounds to a whole number. Applied to PageBounds and
		/// PrintableArea, which are in hundredths of an inch, it gives the millimetres the drawing
		/// uses; an 827 width becomes 210.
		/// </summary>
		private float CC(int _value)
		{
			return (float)Math.Round(_value*0.2539298669891173);
		}

		/// <summary>
		/// Same scaling for floating values such as the PrintableArea coordinates.
		/// </summary>
		private float CC(double _value)
		{
			return (float)Math.Round(_value*0.2539298669891173);
		}

		/// <summary>
		/// Draws the first-page header into r, in millimetres: logo band, invoice title, company
		/// address lines, a date/recipient/address row between two rules, the greeting and the
		/// instruction text. Texts come from the settings panel and the selected client and sale,
		/// and r's top then moves down 100 mm.
		/// </summary>
		private void PrintHeader(Graphics g, ref RectangleF r)
		{
			StringFormat sf=new StringFormat(StringFormatFlags.NoClip);
			SolidBrush blue=new SolidBrush(Color.FromArgb(255, 0, 112, 192));
			SolidBrush black=new SolidBrush(Color.Black);
			// Three equal columns with 4 mm left over; a 180 mm area gives about 58.7 mm each.
			float colWidth=(r.Width-4f)/3f;
			g.DrawImage(lantatro.Properties.Resources.lantatro_kopf_low, new RectangleF(r.Left+1.5f, r.Top, r.Width-1.5f, 30f));
			g.FillRectangle(blue, new RectangleF(r.Left, r.Top+57f, r.Width, 0.25f));
			g.FillRectangle(blue, new RectangleF(r.Left, r.Top+83f, r.Width, 0.1f));
			// GraphicsUnit.World makes font sizes millimetres as well, matching the transform set
			// in PrintPage.
			Font f=new Font("Century Gothic", 8f, FontStyle.Regular, GraphicsUnit.World);
			string text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceTitle;
			g.DrawString(text, f, blue, r.Left+0.5f, r.Top+32f, sf);
			f=new Font("Century Gothic", 3f, FontStyle.Regular, GraphicsUnit.World);
			g.DrawString("Datum", f, blue, r.Left+1f, r.Top+60f, sf);
			g.DrawString("An", f, blue, r.Left+1f+colWidth, r.Top+60f, sf);
			g.DrawString("Lieferadresse", f, blue, r.Left+1f+2f*colWidth, r.Top+60f, sf);
			g.DrawString("Liebe/r "+client.FirstName, f, blue, r.Left+1f, r.Top+86f, sf);
			f=new Font("Garamond", 3.2f, FontStyle.Regular, GraphicsUnit.World);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceAdress1;
			g.DrawString(text, f, black, r.Left+1.2f, r.Top+44f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceAdress2;
			g.DrawString(text, f, black, r.Left+1.2f, r.Top+48f, sf);
			g.DrawString(sale.DateS, f, black, r.Left+1.2f, r.Top+66f, sf);
			g.DrawString(client.FullName, f, black, r.Left+1f+colWidth, r.Top+66f, sf);
			g.DrawString(client.Street, f, black, r.Left+1f+colWidth, r.Top+70.5f, sf);
			g.DrawString(client.Place, f, black, r.Left+1f+colWidth, r.Top+75f, sf);
			g.DrawString("Rechnungsadresse", f, black, r.Left+1f+2f*colWidth, r.Top+66f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceInstruction;
			g.DrawString(text, f, black, r.Left+1.2f, r.Top+91f, sf);
			r.Y+=100f;
			r.Height-=100f;
		}

		/// <summary>
		/// Draws the footer band at the bottom of r and shrinks r's height so the table stops above
		/// it; r.Top is left unchanged.
		/// </summary>
		private void PrintFooter(Graphics g, ref RectangleF r)
		{
			SolidBrush blue=new SolidBrush(Color.FromArgb(255, 0, 112, 192));
			SolidBrush black=new SolidBrush(Color.Black);
			StringFormat sf=new StringFormat();
			Font f;
			string text;
			RectangleF footer=new RectangleF(r.Left, r.Top, r.Width, r.Height);
			footer.Y=footer.Bottom-23f;
			footer.Height=23f;
			float half=(footer.Right-footer.Left)/2f;
			// The band starts 1 mm below its nominal top, so it is 22 mm high and r loses 22 + 2 =
			// 24 mm.
			footer.Y+=1f;
			footer.Height-=1f;
			f=new Font("Century Gothic", 3f, FontStyle.Bold, GraphicsUnit.World);
			sf.Alignment=StringAlignment.Center;
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterTitle;
			g.DrawString(text, f, blue, new RectangleF(footer.Left, footer.Top, footer.Width, 3f), sf);
			f=new Font("Century Gothic", 2.5f, FontStyle.Regular, GraphicsUnit.World);
			sf.Alignment=StringAlignment.Near;
			g.DrawString("Internet:", f, blue, footer.Left+1f, footer.Top+5f, sf);
			g.DrawString("eMail:", f, blue, footer.Left+half, footer.Top+5f, sf);
			g.DrawString("Bankverbindung:", f, blue, footer.Left+1f, footer.Top+12f, sf);
			g.DrawString("Paypal:", f, blue, footer.Left+half, footer.Top+12f, sf);
			f=new Font("Garamond", 2.7f, FontStyle.Regular, GraphicsUnit.World);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterInet1;
			// Values start 23 mm in, beside their labels; the right-hand values start 10 mm past
			// the middle.
			g.DrawString(text, f, black, footer.Left+23f, footer.Top+5.05f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterInet2;
			g.DrawString(text, f, black, footer.Left+23f, footer.Top+8.05f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterAccountOwner;
			g.DrawString(text, f, black, footer.Left+23f, footer.Top+12.05f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterIBAN;
			g.DrawString(text, f, black, footer.Left+23f, footer.Top+15.05f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterBIC;
			g.DrawString(text, f, black, footer.Left+23f, footer.Top+18.1f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterEmail;
			g.DrawString(text, f, black, footer.Left+half+10f, footer.Top+5.05f, sf);
			text=F_LANTATRO.f_lantatro.panSettings.invoiceProperties.InvoiceFooterPayPal;
			g.DrawString(text, f, black, footer.Left+half+10f, footer.Top+12.05f, sf);
			r.Height-=footer.Height+2f;
		}

		/// <summary>
		/// Draws "Rechnung" and the invoice number turned along the area's left edge, the word in
		/// gray and the number in red; r is not changed.
		/// </summary>
		private void PrintInvoiceNr(Graphics g, ref RectangleF r)
		{
			StringFormat sf=new StringFormat();
			sf.LineAlignment=StringAlignment.Far;
			Font f=new Font("Century Gothic", 9f, FontStyle.Regular, GraphicsUnit.World);
			string text="Rechnung "+sale.InvoiceNrS;
			SizeF size=g.MeasureString(text, f);
			// The rectangle is sized for the whole text and reused for both parts; with
			// LineAlignment Far the text sits at its lower edge.
			RectangleF rect=new RectangleF(0f, 0f, size.Width, size.Height);
			// Rotating 270° makes the text run bottom to top. The translation comes first so it is
			// applied after the rotation, in page millimetres, inside the page's own scaling.
			Matrix page=g.Transform;
			g.TranslateTransform(r.Left-size.Height+1f, r.Top+28f+size.Width);
			g.RotateTransform(270f);
			text="Rechnung ";
			g.DrawString(text, f, new SolidBrush(Color.FromArgb(100, 100, 100)), rect, sf);
			size=g.MeasureString(text, f);
			// Shifts along the turned baseline by the word's width, so the number follows the
			// word.
			g.TranslateTransform(size.Width, 0f);
			text=sale.InvoiceNrS;
			g.DrawString(text, f, new SolidBrush(Color.FromArgb(242, 79, 79)), rect, sf);
			// The transform must be restored, or the header and table would be drawn rotated.
			g.Transform=page;
		}

		/// <summary>
		/// Draws the item table from item printCount onward and returns true when the page is full
		/// and more pages must follow. On false it moves r.Y below the last row for PrintResult.
		/// The blue heading row is drawn on every page.
		/// </summary>
		private bool PrintData(Graphics g, ref RectangleF r)
		{
			Font f;
			string text;
			SizeF size;
			StringFormat sfLeft=new StringFormat();
			StringFormat sfRight=new StringFormat();
			sfLeft.LineAlignment=StringAlignment.Center;
			sfRight.LineAlignment=StringAlignment.Center;
			sfRight.Alignment=StringAlignment.Far;
			SolidBrush blue=new SolidBrush(Color.FromArgb(255, 0, 112, 192));
			SolidBrush black=new SolidBrush(Color.Black);
			RectangleF[] cols=new RectangleF[6];
			// Fixed columns: position number, a description filling the remaining width, then
			// count, price, rebate and sum at 15 mm each, measured from the right edge.
			cols[0]=new RectangleF(r.Left+2f, r.Top, 8f, 7f);
			cols[1]=new RectangleF(r.Left+10.5f, r.Top, r.Width-74.5f, 7f);
			cols[2]=new RectangleF(r.Right-63.5f, r.Top, 15f, 7f);
			cols[3]=new RectangleF(r.Right-48f, r.Top, 15f, 7f);
			cols[4]=new RectangleF(r.Right-32.5f, r.Top, 15f, 7f);
			cols[5]=new RectangleF(r.Right-17f, r.Top, 15f, 7f);
			g.FillRectangle(blue, new RectangleF(r.Left, r.Top, r.Width, 7f));
			f=new Font("Century Gothic", 3f, FontStyle.Bold, GraphicsUnit.World);
			g.DrawString("Pos", f, Brushes.White, cols[0], sfRight);
			g.DrawString("Beschreibung", f, Brushes.White, cols[1], sfLeft);
			g.DrawString("Anz", f, Brushes.White, cols[2], sfRight);
			g.DrawString("Preis", f, Brushes.White, cols[3], sfRight);
			g.DrawString("Rabatt", f, Brushes.White, cols[4], sfRight);
			g.DrawString("Summe", f, Brushes.White, cols[5], sfRight);
			// Item rows start 8 mm down, 1 mm below the 7 mm heading bar.
			cols[0].Y+=8f;
			cols[1].Y=cols[0].Y;
			cols[2].Y=cols[0].Y;
			cols[3].Y=cols[0].Y;
			cols[4].Y=cols[0].Y;
			cols[5].Y=cols[0].Y;
			f=new Font("Garamond", 3.2f, FontStyle.Regular, GraphicsUnit.World);
			sfLeft.LineAlignment=StringAlignment.Near;
			sfRight.LineAlignment=StringAlignment.Near;
			sfLeft.FormatFlags&=0;
			for (int idx=printCount; idx<sale.Items.Count; idx++)
			{
				TSaleItem item=sale.Items[idx];
				text=item.CategoryName+"\r\n"+item.WareName;
				// The wrapped height of the two-line group and article text sets the height of the
				// whole row.
				size=g.MeasureString(text, f, (int)cols[1].Width);
				cols[0].Height=size.Height;
				cols[1].Height=size.Height;
				cols[2].Height=size.Height;
				cols[3].Height=size.Height;
				cols[4].Height=size.Height;
				cols[5].Height=size.Height;
				// Position numbers continue across pages because printCount is only reset in
				// BeginPrint.
				g.DrawString((printCount+1).ToString(), f, Brushes.Black, cols[0], sfRight);
				g.DrawString(text, f, Brushes.Black, cols[1], sfLeft);
				g.DrawString(item.Count.ToString(), f, Brushes.Black, cols[2], sfRight);
				g.DrawString(item.PriceS, f, Brushes.Black, cols[3], sfRight);
				// Items without a rebate leave that cell empty.
				if (item.Rebate!=0f)
				{
					g.DrawString(item.RebateS, f, Brushes.Black, cols[4], sfRight);
				}
				float total=Helper.CalcTotalPrice(item);
				// Summed as decimal for PrintResult; gPrice too is only reset in BeginPrint.
				gPrice+=(decimal)total;
				g.DrawString(total.ToString("C"), f, Brushes.Black, cols[5], sfRight);
				printCount++;
				// The page-break test comes after the row is drawn and counted. If two more rows
				// of this height plus 3 mm would reach the bottom, the next page resumes at the
				// following item. Example: row bottom 240, height 7, area bottom 255 gives
				// 240+14+3 = 257 ≥ 255, so the page breaks.
				if (cols[0].Bottom+2f*size.Height+3f>=r.Bottom)
				{
					printPage++;
					return true;
				}
				// The last item gets no separator and no advance, so r.Y lands 1 mm under it.
				if (idx<sale.Items.Count-1)
				{
					g.FillRectangle(black, new RectangleF(r.Left, cols[0].Bottom+0.5f, r.Width, 0.1f));
					cols[0].Y+=size.Height+1.5f;
					cols[1].Y=cols[0].Y;
					cols[2].Y=cols[0].Y;
					cols[3].Y=cols[0].Y;
					cols[4].Y=cols[0].Y;
					cols[5].Y=cols[0].Y;
				}
			}
			r.Y=cols[0].Bottom+1f;
			return false;
		}

		/// <summary>
		/// Draws the total row between two rules at r.Top. The payment text goes in the wide left
		/// cell, and gPrice, formatted as currency for the current culture, goes right-aligned in
		/// the last 30.5 mm.
		/// </summary>
		private void PrintResult(Graphics g, ref RectangleF r)
		{
			SolidBrush blue=new SolidBrush(Color.FromArgb(255, 0, 112, 192));
			StringFormat sf=new StringFormat();
			g.FillRectangle(blue, new RectangleF(r.Left, r.Top, r.Width, 0.25f));
			g.FillRectangle(blue, new RectangleF(r.Left, r.Top+5.5f, r.Width, 0.25f));
			Font f=new Font("Garamond", 3.2f, FontStyle.Bold, GraphicsUnit.World);
			sf.LineAlignment=StringAlignment.Center;
			sf.Alignment=StringAlignment.Far;
			string text;
			RectangleF rect;
			DateTime dueDate=sale.Date.AddMonths(1);
			// A due date that falls on a weekend moves to the following Monday: Saturday adds two
			// days, Sunday adds one.
			if (dueDate.DayOfWeek==DayOfWeek.Saturday)
			{
				dueDate=dueDate.AddDays(2d);
			}
			if (dueDate.DayOfWeek==DayOfWeek.Sunday)
			{
				dueDate=dueDate.AddDays(1d);
			}
			rect=new RectangleF(r.Left+2f, r.Top+0.3f, r.Width-35f, 5.75f);
			text="Gesamtkosten, zahlbar bis zum "+dueDate.ToString("dd.MM.yyyy");
			g.DrawString(text, f, Brushes.Black, rect, sf);
			rect=new RectangleF(r.Right-32.5f, r.Top+0.3f, 30.5f, 5.75f);
			g.DrawString(gPrice.ToString("C"), f, Brushes.Black, rect, sf);
		}

		private void docBill_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Drawing is in millimetres through the world transform, with fonts in world units:
			// Mono's libgdiplus places text without converting the page unit, so only a page unit
			// that is its own device unit keeps text and lines together. Preview pages count in
			// 1/100 inch, printers in points. The transform is set, not added to, because Mono
			// hands every page of a print the same Graphics.
			float scale=printAction==PrintAction.PrintToPreview ? 100f/25.4f : 72f/25.4f;
			e.Graphics.PageUnit=printAction==PrintAction.PrintToPreview ? GraphicsUnit.Display : GraphicsUnit.Point;
			// Example: on a printer the scale is 72/25.4, about 2.835 points per millimetre, so a
			// 210 mm page spans about 595 points.
			e.Graphics.Transform=new Matrix(scale, 0f, 0f, scale, 0f, 0f);
			e.Graphics.SmoothingMode=SmoothingMode.HighQuality;
			RectangleF page, area, margins;
			// Right and Bottom go into the width and height slots of these rectangles.
			RectangleF printable=new RectangleF(CC(e.PageSettings.PrintableArea.Left), CC(e.PageSettings.PrintableArea.Top), CC(e.PageSettings.PrintableArea.Right), CC(e.PageSettings.PrintableArea.Bottom));
			page=new RectangleF(CC(e.PageBounds.Left), CC(e.PageBounds.Top), CC(e.PageBounds.Right), CC(e.PageBounds.Bottom));
			// margins holds the left, top, right and bottom values in X, Y, Width and Height, so
			// margins.Right is left plus right. Example: a 210 mm page with left 20 and right 10
			// gives an area starting at 20 that is 180 wide.
			margins=new RectangleF(F_LANTATRO.f_lantatro.dlgPrint.inpLeft.Value, F_LANTATRO.f_lantatro.dlgPrint.inpTop.Value, F_LANTATRO.f_lantatro.dlgPrint.inpRight.Value, F_LANTATRO.f_lantatro.dlgPrint.inpBottom.Value);
			if (printAction==PrintAction.PrintToPreview)
			{
				// Mirrored margins on odd pages swap left and right: the area starts at the right
				// margin value, 10 in the example, and is still 180 wide.
				if (F_LANTATRO.f_lantatro.dlgPrint.OppositeSides && printPage%2==1)
				{
					area=new RectangleF(margins.Width, margins.Top, page.Right-margins.Right, page.Bottom-margins.Bottom);
				}
				else
				{
					area=new RectangleF(margins.Left, margins.Top, page.Right-margins.Right, page.Bottom-margins.Bottom);
				}
				// The preview shows the whole page in light gray with the area inside the margins
				// in white.
				e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(25, 0, 0, 0)), page);
				e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 255, 255, 255)), area);
			}
			else if (F_LANTATRO.f_lantatro.dlgPrint.OppositeSides && printPage%2==1)
			{
				// On a printer the drawing origin is the corner of the printable area, so that
				// offset is subtracted to keep the margins measured from the paper edge.
				area=new RectangleF(margins.Width-printable.Left, margins.Top-printable.Top, page.Right-margins.Right, page.Bottom-margins.Bottom);
			}
			else
			{
				area=new RectangleF(margins.Left-printable.Left, margins.Top-printable.Top, page.Right-margins.Right, page.Bottom-margins.Bottom);
			}
			// Only the first page gets the invoice number and header; later pages start the table
			// at the top margin.
			if (printPage==0)
			{
				PrintInvoiceNr(e.Graphics, ref area);
				PrintHeader(e.Graphics, ref area);
			}
			// The footer is drawn before the table so its height is already taken out of the area
			// PrintData fills.
			PrintFooter(e.Graphics, ref area);
			if (PrintData(e.Graphics, ref area))
			{
				e.HasMorePages=true;
				// Each extra page adds a column to the preview control, so the pages sit side by
				// side.
				F_LANTATRO.f_lantatro.dlgPrint.ppcViewer.Columns+=1;
				return;
			}
			// Only the page that completes the table prints the total.
			PrintResult(e.Graphics, ref area);
		}

		private void docBill_BeginPrint(object sender, PrintEventArgs e)
		{
			// The reset must happen here, because every preview or print run calls PrintPage again
			// from the first page. Stale printPage, printCount or gPrice would skip items or
			// double the total.
			// Mono leaves e.PrintAction unset, so a preview is told by its print controller.
			printAction=docBill.PrintController.IsPreview ? PrintAction.PrintToPreview : e.PrintAction;
			// PrintPage adds a preview column for every extra page, so the count starts again at
			// one.
			F_LANTATRO.f_lantatro.dlgPrint.ppcViewer.Columns=1;
			printPage=0;
			printCount=0;
			gPrice=0;
		}

		private void docBill_EndPrint(object sender, PrintEventArgs e)
		{
		}
		#endregion
	}
}
