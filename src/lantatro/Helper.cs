/*
 * Static helpers for a WinForms app: converting millimetre measurements to hundredths-of-an-inch
 * print margins, computing line totals with a percentage rebate, finding the top-level main form
 * from any control, setting a PropertyGrid's label column width through reflection, and walking
 * control trees to collect or change the font of every descendant. The methods share no state. The
 * float and sale-item price overloads feed into the decimal one, and the font setter reuses the
 * recursive collector.
 */
namespace lantatro
{
  using System;
  using System.Windows.Forms;
  #region <Helper>
  class Helper
  {
    #region inches <> mms functions
    public static int HZ(double v)
    {
      // Divides millimetres by 0.254 and rounds up, so 25.4 mm gives 100 hundredths of an inch.
      return (int)Math.Ceiling(v / 2.54E-001);
    }
    /// <summary>
    /// Each margin side is converted separately, so a left margin of 10 mm becomes 40 (39.37
    /// rounded up).
    /// </summary>
    public static System.Drawing.Printing.Margins HZ(double _l, double _r, double _t, double _b)
    {
      return new System.Drawing.Printing.Margins(
        HZ(_l),
        HZ(_r),
        HZ(_t),
        HZ(_b)
      );
    }
    #endregion
    #region <CalcTotalPrice calculation>
    public static float CalcTotalPrice(decimal _count, decimal _price, decimal _rebate)
    {
      // The rebate is a percentage of the unit price: price 200, rebate 10 and count 3 give (200 -
      // 20) * 3 = 540. A zero or negative rebate leaves the price unchanged.
      if (_rebate > 0M)
      {
        return (float)((_price - (_price / 100M * _rebate)) * _count);
      }
      else
      {
        return (float)(_price * _count);
      }
    }

    public static float CalcTotalPrice(float _count, float _price, float _rebate)
    {
      return CalcTotalPrice((decimal)_count, (decimal)_price, (decimal)_rebate);
    }

    public static float CalcTotalPrice(TSaleItem _saleItem)
    {
      return CalcTotalPrice((decimal)_saleItem.Count, (decimal)_saleItem.Price, (decimal)_saleItem.Rebate);
    }
    #endregion
    public static F_LANTATRO? getMain(Control control)
    {
      while (control.Parent != null)
      {
        control = control.Parent;
      }
      // Returns null when the topmost ancestor is not an F_LANTATRO, for example before the control is
      // added to a form.
      return control as F_LANTATRO;
    }
    public static void SetLabelColumnWidth(PropertyGrid grid, int width)
    {
      if (grid == null)
      {
        return;
      }
      // Reaches a non-public field and method by name. If either lookup fails, the call returns
      // without changing the grid.
      var type = grid.GetType();
      var fi = type.GetField("gridView", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      if (fi == null)
      {
        return;
      }
      var viewControl = fi.GetValue(grid) as Control;
      if (viewControl == null)
      {
        return;
      }
      var mi = viewControl.GetType().GetMethod("MoveSplitterTo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
      if (mi == null)
      {
        return;
      }
      mi.Invoke(viewControl, new object[] { width });
    }
    public static System.Collections.Generic.List<Control> GetAllControls(Control container)
    {
      System.Collections.Generic.List<Control> controlList = new System.Collections.Generic.List<Control>();

      foreach (Control c in container.Controls)
      {
        // A child's descendants are added before the child itself, so the list runs bottom-up.
        controlList.AddRange(GetAllControls(c));
        controlList.Add(c);
      }

      return controlList;
    }
    public static void ControlsSetFont(Control container, string fontname)
    {
        System.Collections.Generic.List<Control> controlList = new System.Collections.Generic.List<Control>();

        foreach (Control c in container.Controls)
        {
            controlList.AddRange(GetAllControls(c));
            controlList.Add(c);
        }
        foreach (Control c in controlList)
        {
            // Keeps each control's font size and style and changes only the family, building a new
            // Font for each control.
            System.Drawing.Font currentFont = new System.Drawing.Font(fontname, c.Font.Size, c.Font.Style);
            c.Font = currentFont;
        }
    }
  }
  #endregion
}
