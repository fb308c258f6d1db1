namespace lantatro
{
    partial class UC_Clients
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Clients));
            this.dgvClients = new System.Windows.Forms.DataGridView();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBirthdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLandline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhatsapp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNewsletter = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sBar2 = new System.Windows.Forms.StatusStrip();
            this.tslCountAll = new System.Windows.Forms.ToolStripStatusLabel();
            this.ddColumn = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmId = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClient = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLandline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStreet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPlace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWhatsapp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNewsletter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDescription = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClients)).BeginInit();
            this.sBar2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvClients
            // 
            this.dgvClients.AllowUserToAddRows = false;
            this.dgvClients.AllowUserToDeleteRows = false;
            this.dgvClients.AllowUserToResizeRows = false;
            this.dgvClients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dgvClients.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvClients.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClients.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClients.ColumnHeadersHeight = 40;
            this.dgvClients.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvClients.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId,
            this.colClient,
            this.colBirthdate,
            this.colMobile,
            this.colLandline,
            this.colEmail,
            this.colStreet,
            this.colPlace,
            this.colWhatsapp,
            this.colNewsletter,
            this.colDescription});
            this.dgvClients.GridColor = System.Drawing.Color.SteelBlue;
            this.dgvClients.Location = new System.Drawing.Point(0, 0);
            this.dgvClients.MultiSelect = false;
            this.dgvClients.Name = "dgvClients";
            this.dgvClients.ReadOnly = true;
            this.dgvClients.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvClients.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dgvClients.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClients.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvClients.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgvClients.RowTemplate.Height = 25;
            this.dgvClients.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClients.Size = new System.Drawing.Size(845, 470);
            this.dgvClients.TabIndex = 1;
            this.dgvClients.TabStop = false;
            this.dgvClients.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // colId
            // 
            this.colId.HeaderText = "Id";
            this.colId.Name = "colId";
            this.colId.ReadOnly = true;
            this.colId.Width = 60;
            // 
            // colClient
            // 
            this.colClient.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colClient.HeaderText = "Kunde";
            this.colClient.Name = "colClient";
            this.colClient.ReadOnly = true;
            // 
            // colBirthdate
            // 
            this.colBirthdate.HeaderText = "Datum";
            this.colBirthdate.Name = "colBirthdate";
            this.colBirthdate.ReadOnly = true;
            this.colBirthdate.Width = 90;
            // 
            // colMobile
            // 
            this.colMobile.HeaderText = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            this.colMobile.Width = 90;
            // 
            // colLandline
            // 
            this.colLandline.HeaderText = "Festnetz";
            this.colLandline.Name = "colLandline";
            this.colLandline.ReadOnly = true;
            this.colLandline.Width = 90;
            // 
            // colEmail
            // 
            this.colEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmail.HeaderText = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colStreet
            // 
            this.colStreet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStreet.HeaderText = "Straße";
            this.colStreet.Name = "colStreet";
            this.colStreet.ReadOnly = true;
            // 
            // colPlace
            // 
            this.colPlace.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPlace.HeaderText = "Ort";
            this.colPlace.Name = "colPlace";
            this.colPlace.ReadOnly = true;
            // 
            // colWhatsapp
            // 
            this.colWhatsapp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colWhatsapp.HeaderText = "W";
            this.colWhatsapp.Name = "colWhatsapp";
            this.colWhatsapp.ReadOnly = true;
            this.colWhatsapp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWhatsapp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colWhatsapp.Width = 50;
            // 
            // colNewsletter
            // 
            this.colNewsletter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colNewsletter.HeaderText = "N";
            this.colNewsletter.Name = "colNewsletter";
            this.colNewsletter.ReadOnly = true;
            this.colNewsletter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNewsletter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colNewsletter.Width = 50;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.HeaderText = "Bemerkung";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // sBar2
            // 
            this.sBar2.AutoSize = false;
            this.sBar2.BackgroundImage = global::lantatro.Properties.Resources.dark__20;
            this.sBar2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.sBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCountAll,
            this.ddColumn});
            this.sBar2.Location = new System.Drawing.Point(0, 470);
            this.sBar2.Name = "sBar2";
            this.sBar2.Size = new System.Drawing.Size(845, 30);
            this.sBar2.SizingGrip = false;
            this.sBar2.TabIndex = 14;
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
            this.tslCountAll.Text = "Anzahl Kunden";
            this.tslCountAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ddColumn
            // 
            this.ddColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ddColumn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmId,
            this.tsmClient,
            this.tsmDate,
            this.tsmMobile,
            this.tsmLandline,
            this.tsmEmail,
            this.tsmStreet,
            this.tsmPlace,
            this.tsmWhatsapp,
            this.tsmNewsletter,
            this.tsmDescription});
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
            this.tsmId.Size = new System.Drawing.Size(180, 26);
            this.tsmId.Text = "Id";
            // 
            // tsmClient
            // 
            this.tsmClient.Checked = true;
            this.tsmClient.CheckOnClick = true;
            this.tsmClient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmClient.Name = "tsmClient";
            this.tsmClient.Size = new System.Drawing.Size(180, 26);
            this.tsmClient.Text = "Kunde";
            this.tsmClient.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmDate
            // 
            this.tsmDate.Checked = true;
            this.tsmDate.CheckOnClick = true;
            this.tsmDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmDate.Name = "tsmDate";
            this.tsmDate.Size = new System.Drawing.Size(180, 26);
            this.tsmDate.Text = "Datum";
            this.tsmDate.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmMobile
            // 
            this.tsmMobile.Checked = true;
            this.tsmMobile.CheckOnClick = true;
            this.tsmMobile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmMobile.Name = "tsmMobile";
            this.tsmMobile.Size = new System.Drawing.Size(180, 26);
            this.tsmMobile.Text = "Mobile";
            this.tsmMobile.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmLandline
            // 
            this.tsmLandline.Checked = true;
            this.tsmLandline.CheckOnClick = true;
            this.tsmLandline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmLandline.Name = "tsmLandline";
            this.tsmLandline.Size = new System.Drawing.Size(180, 26);
            this.tsmLandline.Text = "Festnetz";
            this.tsmLandline.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmEmail
            // 
            this.tsmEmail.Checked = true;
            this.tsmEmail.CheckOnClick = true;
            this.tsmEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmEmail.Name = "tsmEmail";
            this.tsmEmail.Size = new System.Drawing.Size(180, 26);
            this.tsmEmail.Text = "Email";
            this.tsmEmail.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmStreet
            // 
            this.tsmStreet.Checked = true;
            this.tsmStreet.CheckOnClick = true;
            this.tsmStreet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmStreet.Name = "tsmStreet";
            this.tsmStreet.Size = new System.Drawing.Size(180, 26);
            this.tsmStreet.Text = "Straße";
            this.tsmStreet.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmPlace
            // 
            this.tsmPlace.Checked = true;
            this.tsmPlace.CheckOnClick = true;
            this.tsmPlace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmPlace.Name = "tsmPlace";
            this.tsmPlace.Size = new System.Drawing.Size(180, 26);
            this.tsmPlace.Text = "Ort";
            this.tsmPlace.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmWhatsapp
            // 
            this.tsmWhatsapp.Checked = true;
            this.tsmWhatsapp.CheckOnClick = true;
            this.tsmWhatsapp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmWhatsapp.Name = "tsmWhatsapp";
            this.tsmWhatsapp.Size = new System.Drawing.Size(180, 26);
            this.tsmWhatsapp.Text = "(W)hatsapp";
            this.tsmWhatsapp.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmNewsletter
            // 
            this.tsmNewsletter.Checked = true;
            this.tsmNewsletter.CheckOnClick = true;
            this.tsmNewsletter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmNewsletter.Name = "tsmNewsletter";
            this.tsmNewsletter.Size = new System.Drawing.Size(180, 26);
            this.tsmNewsletter.Text = "(N)ewsletter";
            this.tsmNewsletter.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // tsmDescription
            // 
            this.tsmDescription.Checked = true;
            this.tsmDescription.CheckOnClick = true;
            this.tsmDescription.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmDescription.Name = "tsmDescription";
            this.tsmDescription.Size = new System.Drawing.Size(180, 26);
            this.tsmDescription.Text = "Bemerkung";
            this.tsmDescription.CheckedChanged += new System.EventHandler(this.tsmItems_CheckedChanged);
            // 
            // UC_Clients
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.sBar2);
            this.Controls.Add(this.dgvClients);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "conClients";
            this.Size = new System.Drawing.Size(845, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClients)).EndInit();
            this.sBar2.ResumeLayout(false);
            this.sBar2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.DataGridView dgvClients;
        private System.Windows.Forms.StatusStrip sBar2;
        private System.Windows.Forms.ToolStripMenuItem tsmDate;
        private System.Windows.Forms.ToolStripMenuItem tsmClient;
        private System.Windows.Forms.ToolStripMenuItem tsmMobile;
        private System.Windows.Forms.ToolStripMenuItem tsmLandline;
        private System.Windows.Forms.ToolStripMenuItem tsmEmail;
        private System.Windows.Forms.ToolStripMenuItem tsmStreet;
        private System.Windows.Forms.ToolStripMenuItem tsmPlace;
        private System.Windows.Forms.ToolStripMenuItem tsmWhatsapp;
        private System.Windows.Forms.ToolStripMenuItem tsmNewsletter;
        private System.Windows.Forms.ToolStripMenuItem tsmDescription;
        public System.Windows.Forms.ToolStripStatusLabel tslCountAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBirthdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLandline;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStreet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPlace;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWhatsapp;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNewsletter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.ToolStripMenuItem tsmId;
        public System.Windows.Forms.ToolStripDropDownButton ddColumn;
    }
}
