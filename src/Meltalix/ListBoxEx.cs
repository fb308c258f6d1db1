/*
 * Owner-drawn ListBox that paints each item into an off-screen bitmap: background, an optional
 * check box glyph or image frame, an optional icon frame from an ImageList, the text and a 3D
 * border. Hover, selection, enabled and checked state decide the colors and the image frame at the
 * start of OnDrawItem. Check state lives in CheckedIndices for positions and CheckedItems for item
 * objects, which mirror each other through events. Mouse clicks toggle them, WndProc shifts the
 * stored positions when the native list inserts, deletes or clears items, and mouse moves repaint
 * only the old and new hovered items.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Collections.Generic;

namespace Meltalix;

/// <summary>
/// Datenübergabe an Event
/// </summary>
public class ListBoxItemEventArgs : EventArgs
{
	private int index;
	public ListBoxItemEventArgs(int index)
	{
		this.index = index;
	}

	public int Index
	{
		get { return index; }
	}
}

/// <summary>
/// CheckBox, Icon, Hintergrund- und Schriftfarbe je Item einstellbar.
/// </summary>
public class ListBoxEx : ListBox
{
	/// <summary>
	/// Win32 list box message codes; WndProc reacts to the insert, delete and reset messages.
	/// </summary>
	private const int LB_ADDSTRING = 0x180;
	private const int LB_INSERTSTRING = 0x181;
	private const int LB_DELETESTRING = 0x182;
	private const int LB_RESETCONTENT = 0x184;

	/// <summary>
	/// The delete case in WndProc removes from CheckedItems at the position found in
	/// CheckedIndices, so both lists have to keep the same order; OnDrawItem reads only
	/// CheckedIndices.
	/// </summary>
	public TCheckedItems CheckedItems = new TCheckedItems();
	public TCheckedIndices CheckedIndices = new TCheckedIndices();
	/// <summary>
	/// Passing false suppresses the mirror event so the two lists don't keep re-adding to each
	/// other; an object not in Items adds -1.
	/// </summary>
	private void OnCheckedItemsEvent(object sender, TCheckedItemsEventArgs e)
	{
		// Both lists are subscribed in the constructor, so a check added to either list shows in
		// the other.
		CheckedIndices.Add(Items.IndexOf(e.Item), false);
	}
	/// <summary>
	/// Items[e.Index] needs the index to lie within Items, so checking a position with no item
	/// throws here.
	/// </summary>
	private void OnCheckedIndicesEvent(object sender, TCheckedIndicesEventArgs e)
	{
		CheckedItems.Add(Items[e.Index], false);
	}

	#region Eigenschaften
	/// <summary>
	/// Item hervorheben, wenn Maus darüber fährt. Hintergrundfarbe: hotBackground, Textfarbe: hotText
	/// </summary>
	private bool hotTracking = true;
	/// <summary>
	/// Changing this or the colors below does not repaint, so the new setting shows on the next
	/// redraw; hot colors apply only while this is on.
	/// </summary>
	[Category("Verhalten")]
	public bool HotTracking
	{
		get { return hotTracking; }
		set { hotTracking = value; }
	}

	/// <summary>
	/// Zeigt Checkbox vor Item.
	/// </summary>
	private bool checkBox = false;
	[Category("CheckBox")]
	public bool CheckBox
	{
		get { return checkBox; }
		set
		{
			// Hiding the check boxes drops every check from both lists, so showing them again
			// starts with nothing checked.
			if (checkBox != value)
			{
				checkBox = value;
				if (!checkBox)
				{
					CheckedIndices.Clear();
					CheckedItems.Clear();
				}
				Refresh();
			}
		}
	}

	/// <summary>
	/// Markiert Element nur mit einem Mausklick
	/// </summary>
	private bool checkOnClick = false;
	[Category("CheckBox")]
	public bool CheckOnClick
	{
		get { return checkOnClick; }
		set
		{
			// When false, a click toggles the check only on the item clicked last, so the first
			// click selects and a second click checks.
			checkOnClick = value;
		}
	}

	/// <summary>
	/// Bild für Checkbox, wenn null wird Standardbild verwendet. Image x 4
	/// </summary>
	private Image checkImage = null;
	/// <summary>
	/// Read as a horizontal strip of square frames as wide as the image is high; OnDrawItem picks
	/// frame 0 to 3 by state, plus 4 when checked.
	/// </summary>
	[Category("CheckBox")]
	public Image CheckImage
	{
		get { return checkImage; }
		set
		{
			checkImage = value;
			Refresh();
		}
	}

	/// <summary>
	/// Hintergrundfarbe je Item bei Hovering
	/// </summary>
	private Color backColorHot = SystemColors.HotTrack;
	[Category("Darstellung")]
	public Color BackColorHot
	{
		get { return backColorHot; }
		set
		{
			if (backColorHot != value)
			{
				backColorHot = value;
			}
		}
	}

	/// <summary>
	/// Schriftfarbe je Item bei Hovering
	/// </summary>
	private Color foreColorHot = SystemColors.HighlightText;
	[Category("Darstellung")]
	public Color ForeColorHot
	{
		get { return foreColorHot; }
		set
		{
			if (foreColorHot != value)
			{
				foreColorHot = value;
			}
		}
	}

	/// <summary>
	/// Hintergrundfarbe je Item bei Selection
	/// </summary>
	private Color backColorSelect = SystemColors.Highlight;
	[Category("Darstellung")]
	public Color BackColorSelect
	{
		get
		{
			return backColorSelect;
		}
		set
		{
			if (backColorSelect != value)
			{
				backColorSelect = value;
			}
		}
	}

	/// <summary>
	/// Schriftfarbe je Item bei Selection
	/// </summary>
	private Color foreColorSelect = SystemColors.HighlightText;
	[Category("Darstellung")]
	public Color ForeColorSelect
	{
		get { return foreColorSelect; }
		set
		{
			if (foreColorSelect != value)
			{
				foreColorSelect = value;
			}
		}
	}

	/// <summary>
	/// Ausrichtung des Textes
	/// </summary>
	private System.Drawing.ContentAlignment textAlign = System.Drawing.ContentAlignment.MiddleLeft;
	[Category("Darstellung")]
	public System.Drawing.ContentAlignment TextAlign
	{
		get { return textAlign; }
		set
		{
			if (textAlign != value)
			{
				textAlign = value;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Zeilenumbruch für Text
	/// </summary>
	private bool textWrap = false;
	[Category("Darstellung")]
	public bool TextWrap
	{
		get
		{
			return textWrap;
		}
		set
		{
			if (textWrap != value)
			{
				textWrap = value;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Kurzanzeige zu langen Textes mit...
	/// </summary>
	private bool textEllipsis = true;
	[Category("Darstellung")]
	public bool TextEllipsis
	{
		get { return textEllipsis; }
		set
		{
			if (textEllipsis != value)
			{
				textEllipsis = value;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Zeigt den gesamten Text an
	/// </summary>
	private bool textShow = true;
	[Category("Darstellung")]
	public bool TextShow
	{
		get
		{
			return textShow;
		}
		set
		{
			if (textShow != value)
			{
				textShow = value;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Ausrichtung der Icons
	/// </summary>
	private System.Drawing.ContentAlignment iconAlign = System.Drawing.ContentAlignment.MiddleLeft;
	[Category("Icon")]
	public System.Drawing.ContentAlignment IconAlign
	{
		get { return iconAlign; }
		set
		{
			if (iconAlign != value)
			{
				iconAlign = value;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Größenanpassung Icons
	/// </summary>
	private double iconScale = 1.0;
	[Category("Icon")]
	public double IconScale
	{
		get { return iconScale; }
		set
		{
			if (iconScale != value)
			{
				iconScale = value;
				// Clamps after the change test, so setting 5 stores 4.0.
				if (iconScale < 0.01) iconScale = 0.01;
				if (iconScale > 4.0) iconScale = 4.0;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Abstand zwischen Icon und Text
	/// </summary>
	private int iconSpacing = 5;
	[Category("Icon")]
	public int IconSpacing
	{
		get { return iconSpacing; }
		set
		{
			if (iconSpacing != value)
			{
				iconSpacing = value;
			}
			Refresh();
		}
	}

	/// <summary>
	/// Icons für Items
	/// </summary>
	private ImageList icons = null;
	/// <summary>
	/// The image at an item's index is a strip of four equal state frames side by side; OnDrawItem
	/// takes the frame size from the first image for all items.
	/// </summary>
	[Category("Icon")]
	public ImageList Icons
	{
		get { return icons; }
		set
		{
			icons = value;
			Refresh();
		}
	}

	/// <summary>
	/// Rahmenstil der einzelnen Items
	/// </summary>
	private TBevelStyle itemBorder = TBevelStyle.None;
	/// <summary>
	/// OnDrawItem casts this straight to Border3DStyle, so any value other than None must match
	/// that enum.
	/// </summary>
	[Category("Layout")]
	public TBevelStyle ItemBorder
	{
		get { return itemBorder; }
		set
		{
			if (itemBorder != value)
			{
				itemBorder = value;
			}
			Refresh();
		}
	}

	/// <summary>
	/// Rahmen um Icon. Steuert Platz für Verticale Texthöhe 
	/// </summary>
	private Padding padding = new Padding(3);
	/// <summary>
	/// Inner margin of each item; check box, icon and text share the area left inside it, while the
	/// background and border still cover the full item.
	/// </summary>
	[Category("Layout"), Browsable(true)]
	public Padding Padding
	{
		get
		{
			return padding;
		}
		set
		{
			padding = value;
			Refresh();
		}
	}

	[Browsable(false)]
	public new DrawMode DrawMode
	{
		get { return base.DrawMode; }
		set { base.DrawMode = value; }
	}

	#endregion

	private int _hotTrackedIndex = -1;

	/// <summary>
	/// Last clicked index while check boxes are shown, used for the click-twice rule of
	/// CheckOnClick.
	/// </summary>
	private int _lastSelected = -1;

	public ListBoxEx() : base()
	{
		// OwnerDrawFixed routes every item through OnDrawItem, and all items share the 20-pixel
		// height.
		SetStyle(ControlStyles.ResizeRedraw, true);
		DrawMode = DrawMode.OwnerDrawFixed;
		IntegralHeight = true;
		ItemHeight = 20;

		CheckedItems.OnCheckedItemsEvent += OnCheckedItemsEvent;
		CheckedIndices.OnCheckedIndicesEvent += OnCheckedIndicesEvent;
	}

	public class TCheckedItemsEventArgs : EventArgs
	{
		public object Item { get; set; }
		public TCheckedItemsEventArgs(object item)
		{
			Item = item;
		}
	}

	public class TCheckedIndicesEventArgs : EventArgs
	{
		public int Index { get; set; }
		public TCheckedIndicesEventArgs(int index)
		{
			Index = index;
		}
	}

	/// <summary>
	/// Add ignores values already present and raises the event only for a real addition; Remove and
	/// Clear come from List and raise nothing.
	/// </summary>
	public class TCheckedItems : List<object>
	{
		public event EventHandler<TCheckedItemsEventArgs> OnCheckedItemsEvent;
		public void Add(object value, bool _event = true)
		{
			if (IndexOf(value) == -1)
			{
				base.Add(value);
				if (_event && OnCheckedItemsEvent != null)
				{
					OnCheckedItemsEvent(this, new TCheckedItemsEventArgs(value));
				}
			}
		}
		/// <summary>
		/// Formats as "[a, b]" by cutting the trailing ", " the loop leaves; an empty list gives
		/// "[]".
		/// </summary>
		public override string ToString()
		{
			string s = "[";
			if (Count > 0)
			{
				for (int i = 0; i < Count; i++)
				{
					s += this[i].ToString() + ", ";
				}
				s = s.Substring(0, s.Length - 2) + "]";
			}
			else
			{
				s += "]";
			}
			return s;
		}
	}
	public class TCheckedIndices : List<int>
	{
		public event EventHandler<TCheckedIndicesEventArgs> OnCheckedIndicesEvent;
		public void Add(int value, bool _event = true)
		{
			if (IndexOf(value) == -1)
			{
				base.Add(value);
				if (_event && OnCheckedIndicesEvent != null)
				{
					OnCheckedIndicesEvent(this, new TCheckedIndicesEventArgs(value));
				}
			}
		}
		public override string ToString()
		{
			string s = "[";
			if (Count > 0)
			{
				for (int i = 0; i < Count; i++)
				{
					s += this[i].ToString() + ", ";
				}
				s = s.Substring(0, s.Length - 2) + "]";
			}
			else
			{
				s += "]";
			}
			return s;
		}
	}

	protected override void OnDrawItem(DrawItemEventArgs e)
	{
		// The list passes -1 when there is no item to draw.
		if (e.Index == -1) return;

		string itemText;
		// Local coordinates, since everything is drawn into a bitmap the size of one item and
		// copied to e.Bounds at the end.
		Rectangle rectangle = new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
		Rectangle destRect, srcRect;

		// ---- Standardfarben ----
		Color backColorCur = BackColor;
		Color foreColorCur = ForeColor;

		// ---- Checkbox-Grafik ----
		CheckBoxState cs = CheckBoxState.UncheckedNormal;
		bool isChecked = CheckedIndices.IndexOf(e.Index) > -1;
		cs = isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;

		// --------------------------------

		int imgUseState = 0;
		// Frame index into the check and icon strips: 0 normal, 1 hot, 2 selected, 3 disabled and
		// selected; imgUseState2 keeps this value for the icon while imgUseState gains 4 for
		// checked items.
		int imgUseState2 = 0;

		if (Items.Count > 0) itemText = (Items[e.Index].ToString() == null) ? "" : Items[e.Index].ToString();
		else itemText = Name;

		// Hot tracking wins over selection, and only the item equal to SelectedIndex gets
		// selection colors, so other selected items in a multi-select list draw with normal
		// colors.
		if (this.Enabled)
		{
			// ---- Zeichnen eines Elements, Wenn es das Element ist, das Maus drüber hält ----
			if (hotTracking && e.Index == _hotTrackedIndex)
			{
				// Schritt 1: Auswählen der Hintergrundfarbe (die "hotTracking"-Hintergrund-Farbe)
				backColorCur = backColorHot;
				// Schritt 2: Auswählen der "hotTracking"-Schrift-Farbe
				foreColorCur = foreColorHot;
				// Schritt 3: Wenn Maus drüber hält, wird die CheckBox-Grafik ggf. anders gestaltet
				cs = isChecked ? CheckBoxState.CheckedHot : CheckBoxState.UncheckedHot;
				imgUseState = 1;
			}
			// ---- Zeichnet ein selektiertes Element (Element mit dem Fokus) ----
			else if ((e.State & DrawItemState.Selected) == DrawItemState.Selected && e.Index == SelectedIndex)
			{
				// Schritt 1: Auswählen der Hintergrundfarbe (die Selection-Hintergrund-Farbe)
				backColorCur = backColorSelect;
				// Schritt 2: Auswählen der Selection-Schrift-Farbe
				foreColorCur = foreColorSelect;
				imgUseState = 2;
			}
		}
		else
		{
			// ---- ListBox nicht enabled ----
			foreColorCur = SystemColors.GrayText;
			cs = isChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
			// A disabled list still shows selection, as a gray background.
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				backColorCur = Color.Gray;
				imgUseState = 3;
			}
		}
		imgUseState2 = imgUseState;
		if (isChecked) imgUseState += 4;

		// --------------------------------
		// Damit man hier auch mit e.Graphics zeichnen damit wir den "background flicker" effect
		// minimieren können (erzeugt in g.FillRectangle(new SolidBrush(backColorCur), rectangle);).
		Bitmap backBuffer = new Bitmap(e.Bounds.Width, e.Bounds.Height);
		backBuffer.SetResolution(e.Graphics.DpiX, e.Graphics.DpiY);
		Graphics g = Graphics.FromImage(backBuffer);
		g.SmoothingMode = SmoothingMode.HighSpeed;

		// --------------------------------
		// Zeichnet die Hintergrundfarbe
		using (SolidBrush brush = new SolidBrush(backColorCur)) g.FillRectangle(brush, rectangle);

		// Shrinks the rectangle by Padding: for a 200x20 item with padding 3, the 199x19 area
		// becomes X=3, Y=3, 193x13.
		rectangle.X += padding.Left;
		rectangle.Y += padding.Top;
		rectangle.Width -= rectangle.X + padding.Right;
		rectangle.Height -= rectangle.Y + padding.Bottom;

		// bounds0 is the space still free; each part drawn below moves or shrinks it, and the text
		// fills what remains.
		Rectangle bounds0 = rectangle;

		// --------------------------------
		// CheckBox
		if (checkBox)
		{
			if (checkImage == null)
			{
				// The system glyph is centered vertically and followed by a 7-pixel gap.
				Size size2 = CheckBoxRenderer.GetGlyphSize(g, cs);
				CheckBoxRenderer.DrawCheckBox(g, new Point(bounds0.X, bounds0.Y + (bounds0.Height - size2.Height) / 2), cs);
				bounds0.X += size2.Width + 7;
				bounds0.Width -= size2.Width + 7;
			}
			else
			{
				Size size = checkImage.Size;
				// With a 13-pixel-high strip, a checked hot item uses frame 1 + 4 = 5, read from x
				// = 65.
				srcRect = new Rectangle(imgUseState * size.Height, 0, size.Height, size.Height);
				destRect = new Rectangle(bounds0.X, bounds0.Y + (bounds0.Height - size.Height) / 2, size.Height, size.Height);
				g.DrawImage(checkImage, destRect, srcRect, GraphicsUnit.Pixel);
				bounds0.X += size.Height + 4;
				bounds0.Width -= size.Height + 4;
			}
		}

		// --------------------------------
		// Icons
		if (icons != null && icons.Images.Count > e.Index)
		{
			int w = 0, h = 0;
			if (icons != null && icons.Images.Count > 0)
			{
				// A 64x16 image gives 16x16 frames; a hot item reads from x = 16 and with
				// IconScale 1.5 is drawn at 24x24.
				w = icons.Images[0].Width / 4;
				h = icons.Images[0].Height;
			}
			srcRect = new Rectangle(imgUseState2 * w, 0, w, h);
			destRect = new Rectangle(bounds0.X, bounds0.Y, (int)(w * iconScale), (int)(h * iconScale));
			// Alignment is read from the enum name, so "MiddleCenter" matches both Middle and
			// Center; without a match the icon stays at the top-left of the free area.
			if (iconAlign.ToString().IndexOf("Center") > -1) destRect.X = (bounds0.X + ((bounds0.Width - (int)(w * iconScale)) / 2));
			if (iconAlign.ToString().IndexOf("Right") > -1) destRect.X = bounds0.Right - (int)(w * iconScale);
			if (iconAlign.ToString().IndexOf("Middle") > -1) destRect.Y = (bounds0.Y + ((bounds0.Height - (int)(h * iconScale)) / 2));
			if (iconAlign.ToString().IndexOf("Bottom") > -1) destRect.Y = bounds0.Bottom - (int)(h * iconScale);

			g.DrawImage(icons.Images[e.Index], destRect, srcRect, GraphicsUnit.Pixel);

			// Left and Right are tested before Top and Bottom, so only TopCenter and BottomCenter
			// move the text below or above the icon; MiddleCenter leaves the free area unchanged.
			if (iconAlign.ToString().IndexOf("Left") > -1)
			{
				bounds0.X += destRect.Width + iconSpacing;
				bounds0.Width -= destRect.Width + iconSpacing;
			}
			else if (iconAlign.ToString().IndexOf("Right") > -1)
			{
				bounds0.Width -= destRect.Width + iconSpacing;
			}
			else if (iconAlign.ToString().IndexOf("Top") > -1)
			{
				bounds0.Y += destRect.Height + iconSpacing;
				bounds0.Height -= destRect.Height + iconSpacing;
			}
			else if (iconAlign.ToString().IndexOf("Bottom") > -1)
			{
				bounds0.Height -= destRect.Height + iconSpacing;
			}
		}

		// --------------------------------
		// Text auf einer Item
		if (textShow)
		{
			StringFormat stringFormat = new StringFormat();
			// Maps the alignment name onto horizontal and vertical StringAlignment by the same
			// name matching as the icon.
			if (textAlign.ToString().IndexOf("Left") > -1) stringFormat.Alignment = StringAlignment.Near;
			if (textAlign.ToString().IndexOf("Center") > -1) stringFormat.Alignment = StringAlignment.Center;
			if (textAlign.ToString().IndexOf("Right") > -1) stringFormat.Alignment = StringAlignment.Far;
			if (textAlign.ToString().IndexOf("Top") > -1) stringFormat.LineAlignment = StringAlignment.Near;
			if (textAlign.ToString().IndexOf("Middle") > -1) stringFormat.LineAlignment = StringAlignment.Center;
			if (textAlign.ToString().IndexOf("Bottom") > -1) stringFormat.LineAlignment = StringAlignment.Far;
			if (!textWrap) stringFormat.FormatFlags = StringFormatFlags.NoWrap;
			if (textEllipsis) stringFormat.Trimming = StringTrimming.EllipsisCharacter;
			// Falls back to a new font built from the control's font name and size when the event
			// carries none.
			using (SolidBrush brush = new SolidBrush(foreColorCur)) g.DrawString(itemText, (e.Font != null) ? e.Font : new Font(Font.Name, Font.Size), brush, bounds0, stringFormat);
		}

		// --------------------------------
		// Rahmen um das aktuelle Element
		if (itemBorder != TBevelStyle.None)
		{
			// The border spans the whole item, ignoring padding.
			ControlPaint.DrawBorder3D(g, new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1), (Border3DStyle)itemBorder);
		}

		e.Graphics.DrawImage(backBuffer, e.Bounds.Left, e.Bounds.Top);
		// The bitmap and its Graphics are created anew on each call and disposed right after the
		// copy.
		g.Dispose();
		backBuffer.Dispose();
	}

	protected override void OnMouseClick(MouseEventArgs e)
	{
		base.OnMouseClick(e);
		int index = IndexFromPoint(e.Location);
		// IndexFromPoint returns a large no-match value away from any item; values above
		// Items.Count are treated as -1.
		if (index > Items.Count) index = -1;
		if (!checkBox || index == -1) return; // Not interested if check boxes not shown, or index is -1
		if (checkOnClick || (index == _lastSelected))
		{
			// Adding to CheckedIndices raises its event, which already adds the item to
			// CheckedItems, so the second add finds a duplicate and does nothing.
			if (CheckedIndices.IndexOf(index) == -1)
			{
				CheckedIndices.Add(index);
				CheckedItems.Add(Items[index]);
			}
			else
			{
				CheckedIndices.Remove(index);
				CheckedItems.Remove(Items[index]);
			}
			Invalidate(GetItemRectangle(index));
		}
		// Recorded after the toggle, so the next click on the same item counts as a second click.
		_lastSelected = index;
	}

	// Um die Wirkung zu behalten, wenn Maus die Kontrolle verlässt.
	protected override void OnMouseLeave(EventArgs e)
	{
		base.OnMouseLeave(e);

		// Clears the hot index first so the redraw of the old item uses normal colors.
		int oldHotTrackedIndex = _hotTrackedIndex;
		_hotTrackedIndex = -1;
		// Stellen Sie sicher, dass das Element (neu) gezeichnet wird (um den "hotTracking"-Effekt zu entfernen).
		if (oldHotTrackedIndex > -1 && oldHotTrackedIndex < Items.Count) Invalidate(GetItemRectangle(oldHotTrackedIndex));
	}

	// Um die Wirkung zu behalten, wenn Maus drüber hält.
	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);

		int oldHotTrackedIndex = _hotTrackedIndex;
		int index = IndexFromPoint(e.Location);
		if (index > Items.Count) index = -1;

		// Only a change of hovered item repaints, and only the two affected items rather than the
		// whole list.
		if (oldHotTrackedIndex != index)
		{
			_hotTrackedIndex = index;
			// Stellen Sie sicher, dass das Element (neu) gezeichnet wird (um den "hotTracking"-Effekt anzuzeigen).
			if (oldHotTrackedIndex != -1 && oldHotTrackedIndex < Items.Count) Invalidate(GetItemRectangle(oldHotTrackedIndex));
			if (index != -1 && index < Items.Count) Invalidate(GetItemRectangle(index));
		}
		Cursor = (index > -1) ? Cursors.Hand : Cursors.Default;
	}

	// Hält die markierten Indizes aktuell, sobald ein Item hinzugefügt oder entfernt wird.
	protected override void WndProc(ref Message m)
	{
		// Runs before base.WndProc, so the stored positions are adjusted before the native list
		// changes.
		switch (m.Msg)
		{
			case LB_INSERTSTRING:
				// wParam is the insert position: checks at or after it move up one, so {2, 5} with
				// an insert at 3 becomes {2, 6}.
				for (int i = 0; i < CheckedIndices.Count; i++)
				{
					if (CheckedIndices[i] >= (int)m.WParam)
					{
						CheckedIndices[i]++;
					}
				}
				break;
			case LB_DELETESTRING:
				// A deleted checked item is dropped from both lists, with CheckedItems cut at the
				// position the index holds in CheckedIndices.
				if (CheckedIndices.IndexOf((int)m.WParam) > -1)
				{
					CheckedItems.RemoveAt(CheckedIndices.IndexOf((int)m.WParam));
					CheckedIndices.Remove((int)m.WParam);
				}
				// Later checks move down one, so {2, 5} with item 2 deleted becomes {5} and then
				// {4}.
				for (int i = 0; i < CheckedIndices.Count; i++)
				{
					if (CheckedIndices[i] >= (int)m.WParam)
					{
						CheckedIndices[i]--;
					}
				}
				break;
			// A reset of the whole list clears every check.
			case LB_RESETCONTENT:
				CheckedIndices.Clear();
				CheckedItems.Clear();
				break;
		}
		base.WndProc(ref m);
	}
}
