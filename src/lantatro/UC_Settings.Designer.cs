namespace lantatro {
    partial class UC_Settings {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.myprops = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // myprops
            // 
            this.myprops.BackColor = System.Drawing.Color.SteelBlue;
            this.myprops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myprops.HelpBackColor = System.Drawing.SystemColors.Info;
            this.myprops.LargeButtons = true;
            this.myprops.LineColor = System.Drawing.SystemColors.ButtonFace;
            this.myprops.Location = new System.Drawing.Point(0, 0);
            this.myprops.Name = "myprops";
            this.myprops.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.myprops.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myprops.Size = new System.Drawing.Size(845, 500);
            this.myprops.TabIndex = 0;
            this.myprops.ToolbarVisible = false;
            this.myprops.ViewBackColor = System.Drawing.Color.AliceBlue;
            // 
            // UC_Settings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.myprops);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Name = "conSettings";
            this.Size = new System.Drawing.Size(845, 500);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.PropertyGrid myprops;
    }
}
