/*
 * Main window: a toolbar switches between six pages stacked in one container, and TDaten, built
 * from this form, holds the data behind them. The constructor builds the controls, then the data,
 * then sizes the pages, so FormSize runs after every panel exists. Shown restores the saved window
 * position and shows the client page. FormClosing offers to save, then hands the window state back
 * before releasing the data. TFormPos holds that window position.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Meltalix;

namespace lantatro;

public class F_LANTATRO : Form
{
    public static F_LANTATRO f_lantatro { get; private set; }

    public DlgPrint dlgPrint;
    internal TDaten daten;
    private ToolStripButton lastTsb;
    private IContainer components;
    private ToolStripButton btnClient;
    private ToolStripButton btnArticle;
    private ToolStripButton btnSales;
    private ToolStripButton btnClients;
    private ToolStripButton btnExcel;
    public ToolStrip tsMain;
    public PanelEx panContainer;
    public UC_Clients panClients;
    public UC_Sales panSales;
    public UC_Ware panWare;
    public UC_Client panClient;
    private ToolStripButton btnWares;
    public UC_Wares panWares;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    public PanelEx panStatus;
    internal ToolStripButton btnSave;
    internal ToolStripButton btnSettings;
    internal UC_Settings panSettings;

    public F_LANTATRO()
    {
        // Set before the controls and TDaten are built, so the static instance already points to
        // this form while they are created.
        f_lantatro = this;

        InitializeComponent();

        AutoScaleMode = AutoScaleMode.Dpi;
        Helper.ControlsSetFont(this, "Calibri Light");

        panStatus.Top = 120;
        dlgPrint = new DlgPrint();

        this.BackgroundImage = Properties.Resources.dark_new;

        panContainer.BackColor = SystemColors.Control;
        panClient.BackColor = SystemColors.Control;
        panWare.BackColor = SystemColors.Control;
        panClient.panClient.BackColor = SystemColors.Control;
        panClient.panSale.BackColor = SystemColors.Control;
        panWare.panGroup.BackColor = SystemColors.Control;
        panWare.panWare.BackColor = SystemColors.Control;

        // lastTsb tracks the button of the visible page; it starts on btnClient, matching the
        // client page that Shown reveals.
        lastTsb = btnClient;
        lastTsb.BackColor = Color.SteelBlue;

        // Created after InitializeComponent, because the panels it is handed through this form
        // must already exist.
        daten = new TDaten(this);
        FormSize();
    }


    /// <summary>
    /// Places the container 30 px from each side, 85 from the top and 29 from the bottom; every
    /// page fills it with a 4 px inset. For a 984x611 client area the container is 924x497 at
    /// (30,85), each page 916x489, and the 460-wide status panel is centred at x = 492 - 230 = 262.
    /// </summary>
    private void FormSize()
    {
        Rectangle r;

        r = new Rectangle(30, 85, this.ClientRectangle.Width - 60, this.ClientRectangle.Height - 114);
        panContainer.Bounds = r;

        var r1 = new Rectangle(4, 4, r.Width - 8, r.Height - 8);

        // Parallel.Invoke waits for the action to finish, so each Bounds is set before the next
        // line runs.
        Parallel.Invoke(() => panClient.Bounds = r1);
        Parallel.Invoke(() => panWare.Bounds = r1);

        Parallel.Invoke(() => panClients.Bounds = r1);
        Parallel.Invoke(() => panWares.Bounds = r1);
        Parallel.Invoke(() => panSales.Bounds = r1);
        Parallel.Invoke(() => panSettings.Bounds = r1);

        panStatus.Left = this.ClientRectangle.Width / 2 - 230;
    }

    private void Form1_SizeChanged(object sender, EventArgs e)
    {
        Parallel.Invoke(() => FormSize());
    }

    private void ToolStripMain_Click(object sender, EventArgs e)
    {
        // Clicks are ignored while the form is disabled.
        if (!this.Enabled) return;

        var tsb = sender as ToolStripButton;

        // Export and save act without changing the visible page or the highlighted button; the
        // export thread lets this handler return before the export begins.
        if (tsb == btnExcel)
        {
            var bg = new Thread(() =>
            {
                Thread.Sleep(100);
                daten.ExportToExcel();
            });
            bg.Start();

            return;
        }
        else if (tsb == btnSave)
        {
            Parallel.Invoke(() => daten.SaveData());
            return;
        }


        // Clicking the current page again does nothing, so its list is not re-sorted and its count
        // not refreshed.
        if (lastTsb == tsb) return;

        lastTsb.BackColor = Color.LightSteelBlue;
        lastTsb = tsb;
        tsb.BackColor = Color.SteelBlue;

        // All pages are hidden first, so exactly one is shown after the switch.
        panClient.Visible = false;
        panWare.Visible = false;
        panClients.Visible = false;
        panWares.Visible = false;
        panSales.Visible = false;
        panSettings.Visible = false;

        // Matches on the Name strings set in InitializeComponent; renaming a button without
        // updating its case leaves every page hidden.
        switch (tsb.Name)
        {
            case "btnClient":
                panClient.Visible = true;
                break;
            case "btnArticle":
                panWare.Visible = true;
                break;
            case "btnClients":
                daten.Clients.Sort();
                panClients.tslCountAll.Text = "Kunden: " + daten.Clients.Count.ToString();
                panClients.Visible = true;
                break;
            case "btnWares":
                daten.Wares.Sort();
                panWares.tslCountAll.Text = "Artikel: " + daten.Wares.Count.ToString();
                panWares.Visible = true;
                break;
            case "btnSales":
                daten.SaleItems.Sort();
                panSales.tslCountAll.Text = "Verkäufe: " + daten.SaleItems.Count.ToString();
                panSales.Visible = true;
                break;
            case "btnSettings":
                panSettings.Visible = true;
                panSettings.SetPropertyGridColumnWidth(panSettings.myprops, 220);
                break;
        }
    }

    private void Form1_Shown(object sender, EventArgs e)
    {
        // Without a saved settings file, the current bounds are recorded instead so MainFormPos
        // starts with a real position.
        if (daten.IniExists)
        {
            this.StartPosition = FormStartPosition.Manual;

            panClients.tsmItems_CheckedChanged(null, null);
            panWares.tsmItems_CheckedChanged(null, null);
            panSales.tsmItems_CheckedChanged(null, null);

            this.Bounds = daten.MainFormPos.Bounds;

            if (daten.MainFormPos.Maximized) this.WindowState = FormWindowState.Maximized;
        }
        else
        {
            daten.MainFormPos.Bounds = this.Bounds;
        }

        panSettings.Visible = false;
        tsMain.Visible = true;
        panClient.Visible = true;
        panContainer.Visible = true;

        if (panClient.tvClients.Nodes.Count > 0) panClient.tvClients.SelectedNode = panClient.tvClients.Nodes[0];
        if (panWare.tvWare.Nodes.Count > 0) panWare.tvWare.SelectedNode = panWare.tvWare.Nodes[0];

        panClient.tvClients.Focus();
        panWare.tvWare.Focus();
    }

    /// <summary>
    /// Yes saves and waits for it to finish, No closes without saving, and Cancel keeps the form
    /// open and skips the rest.
    /// </summary>
    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (daten.ModifiedData)
        {
            DialogResult result = MessageBox.Show("Die Daten wurden geändert aber noch nicht gespeichert. Sollen Sie gespeichert werden?", "Warnung", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) Parallel.Invoke(() => daten.SaveData());
            if (result == DialogResult.Cancel) e.Cancel = true;
        }

        if (!e.Cancel && daten != null)
        {
            daten.MainFormPos.Maximized = this.WindowState == FormWindowState.Maximized;
            daten.Free();
        }
    }

    /// <summary>
    /// ResizeEnd is not raised when maximizing, so the stored bounds stay those of the normal
    /// window and Maximized is tracked separately at closing.
    /// </summary>
    private void Form1_ResizeEnd(object sender, EventArgs e)
    {
        if (daten != null) daten.MainFormPos.Bounds = this.Bounds;
    }

    /// <summary>
    /// Only buttons change; separators keep their style.
    /// </summary>
    public void setMainCaption(ToolStrip toolStrip, bool show)
    {
        var myds = show ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;

        for (int i = 0; i < toolStrip.Items.Count; i++)
        {
            if (toolStrip.Items[i] is ToolStripButton) (toolStrip.Items[i] as ToolStripButton).DisplayStyle = myds;
        }
    }

    /// <summary>
    /// With captions the two inner toolbars grow from 54 to 70 px, and their panels' size handlers
    /// are called so the content moves to match.
    /// </summary>
    public void setSecondCaption(bool show)
    {
        var myds = show ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
        int h = show ? 70 : 54;

        this.setSecondCaption(panClient.tsClient, myds, h);
        this.setSecondCaption(panWare.tsWare, myds, h);

        panClient.conClient_SizeChanged(null, null);
        panWare.conWare_SizeChanged(null, null);
    }

    private void setSecondCaption(ToolStrip toolStrip, ToolStripItemDisplayStyle style, int height)
    {
        toolStrip.Height = height;

        for (int i = 0; i < toolStrip.Items.Count; i++)
        {
            if (toolStrip.Items[i] is ToolStripButton) (toolStrip.Items[i] as ToolStripButton).DisplayStyle = style;
        }
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every control and gives each button the Name that ToolStripMain_Click switches on.
    /// The AutoScaleMode of None set here is replaced by Dpi in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LANTATRO));
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnClient = new System.Windows.Forms.ToolStripButton();
            this.btnArticle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClients = new System.Windows.Forms.ToolStripButton();
            this.btnWares = new System.Windows.Forms.ToolStripButton();
            this.btnSales = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnExcel = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.panContainer = new Meltalix.PanelEx();
            this.panSettings = new lantatro.UC_Settings();
            this.panWares = new lantatro.UC_Wares();
            this.panClients = new lantatro.UC_Clients();
            this.panSales = new lantatro.UC_Sales();
            this.panWare = new lantatro.UC_Ware();
            this.panClient = new lantatro.UC_Client();
            this.panStatus = new Meltalix.PanelEx();
            this.tsMain.SuspendLayout();
            this.panContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tsMain.AutoSize = false;
            this.tsMain.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsMain.BackgroundImage = global::lantatro.Properties.Resources.dark__20;
            this.tsMain.CanOverflow = false;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMain.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.ImageScalingSize = new System.Drawing.Size(50, 50);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClient,
            this.btnArticle,
            this.toolStripSeparator1,
            this.btnClients,
            this.btnWares,
            this.btnSales,
            this.toolStripSeparator2,
            this.btnSettings,
            this.btnExcel,
            this.btnSave});
            this.tsMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(984, 54);
            this.tsMain.TabIndex = 3;
            this.tsMain.Text = "toolStrip2";
            // 
            // btnClient
            // 
            this.btnClient.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClient.Image = global::lantatro.Properties.Resources.p_kunden;
            this.btnClient.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClient.Name = "btnClient";
            this.btnClient.Size = new System.Drawing.Size(54, 51);
            this.btnClient.Text = "Kunden";
            this.btnClient.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // btnArticle
            // 
            this.btnArticle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnArticle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnArticle.Image = global::lantatro.Properties.Resources.p_artikel;
            this.btnArticle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnArticle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnArticle.Name = "btnArticle";
            this.btnArticle.Size = new System.Drawing.Size(54, 51);
            this.btnArticle.Text = "Artikel";
            this.btnArticle.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // btnClients
            // 
            this.btnClients.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClients.Image = global::lantatro.Properties.Resources.p_search_client;
            this.btnClients.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClients.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClients.Name = "btnClients";
            this.btnClients.Size = new System.Drawing.Size(54, 51);
            this.btnClients.Text = "Kunden";
            this.btnClients.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // btnWares
            // 
            this.btnWares.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWares.Image = global::lantatro.Properties.Resources.p_search_ware;
            this.btnWares.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWares.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnWares.Name = "btnWares";
            this.btnWares.Size = new System.Drawing.Size(54, 51);
            this.btnWares.Text = "Artikel";
            this.btnWares.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // btnSales
            // 
            this.btnSales.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSales.Image = global::lantatro.Properties.Resources.p_search_sales;
            this.btnSales.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(54, 51);
            this.btnSales.Text = "Verkäufe";
            this.btnSales.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 54);
            // 
            // btnSettings
            // 
            this.btnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSettings.Image = global::lantatro.Properties.Resources.p_setting;
            this.btnSettings.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(54, 51);
            this.btnSettings.Text = "Einstellungen";
            this.btnSettings.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExcel.Image = global::lantatro.Properties.Resources.p_excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(54, 51);
            this.btnExcel.Text = "zu Excel";
            this.btnExcel.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::lantatro.Properties.Resources.p_speichern;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(54, 51);
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.ToolStripMain_Click);
            // 
            // panContainer
            // 
            this.panContainer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.panContainer.BevelDistance = 1;
            this.panContainer.BevelInner = Meltalix.TBevelStyle.Sunken;
            this.panContainer.BevelInnerColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panContainer.BevelInnerEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panContainer.BevelInnerWidth = 1;
            this.panContainer.BevelKind = Meltalix.TBevelStyle.None;
            this.panContainer.BevelKindColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panContainer.BevelKindEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panContainer.BevelKindWidth = 1;
            this.panContainer.BevelOuter = Meltalix.TBevelStyle.RaisedInner;
            this.panContainer.BevelOuterColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panContainer.BevelOuterEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panContainer.BevelOuterWidth = 1;
            this.panContainer.BoxShadow = false;
            this.panContainer.BoxShadowColorEnd = System.Drawing.SystemColors.Control;
            this.panContainer.BoxShadowColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panContainer.BoxShadowPosition = Meltalix.TBoxShadowPosition.Bottom;
            this.panContainer.BoxShadowWidth = 10;
            this.panContainer.Controls.Add(this.panSettings);
            this.panContainer.Controls.Add(this.panWares);
            this.panContainer.Controls.Add(this.panClients);
            this.panContainer.Controls.Add(this.panSales);
            this.panContainer.Controls.Add(this.panWare);
            this.panContainer.Controls.Add(this.panClient);
            this.panContainer.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.panContainer.ForeColor = System.Drawing.Color.White;
            this.panContainer.GradientAngle = 90;
            this.panContainer.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panContainer.GradientShow = false;
            this.panContainer.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panContainer.Image = null;
            this.panContainer.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panContainer.ImageBevel = Meltalix.TBevelStyle.None;
            this.panContainer.ImageBevelColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panContainer.ImageBevelEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panContainer.ImageBevelWidth = 1;
            this.panContainer.ImageGap = 5;
            this.panContainer.ImageProportional = true;
            this.panContainer.ImageSize = new System.Drawing.Size(0, 0);
            this.panContainer.Location = new System.Drawing.Point(12, 103);
            this.panContainer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panContainer.Name = "panContainer";
            this.panContainer.Padding = new System.Windows.Forms.Padding(10);
            this.panContainer.Size = new System.Drawing.Size(960, 497);
            this.panContainer.TabIndex = 0;
            this.panContainer.Text = "panelEx2";
            this.panContainer.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.panContainer.TextOutlineColor = System.Drawing.Color.White;
            this.panContainer.TextPadding = new System.Windows.Forms.Padding(5);
            this.panContainer.TextShadow = false;
            this.panContainer.TextShadowColor = System.Drawing.Color.Black;
            this.panContainer.TextShadowWidth = 1;
            this.panContainer.TextShow = false;
            this.panContainer.TextStyle = Meltalix.TTextStyle.Outline;
            this.panContainer.Visible = false;
            // 
            // panSettings
            // 
            this.panSettings.BackColor = System.Drawing.SystemColors.Control;
            this.panSettings.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panSettings.Location = new System.Drawing.Point(335, 135);
            this.panSettings.Name = "panSettings";
            this.panSettings.Size = new System.Drawing.Size(274, 175);
            this.panSettings.TabIndex = 5;
            // 
            // panWares
            // 
            this.panWares.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panWares.Location = new System.Drawing.Point(315, 248);
            this.panWares.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panWares.Name = "panWares";
            this.panWares.Size = new System.Drawing.Size(315, 216);
            this.panWares.TabIndex = 4;
            this.panWares.Visible = false;
            // 
            // panClients
            // 
            this.panClients.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panClients.Location = new System.Drawing.Point(19, 236);
            this.panClients.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panClients.Name = "panClients";
            this.panClients.Size = new System.Drawing.Size(230, 216);
            this.panClients.TabIndex = 3;
            this.panClients.Visible = false;
            // 
            // panSales
            // 
            this.panSales.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panSales.Location = new System.Drawing.Point(694, 248);
            this.panSales.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panSales.Name = "panSales";
            this.panSales.Size = new System.Drawing.Size(220, 224);
            this.panSales.TabIndex = 1;
            this.panSales.Visible = false;
            // 
            // panWare
            // 
            this.panWare.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panWare.Location = new System.Drawing.Point(641, 3);
            this.panWare.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panWare.Name = "panWare";
            this.panWare.Size = new System.Drawing.Size(295, 222);
            this.panWare.TabIndex = 2;
            this.panWare.Visible = false;
            // 
            // panClient
            // 
            this.panClient.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.panClient.Location = new System.Drawing.Point(19, 15);
            this.panClient.Name = "panClient";
            this.panClient.Size = new System.Drawing.Size(286, 200);
            this.panClient.TabIndex = 1;
            this.panClient.Visible = false;
            // 
            // panStatus
            // 
            this.panStatus.BackColor = System.Drawing.Color.LemonChiffon;
            this.panStatus.BackgroundImage = global::lantatro.Properties.Resources.dark_new;
            this.panStatus.BevelDistance = 5;
            this.panStatus.BevelInner = Meltalix.TBevelStyle.Etched;
            this.panStatus.BevelInnerColor = System.Drawing.Color.LemonChiffon;
            this.panStatus.BevelInnerEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panStatus.BevelInnerWidth = 1;
            this.panStatus.BevelKind = Meltalix.TBevelStyle.None;
            this.panStatus.BevelKindColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panStatus.BevelKindEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panStatus.BevelKindWidth = 1;
            this.panStatus.BevelOuter = Meltalix.TBevelStyle.Etched;
            this.panStatus.BevelOuterColor = System.Drawing.Color.LemonChiffon;
            this.panStatus.BevelOuterEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panStatus.BevelOuterWidth = 1;
            this.panStatus.BoxShadow = false;
            this.panStatus.BoxShadowColorEnd = System.Drawing.SystemColors.Control;
            this.panStatus.BoxShadowColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panStatus.BoxShadowPosition = Meltalix.TBoxShadowPosition.Bottom;
            this.panStatus.BoxShadowWidth = 10;
            this.panStatus.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.panStatus.ForeColor = System.Drawing.Color.LemonChiffon;
            this.panStatus.GradientAngle = 90;
            this.panStatus.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panStatus.GradientShow = true;
            this.panStatus.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panStatus.Image = null;
            this.panStatus.ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panStatus.ImageBevel = Meltalix.TBevelStyle.None;
            this.panStatus.ImageBevelColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panStatus.ImageBevelEdges = new Meltalix.TBevelEdges(true, true, true, true);
            this.panStatus.ImageBevelWidth = 1;
            this.panStatus.ImageGap = 5;
            this.panStatus.ImageProportional = true;
            this.panStatus.ImageSize = new System.Drawing.Size(0, 0);
            this.panStatus.Location = new System.Drawing.Point(224, 120);
            this.panStatus.Name = "panStatus";
            this.panStatus.Size = new System.Drawing.Size(460, 100);
            this.panStatus.TabIndex = 5;
            this.panStatus.Text = "panStatus";
            this.panStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.panStatus.TextOutlineColor = System.Drawing.Color.White;
            this.panStatus.TextPadding = new System.Windows.Forms.Padding(5);
            this.panStatus.TextShadow = false;
            this.panStatus.TextShadowColor = System.Drawing.SystemColors.ControlLight;
            this.panStatus.TextShadowWidth = 1;
            this.panStatus.TextShow = true;
            this.panStatus.TextStyle = Meltalix.TTextStyle.None;
            this.panStatus.Visible = false;
            // 
            // F_LANTATRO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.panStatus);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.panContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LANTATRO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.panContainer.ResumeLayout(false);
            this.ResumeLayout(false);
    }
}

/// <summary>
/// A mutable window position and size; Bounds converts to and from a Rectangle, and the paired
/// Location and Size overloads get or set two fields at once.
/// </summary>
public struct TFormPos
{
    public int Left, Top;
    public int Width, Height;
    public bool Maximized;
    public Point Location()
    {
        return new Point(Left, Top);
    }
    public void Location(int _left, int _top)
    {
        Left = _left;
        Top = _top;
    }
    public Size Size()
    {
        return new Size(Width, Height);
    }
    public void Size(int _width, int _height)
    {
        Width = _width;
        Height = _height;
    }
    public Rectangle Bounds
    {
        get { return new Rectangle(Left, Top, Width, Height); }
        set { Left = value.Left; Top = value.Top; Width = value.Width; Height = value.Height; }
    }
    /// <summary>
    /// Maximized is not part of the text.
    /// </summary>
    public override string ToString()
    {
        return string.Format("X: {0}, Y: {1}, Width: {2}, Height: {3}", Left, Top, Width, Height);
    }
}
