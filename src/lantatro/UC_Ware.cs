/*
 * Edits a two-level tree of item groups and articles: level-0 nodes carry a TCategory in Tag, and
 * level-1 nodes carry a TWare. Selecting a node runs NodeClick, which loads that object into
 * either the group panel or the article panel and sets the toolbar state. Editing a field reveals
 * the save button through ContentChanged. ToolBarButton_Click then adds, deletes or saves, writing
 * into the shared data on F_LANTATRO.f_lantatro and setting ModifiedData. While an add is pending,
 * the tree and the main toolbar stay disabled until the entry is saved or the same add button is
 * pressed again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace lantatro;

public class UC_Ware : UserControl
{
	/// <summary>
	/// True while NodeClick copies a node's values into the editors, so ContentChanged ignores the
	/// change events those assignments raise.
	/// </summary>
	private bool fillFields;

	/// <summary>
	/// True from pressing an add button until saving or pressing it again; while set, saving builds
	/// a new object instead of updating category or ware.
	/// </summary>
	private bool addNew;

	/// <summary>
	/// Objects behind the last selected node; ware is cleared for a group node, and the save path
	/// edits these when not adding.
	/// </summary>
	private TCategory category;

	private TWare ware;

	private IContainer components;

	public ToolStrip tsWare;

	private ToolStripButton tsbAddGroup;

	private ToolStripButton tsbDelGroup;

	private ToolStripButton tsbAddWare;

	private ToolStripButton tsbDelWare;

	private TextBox tbName;

	private Label lbPrice;

	private Label lbName;

	private Label lbGroup2;

	private Meltalix.TextBoxFloat tbPrice;

	private CheckBox cbActive;

	private Label lbDescription;

	public TreeView tvWare;

	public Panel panWare;

	private ToolStripSeparator tsbSeparator;

	private ToolStripButton tsbSave;

	public Panel panGroup;
	public ComboBox cbGroups;

	private TextBox tbDescription;

	private Label lbPrice2;

	private Label lbGroup1;

	private TextBox tbGroups;

	private StatusStrip sBar;

	private ToolStripStatusLabel tslCategoryId;

	private ToolStripStatusLabel tslWareId;

	public UC_Ware()
	{
		InitializeComponent();
		// With no node, both panels are hidden and only the add buttons are enabled.
		NodeClick(null);
	}

	/// <summary>
	/// Tagged nodes keep their x but get width (bounds width + text width + 6) / 2: for bounds
	/// x=20, width 40 and text width 94, offSet is 100, x goes 70 then back to 20, width goes 140
	/// then 70.
	/// </summary>
	private Rectangle NodeBounds(TreeNode node)
	{
		Rectangle itemRect = node.Bounds;
		if (node.Tag != null)
		{
			Graphics g = tvWare.CreateGraphics();
			int offSet = (int)g.MeasureString(node.Text, tvWare.Font).Width + 6;
			itemRect.Offset(offSet / 2, 0);
			itemRect = Rectangle.Inflate(itemRect, offSet / 2, 0);
			itemRect.Width /= 2;
			g.Dispose();
		}
		return itemRect;
	}

	/// <summary>
	/// Only the selected node is painted by hand, in SteelBlue, or in grey while the tree is
	/// disabled during an add; every other node uses default drawing.
	/// </summary>
	private void tvWare_DrawNode(object sender, DrawTreeNodeEventArgs e)
	{
		Rectangle itemRect = NodeBounds(e.Node);
		Font font = e.Node.NodeFont;
		if (font == null)
		{
			font = ((TreeView)sender).Font;
		}
		if ((e.State & TreeNodeStates.Selected) != 0)
		{
			if (tvWare.Enabled)
			{
				e.Graphics.FillRectangle(Brushes.SteelBlue, itemRect);
				e.Graphics.DrawString(e.Node.Text, font, Brushes.White, Rectangle.Inflate(itemRect, 2, 0));
			}
			else
			{
				e.Graphics.FillRectangle(Brushes.DarkGray, itemRect);
				e.Graphics.DrawString(e.Node.Text, font, Brushes.Gray, Rectangle.Inflate(itemRect, 2, 0));
			}
		}
		else
		{
			e.DrawDefault = true;
		}
	}

	/// <summary>
	/// Paints a gradient between a LightSteelBlue-like tone and half-transparent white over the
	/// strip's bounds; the brush is disposed after each paint.
	/// </summary>
	private void tsWare_Paint(object sender, PaintEventArgs e)
	{
		Rectangle rect = tsWare.Bounds;
		LinearGradientBrush br = new LinearGradientBrush(rect, Color.FromArgb(255, 176, 196, 222), Color.FromArgb(175, 255, 255, 255), 270f);
		e.Graphics.FillRectangle(br, rect);
		br.Dispose();
	}

	/// <summary>
	/// Greys the tree text while an add is pending, to match the grey selection drawn in
	/// tvWare_DrawNode.
	/// </summary>
	private void tvWare_EnabledChanged(object sender, EventArgs e)
	{
		if (tvWare.Enabled)
		{
			tvWare.ForeColor = Color.Black;
		}
		else
		{
			tvWare.ForeColor = Color.Gray;
		}
	}

	public void NodeClick(TreeNode _node)
	{
		if (_node == null)
		{
			panGroup.Visible = false;
			panWare.Visible = false;
			tsbAddGroup.Enabled = true;
			tsbDelGroup.Enabled = false;
			tsbAddWare.Enabled = true;
			tsbDelWare.Enabled = false;
			tsbSave.Visible = false;
			tsbSeparator.Visible = false;
		}
		else
		{
			// Set before the field assignments so their change events do not show the save button;
			// cleared at the end.
			fillFields = true;
			if (_node.Level == 0)
			{
				category = (_node.Tag as TCategory);
				ware = null;
				tbGroups.Text = category.Name;
			}
			if (_node.Level == 1)
			{
				// An article node's group comes from its parent node, so category is set for both
				// levels.
				category = (_node.Parent.Tag as TCategory);
				ware = (_node.Tag as TWare);
				if (ware != null)
				{
					cbGroups.SelectedItem = ware.Category;
					tbName.Text = ware.Name;
					tbPrice.Value = ware.Price;
					cbActive.Checked = ware.Active;
					tbDescription.Text = ware.Description;
				}
			}
			panGroup.Visible = (_node.Level == 0);
			panWare.Visible = (_node.Level == 1);
			tsbAddGroup.Enabled = true;
			// A group can only be deleted when its tree node has no child nodes, that is, when it
			// holds no articles.
			tsbDelGroup.Enabled = (category != null && category.NodeCategory.FirstNode == null);
			tsbAddWare.Enabled = true;
			tsbDelWare.Enabled = (_node.Level == 1 && ware != null);
			tsbSave.Visible = false;
			tsbSeparator.Visible = false;
			tslCategoryId.Text = "";
			tslWareId.Text = "";
			if (category != null)
			{
				tslCategoryId.Text = "Gruppe Id: " + category.Id;
			}
			if (ware != null)
			{
				tslWareId.Text = "Artikel Id: " + ware.Id;
			}
			fillFields = false;
		}
	}

	private void tvWare_AfterSelect(object sender, TreeViewEventArgs e)
	{
		NodeClick(e.Node);
	}

	/// <summary>
	/// Shows save only for user edits, and only while a group or article panel is visible.
	/// </summary>
	private void ContentChanged(object sender, EventArgs e)
	{
		if (!fillFields && (panGroup.Visible || panWare.Visible))
		{
			tsbSeparator.Visible = true;
			tsbSave.Visible = true;
		}
	}

	/// <summary>
	/// Shared by all toolbar buttons and dispatched on the button's Name; every branch except save
	/// returns at the tsbSave check below.
	/// </summary>
	private void ToolBarButton_Click(object sender, EventArgs e)
	{
		ToolStripButton tsb = sender as ToolStripButton;
		if (tsb.Name == "tsbAddGroup")
		{
			// Second press of the add button cancels the add and restores the view of the selected
			// node.
			if (addNew)
			{
				addNew = false;
				tsbAddGroup.BackColor = Color.LightSteelBlue;
				F_LANTATRO.f_lantatro.tsMain.Enabled = true;
				tvWare.Enabled = true;
				NodeClick(tvWare.SelectedNode);
			}
			else
			{
				tbGroups.Text = "";
				F_LANTATRO.f_lantatro.tsMain.Enabled = false;
				tvWare.Enabled = false;
				tsbAddGroup.BackColor = Color.SteelBlue;
				tsbDelGroup.Enabled = false;
				tsbAddWare.Enabled = false;
				tsbDelWare.Enabled = false;
				tsbSeparator.Visible = true;
				tsbSave.Visible = true;
				panWare.Visible = false;
				panGroup.Visible = true;
				tbGroups.Focus();
				addNew = true;
			}
		}
		if (tsb.Name == "tsbDelGroup" && MessageBox.Show("Wollen Sie die markierte Gruppe löschen?", "Gruppe löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			F_LANTATRO.f_lantatro.daten.Categories.Remove(tvWare.SelectedNode.Tag as TCategory);
			F_LANTATRO.f_lantatro.daten.ModifiedData = true;
		}
		if (tsb.Name == "tsbAddWare")
		{
			if (addNew)
			{
				addNew = false;
				tsbAddWare.BackColor = Color.LightSteelBlue;
				F_LANTATRO.f_lantatro.tsMain.Enabled = true;
				tvWare.Enabled = true;
				NodeClick(tvWare.SelectedNode);
			}
			else
			{
				// Preselects the selected node's group, or its parent's group for an article node;
				// with nothing selected, no group is chosen.
				cbGroups.SelectedItem = ((tvWare.SelectedNode == null) ? null : ((tvWare.SelectedNode.Level != 0) ? (tvWare.SelectedNode.Parent.Tag as TCategory) : (tvWare.SelectedNode.Tag as TCategory)));
				tbName.Text = "";
				tbPrice.Value = 0f;
				cbActive.Checked = true;
				tbDescription.Text = "";
				F_LANTATRO.f_lantatro.tsMain.Enabled = false;
				tvWare.Enabled = false;
				tsbAddGroup.Enabled = false;
				tsbDelGroup.Enabled = false;
				tsbAddWare.BackColor = Color.SteelBlue;
				tsbDelWare.Enabled = false;
				tsbSeparator.Visible = true;
				tsbSave.Visible = true;
				panGroup.Visible = false;
				panWare.Visible = true;
				addNew = true;
			}
		}
		if (tsb.Name == "tsbDelWare" && MessageBox.Show("Wollen Sie den markierten Artikel löschen?", "Artikel löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			F_LANTATRO.f_lantatro.daten.Wares.Remove(tvWare.SelectedNode.Tag as TWare, false);
			F_LANTATRO.f_lantatro.daten.ModifiedData = true;
		}
		if (tsb.Name != "tsbSave")
		{
			return;
		}
		// The visible panel decides whether a group or an article is saved.
		if (panGroup.Visible)
		{
			if (tbGroups.Text.Trim() == "")
			{
				MessageBox.Show("Die Artikelgruppe darf nicht leer sein.");
				return;
			}
			TCategory cat = addNew ? new TCategory() : category;
			cat.Name = tbGroups.Text.Trim();
			// Renaming an existing group updates its node text and re-sorts both the tree and the
			// Categories list.
			if (!addNew && cat.NodeCategory.Text != cat.Name)
			{
				tvWare.BeginUpdate();
				cat.NodeCategory.Text = cat.Name;
				tvWare.Sort();
				tvWare.EndUpdate();
				F_LANTATRO.f_lantatro.daten.Categories.Sort();
			}
			if (addNew)
			{
				F_LANTATRO.f_lantatro.daten.Categories.Add(cat);
			}
		}
		if (panWare.Visible)
		{
			if (cbGroups.SelectedItem == null || tbName.Text.Trim() == "")
			{
				MessageBox.Show("Die Artikelgruppe und der Artikelname darf nicht leer sein.");
				return;
			}
			TWare w = addNew ? new TWare() : ware;
			// The old group and name are captured before being overwritten, so a move or rename
			// can be detected afterwards.
			TCategory oldCat = w.Category;
			TCategory newCat = cbGroups.SelectedItem as TCategory;
			string oldName = w.Name;
			w.Category = cbGroups.SelectedItem as TCategory;
			w.Name = tbName.Text.Trim();
			// Parsed with the current culture; text that cannot be parsed throws a
			// FormatException.
			w.Price = Convert.ToSingle(tbPrice.Text);
			w.Active = cbActive.Checked;
			w.Description = tbDescription.Text;
			if (!addNew)
			{
				// Moving to another group takes the article out of the old group, adds it to the
				// new one, then re-selects its node so the user keeps it in view.
				if (oldCat != newCat)
				{
					tvWare.BeginUpdate();
					oldCat.RemoveWare(w);
					w.Category = newCat;
					w.Category.AddWare(w);
					tvWare.Sort();
					tvWare.SelectedNode = w.NodeWare;
					w.NodeWare.EnsureVisible();
					tvWare.EndUpdate();
				}
				else if (oldName != w.Name)
				{
					tvWare.BeginUpdate();
					w.NodeWare.Text = w.Name;
					tvWare.Sort();
					tvWare.SelectedNode = w.NodeWare;
					w.NodeWare.EnsureVisible();
					tvWare.EndUpdate();
				}
			}
			else
			{
				F_LANTATRO.f_lantatro.daten.Wares.Add(w);
			}
		}
		// Any completed save leaves add mode, re-enables the tree and main toolbar, and refreshes
		// the panels from the selected node.
		F_LANTATRO.f_lantatro.daten.ModifiedData = true;
		addNew = false;
		tsbAddGroup.BackColor = Color.LightSteelBlue;
		tsbAddWare.BackColor = Color.LightSteelBlue;
		F_LANTATRO.f_lantatro.tsMain.Enabled = true;
		tvWare.Enabled = true;
		NodeClick(tvWare.SelectedNode);
	}

	/// <summary>
	/// Tree gets 35% of the width and the panels the rest: at 845 x 500 the tree is 290 wide, the
	/// panels start at x=305 with width 532, and all are 380 high.
	/// </summary>
	public void conWare_SizeChanged(object sender, EventArgs e)
	{
		tvWare.SetBounds(10, tsWare.Height + 10, (int)(base.Width * 0.35f) - 5, base.Height - tsWare.Height - 50);
		panGroup.SetBounds((int)(base.Width * 0.35f) + 10, tsWare.Height + 10, (int)(base.Width * 0.65f) - 17, base.Height - tsWare.Height - 50);
		panWare.SetBounds((int)(base.Width * 0.35f) + 10, tsWare.Height + 10, (int)(base.Width * 0.65f) - 17, base.Height - tsWare.Height - 50);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the layout; every editor's change event goes to ContentChanged, and save plus
	/// separator start hidden.
	/// </summary>
	private void InitializeComponent()
	{
		tsWare = new System.Windows.Forms.ToolStrip();
		tsbAddGroup = new System.Windows.Forms.ToolStripButton();
		tsbDelGroup = new System.Windows.Forms.ToolStripButton();
		tsbAddWare = new System.Windows.Forms.ToolStripButton();
		tsbDelWare = new System.Windows.Forms.ToolStripButton();
		tsbSeparator = new System.Windows.Forms.ToolStripSeparator();
		tsbSave = new System.Windows.Forms.ToolStripButton();
		tvWare = new System.Windows.Forms.TreeView();
		tbName = new System.Windows.Forms.TextBox();
		cbGroups = new System.Windows.Forms.ComboBox();
		lbPrice = new System.Windows.Forms.Label();
		lbName = new System.Windows.Forms.Label();
		lbGroup2 = new System.Windows.Forms.Label();
		tbPrice = new Meltalix.TextBoxFloat();
		cbActive = new System.Windows.Forms.CheckBox();
		lbDescription = new System.Windows.Forms.Label();
		panWare = new System.Windows.Forms.Panel();
		lbPrice2 = new System.Windows.Forms.Label();
		tbDescription = new System.Windows.Forms.TextBox();
		panGroup = new System.Windows.Forms.Panel();
		lbGroup1 = new System.Windows.Forms.Label();
		tbGroups = new System.Windows.Forms.TextBox();
		sBar = new System.Windows.Forms.StatusStrip();
		tslCategoryId = new System.Windows.Forms.ToolStripStatusLabel();
		tslWareId = new System.Windows.Forms.ToolStripStatusLabel();
		tsWare.SuspendLayout();
		panWare.SuspendLayout();
		panGroup.SuspendLayout();
		sBar.SuspendLayout();
		base.SuspendLayout();
		tsWare.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		tsWare.AutoSize = false;
		tsWare.BackColor = System.Drawing.Color.LightSteelBlue;
		tsWare.Dock = System.Windows.Forms.DockStyle.None;
		tsWare.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		tsWare.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
		tsWare.ImageScalingSize = new System.Drawing.Size(50, 50);
		tsWare.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { tsbAddGroup, tsbDelGroup, tsbAddWare, tsbDelWare, tsbSeparator, tsbSave });
		tsWare.Location = new System.Drawing.Point(0, 0);
		tsWare.Name = "tsWare";
		tsWare.Size = new System.Drawing.Size(847, 70);
		tsWare.TabIndex = 3;
		tsWare.Text = "toolStrip1";
		tsWare.Paint += new System.Windows.Forms.PaintEventHandler(tsWare_Paint);
		tsbAddGroup.ForeColor = System.Drawing.Color.Black;
		tsbAddGroup.Image = lantatro.Properties.Resources.p_group_add;
		tsbAddGroup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		tsbAddGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbAddGroup.Name = "tsbAddGroup";
		tsbAddGroup.Size = new System.Drawing.Size(104, 67);
		tsbAddGroup.Text = "neue Gruppe";
		tsbAddGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		tsbAddGroup.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		tsbAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		tsbAddGroup.Click += new System.EventHandler(ToolBarButton_Click);
		tsbDelGroup.ForeColor = System.Drawing.Color.Black;
		tsbDelGroup.Image = lantatro.Properties.Resources.p_group_del;
		tsbDelGroup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		tsbDelGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbDelGroup.Name = "tsbDelGroup";
		tsbDelGroup.Size = new System.Drawing.Size(123, 67);
		tsbDelGroup.Text = "Gruppe löschen";
		tsbDelGroup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		tsbDelGroup.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		tsbDelGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		tsbDelGroup.Click += new System.EventHandler(ToolBarButton_Click);
		tsbAddWare.ForeColor = System.Drawing.Color.Black;
		tsbAddWare.Image = lantatro.Properties.Resources.p_artikel_add;
		tsbAddWare.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		tsbAddWare.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbAddWare.Name = "tsbAddWare";
		tsbAddWare.Size = new System.Drawing.Size(103, 67);
		tsbAddWare.Text = "neuer Artikel";
		tsbAddWare.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		tsbAddWare.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		tsbAddWare.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		tsbAddWare.Click += new System.EventHandler(ToolBarButton_Click);
		tsbDelWare.ForeColor = System.Drawing.Color.Black;
		tsbDelWare.Image = lantatro.Properties.Resources.p_artikel_del;
		tsbDelWare.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		tsbDelWare.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbDelWare.Name = "tsbDelWare";
		tsbDelWare.Size = new System.Drawing.Size(116, 67);
		tsbDelWare.Text = "Artikel löschen";
		tsbDelWare.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		tsbDelWare.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		tsbDelWare.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		tsbDelWare.Click += new System.EventHandler(ToolBarButton_Click);
		tsbSeparator.Name = "tsbSeparator";
		tsbSeparator.Size = new System.Drawing.Size(6, 70);
		tsbSeparator.Visible = false;
		tsbSave.ForeColor = System.Drawing.Color.Black;
		tsbSave.Image = lantatro.Properties.Resources.p_ok;
		tsbSave.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
		tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
		tsbSave.Name = "tsbSave";
		tsbSave.Size = new System.Drawing.Size(105, 67);
		tsbSave.Text = "Übernehmen";
		tsbSave.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
		tsbSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
		tsbSave.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
		tsbSave.Visible = false;
		tsbSave.Click += new System.EventHandler(ToolBarButton_Click);
		tvWare.Anchor = System.Windows.Forms.AnchorStyles.None;
		tvWare.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
		tvWare.ForeColor = System.Drawing.Color.Black;
		tvWare.FullRowSelect = true;
		tvWare.HideSelection = false;
		tvWare.Location = new System.Drawing.Point(10, 80);
		tvWare.Name = "tvWare";
		tvWare.Size = new System.Drawing.Size(350, 380);
		tvWare.TabIndex = 5;
		tvWare.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(tvWare_DrawNode);
		tvWare.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tvWare_AfterSelect);
		tvWare.EnabledChanged += new System.EventHandler(tvWare_EnabledChanged);
		tbName.ForeColor = System.Drawing.Color.Black;
		tbName.Location = new System.Drawing.Point(140, 32);
		tbName.Name = "tbName";
		tbName.Size = new System.Drawing.Size(240, 29);
		tbName.TabIndex = 14;
		tbName.TextChanged += new System.EventHandler(ContentChanged);
		cbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cbGroups.ForeColor = System.Drawing.Color.Black;
		cbGroups.Location = new System.Drawing.Point(140, 0);
		cbGroups.Name = "cbGroups";
		cbGroups.Size = new System.Drawing.Size(240, 29);
		cbGroups.TabIndex = 13;
		cbGroups.SelectedIndexChanged += new System.EventHandler(ContentChanged);
		cbGroups.TextChanged += new System.EventHandler(ContentChanged);
		lbPrice.AutoSize = true;
		lbPrice.ForeColor = System.Drawing.Color.Black;
		lbPrice.Location = new System.Drawing.Point(10, 67);
		lbPrice.Name = "lbPrice";
		lbPrice.Size = new System.Drawing.Size(47, 21);
		lbPrice.TabIndex = 11;
		lbPrice.Text = "Preis:";
		lbName.AutoSize = true;
		lbName.ForeColor = System.Drawing.Color.Black;
		lbName.Location = new System.Drawing.Point(10, 35);
		lbName.Name = "lbName";
		lbName.Size = new System.Drawing.Size(97, 21);
		lbName.TabIndex = 12;
		lbName.Text = "Artikelname:";
		lbGroup2.AutoSize = true;
		lbGroup2.ForeColor = System.Drawing.Color.Black;
		lbGroup2.Location = new System.Drawing.Point(10, 3);
		lbGroup2.Name = "lbGroup2";
		lbGroup2.Size = new System.Drawing.Size(108, 21);
		lbGroup2.TabIndex = 10;
		lbGroup2.Text = "Artikelgruppe:";
		tbPrice._Enter = false;
		tbPrice.BackColor = System.Drawing.SystemColors.Window;
		tbPrice.Format = "N2";
		tbPrice.Location = new System.Drawing.Point(140, 64);
		tbPrice.Name = "tbPrice";
		tbPrice.Size = new System.Drawing.Size(80, 29);
		tbPrice.TabIndex = 15;
		tbPrice.Text = "0,00";
		tbPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		tbPrice.Value = 0f;
		tbPrice.TextChanged += new System.EventHandler(ContentChanged);
		cbActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		cbActive.ForeColor = System.Drawing.Color.Black;
		cbActive.Location = new System.Drawing.Point(10, 96);
		cbActive.Name = "cbActive";
		cbActive.Size = new System.Drawing.Size(145, 29);
		cbActive.TabIndex = 17;
		cbActive.Text = "Aktiv:";
		cbActive.UseVisualStyleBackColor = true;
		cbActive.CheckedChanged += new System.EventHandler(ContentChanged);
		lbDescription.AutoSize = true;
		lbDescription.ForeColor = System.Drawing.Color.Black;
		lbDescription.Location = new System.Drawing.Point(10, 131);
		lbDescription.Name = "lbDescription";
		lbDescription.Size = new System.Drawing.Size(107, 21);
		lbDescription.TabIndex = 16;
		lbDescription.Text = "Beschreibung:";
		panWare.Anchor = System.Windows.Forms.AnchorStyles.None;
		panWare.BackColor = System.Drawing.SystemColors.ActiveCaption;
		panWare.Controls.Add(lbGroup2);
		panWare.Controls.Add(cbGroups);
		panWare.Controls.Add(lbName);
		panWare.Controls.Add(tbName);
		panWare.Controls.Add(lbPrice);
		panWare.Controls.Add(tbPrice);
		panWare.Controls.Add(lbPrice2);
		panWare.Controls.Add(cbActive);
		panWare.Controls.Add(lbDescription);
		panWare.Controls.Add(tbDescription);
		panWare.Location = new System.Drawing.Point(366, 80);
		panWare.Name = "panWare";
		panWare.Size = new System.Drawing.Size(464, 380);
		panWare.TabIndex = 19;
		panWare.Visible = false;
		lbPrice2.AutoSize = true;
		lbPrice2.ForeColor = System.Drawing.Color.Black;
		lbPrice2.Location = new System.Drawing.Point(219, 67);
		lbPrice2.Name = "lbPrice2";
		lbPrice2.Size = new System.Drawing.Size(19, 21);
		lbPrice2.TabIndex = 19;
		lbPrice2.Text = "€";
		tbDescription.AcceptsReturn = true;
		tbDescription.AcceptsTab = true;
		tbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		tbDescription.ForeColor = System.Drawing.Color.Black;
		tbDescription.Location = new System.Drawing.Point(140, 128);
		tbDescription.Multiline = true;
		tbDescription.Name = "tbDescription";
		tbDescription.Size = new System.Drawing.Size(323, 251);
		tbDescription.TabIndex = 18;
		tbDescription.TextChanged += new System.EventHandler(ContentChanged);
		panGroup.Anchor = System.Windows.Forms.AnchorStyles.None;
		panGroup.BackColor = System.Drawing.Color.IndianRed;
		panGroup.Controls.Add(lbGroup1);
		panGroup.Controls.Add(tbGroups);
		panGroup.Location = new System.Drawing.Point(366, 80);
		panGroup.Name = "panGroup";
		panGroup.Size = new System.Drawing.Size(464, 380);
		panGroup.TabIndex = 20;
		panGroup.Visible = false;
		lbGroup1.AutoSize = true;
		lbGroup1.ForeColor = System.Drawing.Color.Black;
		lbGroup1.Location = new System.Drawing.Point(10, 3);
		lbGroup1.Name = "lbGroup1";
		lbGroup1.Size = new System.Drawing.Size(108, 21);
		lbGroup1.TabIndex = 11;
		lbGroup1.Text = "Artikelgruppe:";
		tbGroups.ForeColor = System.Drawing.Color.Black;
		tbGroups.Location = new System.Drawing.Point(140, 0);
		tbGroups.Name = "tbGroups";
		tbGroups.Size = new System.Drawing.Size(240, 29);
		tbGroups.TabIndex = 15;
		tbGroups.TextChanged += new System.EventHandler(ContentChanged);
		sBar.AutoSize = false;
		sBar.BackgroundImage = lantatro.Properties.Resources.dark__20;
		sBar.Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		sBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { tslCategoryId, tslWareId });
		sBar.Location = new System.Drawing.Point(0, 470);
		sBar.Name = "sBar";
		sBar.Size = new System.Drawing.Size(845, 30);
		sBar.SizingGrip = false;
		sBar.TabIndex = 21;
		tslCategoryId.AutoSize = false;
		tslCategoryId.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
		tslCategoryId.ForeColor = System.Drawing.Color.Black;
		tslCategoryId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		tslCategoryId.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
		tslCategoryId.Name = "tslCategoryId";
		tslCategoryId.Size = new System.Drawing.Size(150, 26);
		tslCategoryId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		tslWareId.AutoSize = false;
		tslWareId.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
		tslWareId.ForeColor = System.Drawing.Color.Black;
		tslWareId.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		tslWareId.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
		tslWareId.Name = "tslWareId";
		tslWareId.Size = new System.Drawing.Size(150, 26);
		tslWareId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(sBar);
		base.Controls.Add(tvWare);
		base.Controls.Add(tsWare);
		base.Controls.Add(panWare);
		base.Controls.Add(panGroup);
		Font = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
		base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
		base.Name = "conWare";
		base.Size = new System.Drawing.Size(845, 500);
		base.SizeChanged += new System.EventHandler(conWare_SizeChanged);
		tsWare.ResumeLayout(false);
		tsWare.PerformLayout();
		panWare.ResumeLayout(false);
		panWare.PerformLayout();
		panGroup.ResumeLayout(false);
		panGroup.PerformLayout();
		sBar.ResumeLayout(false);
		sBar.PerformLayout();
		base.ResumeLayout(false);
	}
}
