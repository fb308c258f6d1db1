/*
 * Checks the Meltalix controls by their visible output and public state. PanelEx is painted into
 * bitmaps, and single pixels or pixel counts are compared. TextBoxFloat and TextBoxInt are checked
 * for German number text, and IniFile for a write, free and reopen cycle. ListBoxEx is checked for
 * checking and hot drawing by calling its non-public handlers through reflection, and
 * NumericUpDownEx for button visibility. Control tests run their body through App.Run, put the
 * control on a shown Form and call App.Pump before the first render.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Meltalix;
using Xunit;

namespace lantatro.Tests;

public class MeltalixTests
{
    /// <summary>
    /// Paints the whole control into a new bitmap of the control's own size, so bitmap coordinates
    /// equal control coordinates including any border; the caller owns the returned bitmap.
    /// </summary>
    static Bitmap Render(Control control)
    {
        Bitmap bitmap = new Bitmap(control.Width, control.Height);
        control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
        return bitmap;
    }

    [Fact]
    public void PanelExDrawsBevelsShadowAndCaption()
    {
        App.Run(() =>
        {
            // Gradient off and no inner bevel leave a plain white face, and the 2-pixel red outer
            // bevel and 10-pixel black bottom shadow give each asserted pixel one expected colour.
            PanelEx panel = new PanelEx { Size = new Size(100, 60), BackColor = Color.White, GradientShow = false, BevelKind = TBevelStyle.None,
                BevelOuter = TBevelStyle.Single, BevelOuterColor = Color.Red, BevelOuterWidth = 2, BoxShadow = true, BoxShadowWidth = 10,
                BoxShadowPosition = TBoxShadowPosition.Bottom, BoxShadowColorStart = Color.Black, BoxShadowColorEnd = Color.Black };
            Form form = new Form();
            form.Controls.Add(panel);
            form.Show();
            App.Pump(100);
            Bitmap bitmap = Render(panel);
            // Columns 0 and 1 are red and column 2 is already white, which pins the drawn bevel to
            // exactly BevelOuterWidth pixels.
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 20).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(1, 20).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(2, 20).ToArgb());
            // With height 60 and a 10-pixel bottom shadow, rows 50 to 59 are shadow, so row 55 is
            // black while row 49 is the bevel's red lower edge: the bevel frames the area left
            // above the shadow.
            Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(50, 55).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(50, 49).ToArgb());

            panel.BoxShadow = false;
            panel.BevelOuter = TBevelStyle.Raised;
            bitmap = Render(panel);
            // A raised bevel colours its left and right edges differently, so pixels 0 and 99 of
            // the same row differ, and the face is reached by column 3.
            Assert.NotEqual(bitmap.GetPixel(0, 20).ToArgb(), bitmap.GetPixel(99, 20).ToArgb());
            Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(3, 20).ToArgb());

            panel.BevelOuter = TBevelStyle.None;
            panel.Font = new Font(FontFamily.GenericSansSerif, 30f, FontStyle.Bold, GraphicsUnit.Pixel);
            panel.ForeColor = Color.Black;
            panel.Text = "WM";
            panel.TextShow = true;
            panel.TextOutlineColor = Color.Red;
            // Renders afresh on each call and counts matching pixels over all 6000 positions,
            // index i mapping to column i % 100 and row i / 100, so i 250 is pixel (50, 2).
            int Count(Color color) { Bitmap b = Render(panel); return Enumerable.Range(0, 100 * 60).Count(i => b.GetPixel(i % 100, i / 100).ToArgb() == color.ToArgb()); }
            Assert.True(Count(Color.Black) > 50);
            // With the default text style the outline colour is set but no red pixel is drawn; red
            // appears only once TextStyle is Outline.
            Assert.Equal(0, Count(Color.Red));
            panel.TextStyle = TTextStyle.Outline;
            Assert.True(Count(Color.Red) > 20);
            panel.TextStyle = TTextStyle.Inner;
            // On a gray face with black text, white pixels can come only from the Inner text
            // style.
            panel.BackColor = Color.Gray;
            Assert.True(Count(Color.White) > 20);

            panel.BevelOuter = TBevelStyle.Single;
            // FixedSingle shrinks ClientSize by one pixel per side to 98 by 58, while the render
            // still covers the unchanged 100 by 60 control and red is expected at column 97 and
            // row 57.
            panel.BorderStyle = BorderStyle.FixedSingle;
            App.Pump(100);
            bitmap = Render(panel);
            Assert.Equal(new Size(98, 58), panel.ClientSize);
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(97, 20).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(50, 57).ToArgb());
            form.Close();
        });
    }

    [Fact]
    public void NumberBoxesReadAndWriteGermanNumbersAndRefuseOtherText()
    {
        App.Run(() =>
        {
            // "N2" formats 1234.5 as "1.234,50", and "12,5" reads as 12.5; "12,5x" is refused and
            // the previous text kept, and empty text reads as 0.
            TextBoxFloat price = new TextBoxFloat { Format = "N2" };
            price.Value = 1234.5f;
            Assert.Equal("1.234,50", price.Text);
            price.Text = "12,5";
            Assert.Equal(12.5f, price.Value);
            price.Text = "12,5x";
            Assert.Equal("12,5", price.Text);
            price.Text = "";
            Assert.Equal(0f, price.Value);

            TextBoxInt margin = new TextBoxInt();
            margin.Value = 25;
            Assert.Equal("25", margin.Text);
            // After "2,5" is assigned the text is "25" again, so the comma input is not kept as
            // typed.
            margin.Text = "2,5";
            Assert.Equal("25", margin.Text);
            margin.Text = "30";
            Assert.Equal(30, margin.Value);
        });
    }

    [Fact]
    public void IniFileKeepsValuesGivesTypedDefaultsAndDeletes()
    {
        string path = Path.Combine(App.Dir, "test.ini");
        File.Delete(path);
        IniFile ini = new IniFile(path);
        // exists is false because the file was deleted just before construction.
        Assert.False(ini.exists);
        // The value contains '=' and must still read back whole; the writes are expected on disk
        // after Free, before the file is opened again.
        ini.Write("a", "text", "x=y");
        ini.Write("a", "number", 42);
        ini.Write("a", "flag", false);
        ini.Write("a", "bad", "keine Zahl");
        ini.Write("b", "key", "value");
        ini.Free();

        ini = new IniFile(path);
        Assert.True(ini.exists);
        Assert.Equal("x=y", ini.Read("a", "text", ""));
        Assert.Equal(42, ini.Read("a", "number", 0));
        Assert.False(ini.Read("a", "flag", true));
        // The int and bool Read overloads fall back to their default when the stored text does not
        // parse, so "keine Zahl" gives 7 and true.
        Assert.Equal(7, ini.Read("a", "bad", 7));
        Assert.True(ini.Read("a", "bad", true));
        Assert.Equal(7, ini.Read("a", "missing", 7));
        // A section that was never written also yields the default.
        Assert.Equal("d", ini.Read("c", "key", "d"));

        // Delete with section and key drops one entry, with only a section drops that section, and
        // with no arguments drops everything, leaving an empty file after Free.
        ini.Delete("a", "number");
        Assert.Equal(0, ini.Read("a", "number", 0));
        Assert.Equal("x=y", ini.Read("a", "text", ""));
        ini.Delete("a");
        Assert.Equal("", ini.Read("a", "text", ""));
        Assert.Equal("value", ini.Read("b", "key", ""));
        ini.Delete();
        Assert.Equal("", ini.Read("b", "key", ""));
        ini.Free();
        Assert.Equal("", File.ReadAllText(path));
    }

    [Fact]
    public void ListBoxExChecksItemsOnClick()
    {
        App.Run(() =>
        {
            ListBoxEx list = new ListBoxEx { CheckBox = true, Size = new Size(100, 100) };
            list.Items.AddRange(new object[] { "eins", "zwei", "drei" });
            Form form = new Form();
            form.Controls.Add(list);
            form.Show();
            // Sets SelectedIndex first, to the item itself or, when given, another index, and then
            // invokes the non-public OnMouseClick 5 pixels inside the item; -2 marks "no override"
            // because -1 is a valid SelectedIndex.
            void Click(int index, int selected = -2)
            {
                Rectangle item = list.GetItemRectangle(index);
                list.SelectedIndex = selected == -2 ? index : selected;
                typeof(ListBoxEx).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, item.X + 5, item.Y + 5, 0) });
            }
            // With CheckOnClick off, the first click on item 1 leaves it unchecked and a repeated
            // click on the same item checks it.
            Click(1);
            Assert.Empty(list.CheckedIndices);
            Click(1);
            Assert.Equal(new[] { 1 }, list.CheckedIndices);
            Assert.Equal(new object[] { "zwei" }, list.CheckedItems);
            // With CheckOnClick on, one click toggles: item 2 becomes checked and item 1, checked
            // before, is unchecked.
            list.CheckOnClick = true;
            Click(2);
            Click(1);
            Assert.Equal(new[] { 2 }, list.CheckedIndices);
            // The click position decides which item toggles: item 2 is unchecked even though item
            // 0 is selected.
            Click(2, 0);
            Assert.Empty(list.CheckedIndices);
            // CheckedIndices accepts direct additions and CheckedItems follows them; turning
            // CheckBox off empties CheckedItems.
            list.CheckedIndices.Add(0);
            Assert.Equal(new object[] { "eins" }, list.CheckedItems);
            list.CheckBox = false;
            Assert.Empty(list.CheckedItems);
            form.Close();
        });
    }

    [Fact]
    public void ListBoxExDrawsTheHoveredItemHotOnlyWithHotTracking()
    {
        App.Run(() =>
        {
            ListBoxEx list = new ListBoxEx { Size = new Size(100, 100), BackColor = Color.White, BackColorHot = Color.Red };
            list.Items.Add("eins");
            Form form = new Form();
            form.Controls.Add(list);
            form.Show();
            Rectangle item = list.GetItemRectangle(0);
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Marks item 0 as hovered through the non-public OnMouseMove handler.
            typeof(ListBoxEx).GetMethod("OnMouseMove", flags).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.None, 0, item.X + 5, item.Y + 5, 0) });
            // Draws item 0 with state None into a bitmap of the item's size, so only the hover
            // state can make pixel (1, 1) red.
            Color Drawn()
            {
                using Bitmap bitmap = new Bitmap(item.Width, item.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                    typeof(ListBoxEx).GetMethod("OnDrawItem", flags).Invoke(list, new object[] { new DrawItemEventArgs(g, list.Font, new Rectangle(Point.Empty, item.Size), 0, DrawItemState.None) });
                return bitmap.GetPixel(1, 1);
            }
            Assert.Equal(Color.Red.ToArgb(), Drawn().ToArgb());
            list.HotTracking = false;
            Assert.Equal(Color.White.ToArgb(), Drawn().ToArgb());
            form.Close();
        });
    }

    [Fact]
    public void NumericUpDownExHidesAndShowsItsButtons()
    {
        App.Run(() =>
        {
            NumericUpDownEx number = new NumericUpDownEx();
            Form form = new Form();
            form.Controls.Add(number);
            form.Show();
            // The assertions treat Controls[0] as the buttons and Controls[1] as the edit part;
            // with the buttons hidden, the edit spans 146 of the 150 pixels.
            number.ShowButtons = false;
            Assert.False(number.Controls[0].Visible);
            number.Width = 150;
            Assert.Equal(146, number.Controls[1].Width);
            number.ShowButtons = true;
            Assert.True(number.Controls[0].Visible);
            form.Close();
        });
    }
}
