namespace lantatro
{
    partial class DlgPrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.ppcViewer = new Meltalix.PrintPreviewControlEx();
            this.splitterEx1 = new Meltalix.SplitterEx();
            this.panLeft = new System.Windows.Forms.Panel();
            this.grpPage = new System.Windows.Forms.GroupBox();
            this.btnOppositeSidesYes = new System.Windows.Forms.PictureBox();
            this.btnOppositeSidesNo = new System.Windows.Forms.PictureBox();
            this.inpLeft = new Meltalix.TextBoxInt();
            this.inpBottom = new Meltalix.TextBoxInt();
            this.inpRight = new Meltalix.TextBoxInt();
            this.inpTop = new Meltalix.TextBoxInt();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSetPrinter = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panLeft.SuspendLayout();
            this.grpPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOppositeSidesYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOppositeSidesNo)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDialog
            // 
            this.printDialog.AllowPrintToFile = false;
            this.printDialog.ShowNetwork = false;
            // 
            // ppcViewer
            // 
            this.ppcViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcViewer.Location = new System.Drawing.Point(10, 10);
            this.ppcViewer.Name = "ppcViewer";
            this.ppcViewer.Size = new System.Drawing.Size(591, 541);
            this.ppcViewer.TabIndex = 0;
            this.ppcViewer.UseAntiAlias = true;
            // 
            // splitterEx1
            // 
            this.splitterEx1.BackColor = System.Drawing.SystemColors.Control;
            this.splitterEx1.BevelStyle = Meltalix.TBevelStyle.RaisedInner;
            this.splitterEx1.Location = new System.Drawing.Point(270, 0);
            this.splitterEx1.Name = "splitterEx1";
            this.splitterEx1.ShowBevel = true;
            this.splitterEx1.Size = new System.Drawing.Size(3, 561);
            this.splitterEx1.TabIndex = 1;
            this.splitterEx1.TabStop = false;
            // 
            // panLeft
            // 
            this.panLeft.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panLeft.BackgroundImage = global::lantatro.Properties.Resources.dark_new;
            this.panLeft.Controls.Add(this.grpPage);
            this.panLeft.Controls.Add(this.btnPrint);
            this.panLeft.Controls.Add(this.btnSetPrinter);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.MaximumSize = new System.Drawing.Size(270, 0);
            this.panLeft.MinimumSize = new System.Drawing.Size(270, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(270, 561);
            this.panLeft.TabIndex = 2;
            // 
            // grpPage
            // 
            this.grpPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPage.BackColor = System.Drawing.Color.DimGray;
            this.grpPage.BackgroundImage = global::lantatro.Properties.Resources.dark_new;
            this.grpPage.Controls.Add(this.btnOppositeSidesYes);
            this.grpPage.Controls.Add(this.btnOppositeSidesNo);
            this.grpPage.Controls.Add(this.inpLeft);
            this.grpPage.Controls.Add(this.inpBottom);
            this.grpPage.Controls.Add(this.inpRight);
            this.grpPage.Controls.Add(this.inpTop);
            this.grpPage.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.grpPage.Location = new System.Drawing.Point(12, 60);
            this.grpPage.Name = "grpPage";
            this.grpPage.Size = new System.Drawing.Size(247, 105);
            this.grpPage.TabIndex = 8;
            this.grpPage.TabStop = false;
            this.grpPage.Text = " Seitenränder (mm) ";
            // 
            // btnOppositeSidesYes
            // 
            this.btnOppositeSidesYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOppositeSidesYes.BackColor = System.Drawing.Color.SteelBlue;
            this.btnOppositeSidesYes.BackgroundImage = global::lantatro.Properties.Resources.paper_align_2;
            this.btnOppositeSidesYes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOppositeSidesYes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnOppositeSidesYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOppositeSidesYes.InitialImage = global::lantatro.Properties.Resources.paper_align_2;
            this.btnOppositeSidesYes.Location = new System.Drawing.Point(205, 64);
            this.btnOppositeSidesYes.Name = "btnOppositeSidesYes";
            this.btnOppositeSidesYes.Size = new System.Drawing.Size(30, 30);
            this.btnOppositeSidesYes.TabIndex = 8;
            this.btnOppositeSidesYes.TabStop = false;
            this.btnOppositeSidesYes.Click += new System.EventHandler(this.Actions);
            // 
            // btnOppositeSidesNo
            // 
            this.btnOppositeSidesNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOppositeSidesNo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOppositeSidesNo.BackgroundImage = global::lantatro.Properties.Resources.paper_align_1;
            this.btnOppositeSidesNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOppositeSidesNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnOppositeSidesNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOppositeSidesNo.InitialImage = global::lantatro.Properties.Resources.paper_align_1;
            this.btnOppositeSidesNo.Location = new System.Drawing.Point(205, 29);
            this.btnOppositeSidesNo.Name = "btnOppositeSidesNo";
            this.btnOppositeSidesNo.Size = new System.Drawing.Size(30, 30);
            this.btnOppositeSidesNo.TabIndex = 8;
            this.btnOppositeSidesNo.TabStop = false;
            this.btnOppositeSidesNo.Click += new System.EventHandler(this.Actions);
            // 
            // inpLeft
            // 
            this.inpLeft.Format = "";
            this.inpLeft.Location = new System.Drawing.Point(12, 49);
            this.inpLeft.Name = "inpLeft";
            this.inpLeft.Size = new System.Drawing.Size(40, 29);
            this.inpLeft.TabIndex = 0;
            this.inpLeft.Text = "25";
            this.inpLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inpLeft.Value = 25;
            this.inpLeft.TextChanged += new System.EventHandler(this.Actions);
            // 
            // inpBottom
            // 
            this.inpBottom.Format = "";
            this.inpBottom.Location = new System.Drawing.Point(75, 66);
            this.inpBottom.Name = "inpBottom";
            this.inpBottom.Size = new System.Drawing.Size(40, 29);
            this.inpBottom.TabIndex = 0;
            this.inpBottom.Text = "10";
            this.inpBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inpBottom.Value = 10;
            this.inpBottom.TextChanged += new System.EventHandler(this.Actions);
            // 
            // inpRight
            // 
            this.inpRight.Format = "";
            this.inpRight.Location = new System.Drawing.Point(138, 49);
            this.inpRight.Name = "inpRight";
            this.inpRight.Size = new System.Drawing.Size(40, 29);
            this.inpRight.TabIndex = 0;
            this.inpRight.Text = "10";
            this.inpRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inpRight.Value = 10;
            this.inpRight.TextChanged += new System.EventHandler(this.Actions);
            // 
            // inpTop
            // 
            this.inpTop.Format = "";
            this.inpTop.Location = new System.Drawing.Point(75, 31);
            this.inpTop.Name = "inpTop";
            this.inpTop.Size = new System.Drawing.Size(40, 29);
            this.inpTop.TabIndex = 0;
            this.inpTop.Text = "10";
            this.inpTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inpTop.Value = 10;
            this.inpTop.TextChanged += new System.EventHandler(this.Actions);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(127, 183);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(132, 37);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Drucken";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.Actions);
            // 
            // btnSetPrinter
            // 
            this.btnSetPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetPrinter.Location = new System.Drawing.Point(12, 12);
            this.btnSetPrinter.Name = "btnSetPrinter";
            this.btnSetPrinter.Size = new System.Drawing.Size(247, 39);
            this.btnSetPrinter.TabIndex = 1;
            this.btnSetPrinter.UseVisualStyleBackColor = true;
            this.btnSetPrinter.Click += new System.EventHandler(this.Actions);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ppcViewer);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(273, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(611, 561);
            this.panel2.TabIndex = 3;
            // 
            // DlgPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitterEx1);
            this.Controls.Add(this.panLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "DlgPrint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drucken";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgPrint_FormClosing);
            this.Shown += new System.EventHandler(this.DlgPrint_Shown);
            this.panLeft.ResumeLayout(false);
            this.grpPage.ResumeLayout(false);
            this.grpPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOppositeSidesYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOppositeSidesNo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PrintDialog printDialog;
        private Meltalix.SplitterEx splitterEx1;
        private System.Windows.Forms.Panel panLeft;
        private System.Windows.Forms.Panel panel2;
        public Meltalix.PrintPreviewControlEx ppcViewer;
        private System.Windows.Forms.Button btnSetPrinter;
        private System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.TrackBar previewPages;
        private System.Windows.Forms.GroupBox grpPage;
        private System.Windows.Forms.PictureBox btnOppositeSidesYes;
        private System.Windows.Forms.PictureBox btnOppositeSidesNo;
        public Meltalix.TextBoxInt inpLeft;
        public Meltalix.TextBoxInt inpBottom;
        public Meltalix.TextBoxInt inpRight;
        public Meltalix.TextBoxInt inpTop;
    }
}
