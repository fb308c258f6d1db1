namespace lantatro {
    partial class UC_Sales {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Sales));
            this.dgvSales = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoiceS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sBar = new System.Windows.Forms.StatusStrip();
            this.tslCountAll = new System.Windows.Forms.ToolStripStatusLabel();
            this.ddColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmId = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCategory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWare = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCount = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRebate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTotal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInvoiceNrS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInvoiceNr = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
            this.sBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSales
            // 
            this.dgvSales.AllowUserToAddRows = false;
            this.dgvSales.AllowUserToDeleteRows = false;
            this.dgvSales.AllowUserToResizeRows = false;
            this.dgvSales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSales.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvSales.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSales.ColumnHeadersHeight = 40;
            this.dgvSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colDate,
            this.colClient,
            this.colCategory,
            this.colWare,
            this.colCount,
            this.colPrice,
            this.colRebate,
            this.colTotalPrice,
            this.colInvoiceS,
            this.colInvoice});
            this.dgvSales.GridColor = System.Drawing.Color.SteelBlue;
            this.dgvSales.Location = new System.Drawing.Point(0, 0);
            this.dgvSales.MultiSelect = false;
            this.dgvSales.Name = "dgvSales";
            this.dgvSales.ReadOnly = true;
            this.dgvSales.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvSales.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dgvSales.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSales.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvSales.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvSales.RowTemplate.Height = 25;
            this.dgvSales.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales.Size = new System.Drawing.Size(845, 470);
            this.dgvSales.TabIndex = 1;
            this.dgvSales.TabStop = false;
            this.dgvSales.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 60;
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Datum";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 90;
            // 
            // colClient
            // 
            this.colClient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colClient.HeaderText = "Kunde";
            this.colClient.Name = "colClient";
            this.colClient.ReadOnly = true;
            // 
            // colCategory
            // 
            this.colCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCategory.HeaderText = "Gruppe";
            this.colCategory.Name = "colCategory";
            this.colCategory.ReadOnly = true;
            // 
            // colWare
            // 
            this.colWare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWare.HeaderText = "Ware";
            this.colWare.Name = "colWare";
            this.colWare.ReadOnly = true;
            // 
            // colCount
            // 
            this.colCount.HeaderText = "Anz";
            this.colCount.Name = "colCount";
            this.colCount.ReadOnly = true;
            this.colCount.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "Preis";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            this.colPrice.Width = 90;
            // 
            // colRebate
            // 
            this.colRebate.HeaderText = "Rabatt";
            this.colRebate.Name = "colRebate";
            this.colRebate.ReadOnly = true;
            this.colRebate.Width = 90;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.HeaderText = "Gesamt";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.ReadOnly = true;
            this.colTotalPrice.Width = 90;
            // 
            // colInvoiceS
            // 
            this.colInvoiceS.HeaderText = "RechnungsNr";
            this.colInvoiceS.Name = "colInvoiceS";
            this.colInvoiceS.ReadOnly = true;
            this.colInvoiceS.Width = 140;
            // 
            // colInvoice
            // 
            this.colInvoice.HeaderText = "Nr";
            this.colInvoice.Name = "colInvoice";
            this.colInvoice.ReadOnly = true;
            this.colInvoice.Width = 70;
            // 
            // sBar
            // 
            this.sBar.AutoSize = false;
            this.sBar.BackgroundImage = global::lantatro.Properties.Resources.dark__20;
            this.sBar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCountAll,
            this.ddColumn});
            this.sBar.Location = new System.Drawing.Point(0, 470);
            this.sBar.Name = "sBar";
            this.sBar.Size = new System.Drawing.Size(845, 30);
            this.sBar.SizingGrip = false;
            this.sBar.TabIndex = 14;
            // 
            // tslCountAll
            // 
            this.tslCountAll.AutoSize = false;
            this.tslCountAll.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslCountAll.ForeColor = System.Drawing.Color.Black;
            this.tslCountAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslCountAll.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tslCountAll.Name = "tslCountAll";
            this.tslCountAll.Size = new System.Drawing.Size(150, 26);
            this.tslCountAll.Text = "Anzahl Käufe";
            this.tslCountAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddColumn
            // 
            this.ddColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ddColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmId,
            this.tsmDate,
            this.tsmClient,
            this.tsmCategory,
            this.tsmWare,
            this.tsmCount,
            this.tsmPrice,
            this.tsmRebate,
            this.tsmTotal,
            this.tsmInvoiceNrS,
            this.tsmInvoiceNr});
            this.ddColumn.ForeColor = System.Drawing.Color.Black;
            this.ddColumn.Image = ((System.Drawing.Image)(resources.GetObject("ddColumn.Image")));
            this.ddColumn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddColumn.Name = "ddColumn";
            this.ddColumn.Size = new System.Drawing.Size(142, 28);
            this.ddColumn.Text = "sichtbare Spalten";
            // 
            // tsmId
            // 
            this.tsmId.Checked = true;
            this.tsmId.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmId.Name = "tsmId";
            this.tsmId.Size = new System.Drawing.Size(237, 26);
            this.tsmId.Text = "Id";
            // 
            // tsmDate
            // 
            this.tsmDate.Checked = true;
            this.tsmDate.CheckOnClick = true;
            this.tsmDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmDate.Name = "tsmDate";
            this.tsmDate.Size = new System.Drawing.Size(237, 26);
            this.tsmDate.Text = "Datum";
            this.tsmDate.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmClient
            // 
            this.tsmClient.Checked = true;
            this.tsmClient.CheckOnClick = true;
            this.tsmClient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmClient.Name = "tsmClient";
            this.tsmClient.Size = new System.Drawing.Size(237, 26);
            this.tsmClient.Text = "Kunde";
            this.tsmClient.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmCategory
            // 
            this.tsmCategory.Checked = true;
            this.tsmCategory.CheckOnClick = true;
            this.tsmCategory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmCategory.Name = "tsmCategory";
            this.tsmCategory.Size = new System.Drawing.Size(237, 26);
            this.tsmCategory.Text = "Gruppe";
            this.tsmCategory.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmWare
            // 
            this.tsmWare.Checked = true;
            this.tsmWare.CheckOnClick = true;
            this.tsmWare.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmWare.Name = "tsmWare";
            this.tsmWare.Size = new System.Drawing.Size(237, 26);
            this.tsmWare.Text = "Ware";
            this.tsmWare.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmCount
            // 
            this.tsmCount.Checked = true;
            this.tsmCount.CheckOnClick = true;
            this.tsmCount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmCount.Name = "tsmCount";
            this.tsmCount.Size = new System.Drawing.Size(237, 26);
            this.tsmCount.Text = "Anzahl";
            this.tsmCount.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmPrice
            // 
            this.tsmPrice.Checked = true;
            this.tsmPrice.CheckOnClick = true;
            this.tsmPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmPrice.Name = "tsmPrice";
            this.tsmPrice.Size = new System.Drawing.Size(237, 26);
            this.tsmPrice.Text = "Einzelpreis";
            this.tsmPrice.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmRebate
            // 
            this.tsmRebate.Checked = true;
            this.tsmRebate.CheckOnClick = true;
            this.tsmRebate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmRebate.Name = "tsmRebate";
            this.tsmRebate.Size = new System.Drawing.Size(237, 26);
            this.tsmRebate.Text = "Rabatt";
            this.tsmRebate.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmTotal
            // 
            this.tsmTotal.Checked = true;
            this.tsmTotal.CheckOnClick = true;
            this.tsmTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmTotal.Name = "tsmTotal";
            this.tsmTotal.Size = new System.Drawing.Size(237, 26);
            this.tsmTotal.Text = "Gesamtpreis";
            this.tsmTotal.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmInvoiceNrS
            // 
            this.tsmInvoiceNrS.Checked = true;
            this.tsmInvoiceNrS.CheckOnClick = true;
            this.tsmInvoiceNrS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmInvoiceNrS.Name = "tsmInvoiceNrS";
            this.tsmInvoiceNrS.Size = new System.Drawing.Size(237, 26);
            this.tsmInvoiceNrS.Text = "Rechnungs Nr. gesamt";
            this.tsmInvoiceNrS.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmInvoiceNr
            // 
            this.tsmInvoiceNr.Checked = true;
            this.tsmInvoiceNr.CheckOnClick = true;
            this.tsmInvoiceNr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmInvoiceNr.Name = "tsmInvoiceNr";
            this.tsmInvoiceNr.Size = new System.Drawing.Size(237, 26);
            this.tsmInvoiceNr.Text = "Rechnungs Nr";
            this.tsmInvoiceNr.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // UC_Sales
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.sBar);
            this.Controls.Add(this.dgvSales);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "conSales";
            this.Size = new System.Drawing.Size(845, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).EndInit();
            this.sBar.ResumeLayout(false);
            this.sBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.DataGridView dgvSales;
        private System.Windows.Forms.StatusStrip sBar;
        private System.Windows.Forms.ToolStripMenuItem tsmDate;
        private System.Windows.Forms.ToolStripMenuItem tsmClient;
        private System.Windows.Forms.ToolStripMenuItem tsmCategory;
        private System.Windows.Forms.ToolStripMenuItem tsmWare;
        private System.Windows.Forms.ToolStripMenuItem tsmCount;
        private System.Windows.Forms.ToolStripMenuItem tsmPrice;
        private System.Windows.Forms.ToolStripMenuItem tsmRebate;
        private System.Windows.Forms.ToolStripMenuItem tsmTotal;
        private System.Windows.Forms.ToolStripMenuItem tsmInvoiceNrS;
        private System.Windows.Forms.ToolStripMenuItem tsmInvoiceNr;
        public System.Windows.Forms.ToolStripStatusLabel tslCountAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWare;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoiceS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInvoice;
        private System.Windows.Forms.ToolStripMenuItem tsmId;
        public System.Windows.Forms.ToolStripDropDownButton ddColumn;
    }
}
