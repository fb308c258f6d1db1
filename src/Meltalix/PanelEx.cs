/*
 * Draws a panel whose whole background is composed into an offscreen bitmap: a BackColor fill, an
 * optional box-shadow strip, an optional linear gradient, up to three nested bevel rings, an
 * aligned and optionally bevelled image, and styled text. Each property setter stores its value
 * and calls Invalidate. OnInvalidated then rebuilds the bitmap in DrawBackground, and
 * OnPaintBackground only copies that bitmap to the screen. DrawBackground lays out every layer by
 * shrinking one rectangle step by step: shadow, bevels, Padding, image, then TextPadding. OnResize
 * replaces the bitmap and its Graphics at the new size before redrawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Meltalix
{
public class PanelEx : System.Windows.Forms.Panel
{
  /// <summary>
  /// Offscreen buffer the size of the control; bg draws into it and OnPaintBackground copies it out
  /// whole.
  /// </summary>
  private System.Drawing.Bitmap bmp;
  private System.Drawing.Graphics bg;
  /// <summary>
  /// False between a resize and the next completed DrawBackground, so OnPaintBackground knows
  /// whether the buffer must be rebuilt before it is copied.
  /// </summary>
  private bool bmpReady;
  /// <summary>
  /// Not drawn by this class; CreateParams turns it into window style bits.
  /// </summary>
  private System.Windows.Forms.BorderStyle _borderStyle = BorderStyle.None;
  private bool _gradientShow = true;
  private int _gradientAngle = 90;
  /// <summary>
  /// The default gradient is nearly transparent black (alpha 5 to 40), so it only darkens BackColor
  /// slightly.
  /// </summary>
  private System.Drawing.Color _gradientColorStart = Color.FromArgb(5, 0, 0, 0);
  private System.Drawing.Color _gradientColorEnd = Color.FromArgb(40, 0, 0, 0);
  private bool _textShow;
  private TTextStyle _textStyle;
  private bool _textShadow;
  private System.Drawing.Color _textShadowColor = SystemColors.ControlLight;
  private int _textShadowWidth = 1;
  private System.Drawing.ContentAlignment _textAlignment = ContentAlignment.MiddleLeft;
  /// <summary>
  /// Inset applied only to the text area, after the control's own Padding and after any room taken
  /// by the image.
  /// </summary>
  private Padding _textPadding = new System.Windows.Forms.Padding(5, 5, 5, 5);
  private System.Drawing.Color _textOutlineColor = Color.White;
  /// <summary>
  /// Bevel settings come in three sets (Kind, Outer, Inner), each drawn one inside the previous
  /// one, with BevelDistance as the gap before the Inner ring.
  /// </summary>
  private TBevelStyle _bevelKind = TBevelStyle.Raised;
  private TBevelStyle _bevelOuter = TBevelStyle.None;
  private TBevelStyle _bevelInner = TBevelStyle.None;
  private TBevelEdges _bevelKindEdges = new TBevelEdges(true);
  private TBevelEdges _bevelOuterEdges = new TBevelEdges(true);
  private TBevelEdges _bevelInnerEdges = new TBevelEdges(true);
  private int _bevelKindWidth = 1;
  private int _bevelOuterWidth = 1;
  private int _bevelInnerWidth = 1;
  private System.Drawing.Color _bevelKindColor = SystemColors.ButtonHighlight;
  private System.Drawing.Color _bevelOuterColor = SystemColors.ButtonHighlight;
  private System.Drawing.Color _bevelInnerColor = SystemColors.ButtonHighlight;
  private int _bevelDistance;
  private System.Drawing.Image _image;
  private System.Drawing.ContentAlignment _imageAlignment = ContentAlignment.MiddleLeft;
  /// <summary>
  /// Zero and -1 in either dimension are sizing codes that DrawBackground resolves; any other pair
  /// is used as the image size as given.
  /// </summary>
  private System.Drawing.Size _imageSize = new System.Drawing.Size(0, 0);
  private TBevelStyle _imageBevel = TBevelStyle.None;
  private System.Drawing.Color _imageBevelColor = SystemColors.ButtonHighlight;
  private TBevelEdges _imageBevelEdges = new TBevelEdges(true);
  private int _imageBevelWidth = 1;
  private int _imageGap = 5;
  private bool _imageProportional = true;
  private bool _boxShadow;
  /// <summary>
  /// Thickness in pixels of the shadow strip, which is taken away from the area left for everything
  /// else.
  /// </summary>
  private int _boxShadowWidth = 10;
  private TBoxShadowPosition _boxShadowPosition = TBoxShadowPosition.Bottom;
  private System.Drawing.Color _boxShadowColorStart = Color.FromArgb(150, 0, 0, 0);
  /// <summary>
  /// The shadow fades from the dark start colour next to the panel body to this colour at the outer
  /// edge.
  /// </summary>
  private System.Drawing.Color _boxShadowColorEnd = SystemColors.Control;

  /// <summary>
  /// Sets redraw-on-resize, container behaviour and transparent BackColor support, then creates the
  /// first buffer at the control's initial size.
  /// </summary>
  public PanelEx()
  {
    this.BackColor = Color.LemonChiffon;
    this.Text = this.Name;
    this.SetStyle(ControlStyles.ResizeRedraw, true);
    this.SetStyle(ControlStyles.ContainerControl, true);
    this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
    this.bmp = new Bitmap(this.Width, this.Height);
    this.bg = Graphics.FromImage(this.bmp);
    // Only this first Graphics gets HighSpeed smoothing; OnResize creates later ones with the
    // default mode.
    this.bg.SmoothingMode = SmoothingMode.HighSpeed;
  }

  /// <summary>
  /// Releases the buffer when the panel is finalized.
  /// </summary>
  ~PanelEx()
  {
    this.bg.Dispose();
    this.bg = null;
    this.bmp.Dispose();
    this.bmp = null;
  }

  protected override void Dispose(bool disposing)
  {
    // The buffer is released with the panel, so only a panel that is never disposed leaves it to
    // the finalizer.
    if (disposing)
    {
      this.bg.Dispose();
      this.bmp.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Changing the value calls UpdateStyles so the window picks up the border bits that CreateParams
  /// derives from it.
  /// </summary>
  public BorderStyle BorderStyle
  {
    get => this._borderStyle;
    set
    {
      // Like every property setter here, it returns early when the value is unchanged, so
      // assigning the same value causes no redraw or style update.
      if (this._borderStyle == value) return;
      this._borderStyle = value;
      this.UpdateStyles();
    }
  }

  [Category("PanelEx Gradient")]
  public bool GradientShow
  {
    get => this._gradientShow;
    set
    {
      if (this._gradientShow == value) return;
      this._gradientShow = value;
      // Invalidate raises OnInvalidated, which rebuilds the buffer right away, so the new value is
      // drawn before the next paint.
      this.Invalidate();
    }
  }

  [Category("PanelEx Gradient")]
  public int GradientAngle
  {
    get => this._gradientAngle;
    set
    {
      if (this._gradientAngle == value) return;
      // The value is clamped to 0..359 degrees; 400 is stored as 359 and -5 as 0.
      this._gradientAngle = value < 0 ? 0 : (value > 359 ? 359 : value);
      this.Invalidate();
    }
  }

  [Category("PanelEx Gradient")]
  public System.Drawing.Color GradientStartColor
  {
    get => this._gradientColorStart;
    set
    {
      if (this._gradientColorStart == value) return;
      this._gradientColorStart = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Gradient")]
  public System.Drawing.Color GradientEndColor
  {
    get => this._gradientColorEnd;
    set
    {
      if (this._gradientColorEnd == value) return;
      this._gradientColorEnd = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  [Browsable(true)]
  [Bindable(true)]
  public override string Text
  {
    get => base.Text;
    set
    {
      if (!(value != this.Text)) return;
      base.Text = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public bool TextShow
  {
    get => this._textShow;
    set
    {
      if (this._textShow == value) return;
      this._textShow = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public TTextStyle TextStyle
  {
    get => this._textStyle;
    set
    {
      if (this._textStyle == value) return;
      this._textStyle = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public bool TextShadow
  {
    get => this._textShadow;
    set
    {
      if (this._textShadow == value) return;
      this._textShadow = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public System.Drawing.Color TextShadowColor
  {
    get => this._textShadowColor;
    set
    {
      if (this._textShadowColor == value) return;
      this._textShadowColor = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public int TextShadowWidth
  {
    get => this._textShadowWidth;
    set
    {
      if (this._textShadowWidth == value) return;
      this._textShadowWidth = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public System.Drawing.ContentAlignment TextAlignment
  {
    get => this._textAlignment;
    set
    {
      if (this._textAlignment == value) return;
      this._textAlignment = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Padding insets both the image and the text, while this value only insets the text rectangle.
  /// </summary>
  [Category("PanelEx Text")]
  public Padding TextPadding
  {
    get => this._textPadding;
    set
    {
      if (this._textPadding == value) return;      
      this._textPadding = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Text")]
  public System.Drawing.Color TextOutlineColor
  {
    get => this._textOutlineColor;
    set
    {
      if (this._textOutlineColor == value) return;
      this._textOutlineColor = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Style of the outermost ring, drawn directly on the area left after the box shadow.
  /// </summary>
  [Category("PanelEx Bevels")]
  public TBevelStyle BevelKind
  {
    get => this._bevelKind;
    set
    {
      if (this._bevelKind == value) return;
      this._bevelKind = value;
      this.Invalidate();
    }
  }
	
  [Category("PanelEx Bevels")]  
  public TBevelStyle BevelOuter
  {
    get => this._bevelOuter;
    set
    {
      if (this._bevelOuter == value) return;
      this._bevelOuter = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public TBevelStyle BevelInner
  {
    get => this._bevelInner;
    set
    {
      if (this._bevelInner == value) return;
      this._bevelInner = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public TBevelEdges BevelKindEdges
  {
    get => this._bevelKindEdges;
    set
    {
      if (this._bevelKindEdges == value) return;
      this._bevelKindEdges = value;      
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public TBevelEdges BevelOuterEdges
  {
    get => this._bevelOuterEdges;
    set
    {
      if (this._bevelOuterEdges == value) return;
      this._bevelOuterEdges = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public TBevelEdges BevelInnerEdges
  {
    get => this._bevelInnerEdges;
    set
    {
      if (this._bevelInnerEdges == value) return;
      this._bevelInnerEdges = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public int BevelKindWidth
  {
    get => this._bevelKindWidth;
    set
    {
      if (this._bevelKindWidth == value) return;
      this._bevelKindWidth = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public int BevelOuterWidth
  {
    get => this._bevelOuterWidth;
    set
    {
      if (this._bevelOuterWidth == value) return;
      this._bevelOuterWidth = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public int BevelInnerWidth
  {
    get => this._bevelInnerWidth;
    set
    {
      if (this._bevelInnerWidth == value) return;
      this._bevelInnerWidth = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public System.Drawing.Color BevelKindColor
  {
    get => this._bevelKindColor;
    set
    {
      if (this._bevelKindColor == value) return;
      this._bevelKindColor = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public System.Drawing.Color BevelOuterColor
  {
    get => this._bevelOuterColor;
    set
    {
      if (this._bevelOuterColor == value) return;
      this._bevelOuterColor = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Bevels")]
  public System.Drawing.Color BevelInnerColor
  {
    get => this._bevelInnerColor;
    set
    {
      if (this._bevelInnerColor == value) return;
      this._bevelInnerColor = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Pixels by which the rectangle is shrunk on every side after the Kind and Outer rings and
  /// before the Inner ring.
  /// </summary>
  [Category("PanelEx Bevels")]
  public int BevelDistance
  {
    get => this._bevelDistance;
    set
    {
      if (this._bevelDistance == value) return;
      this._bevelDistance = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public System.Drawing.Image Image
  {
    get => this._image;
    set
    {
      if (this._image == value) return;
      this._image = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public System.Drawing.ContentAlignment ImageAlignment
  {
    get => this._imageAlignment;
    set
    {
      if (this._imageAlignment == value) return;
      this._imageAlignment = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Size codes: (-1,-1) fits the image area, (-1,0) fills its width, (0,-1) fills its height,
  /// (0,0) uses the image's own size, and one zero dimension is scaled from the other.
  /// </summary>
  [Category("PanelEx Image")]
  public Size ImageSize
  {
    get => this._imageSize;
    set
    {
      if (value.Equals(this._imageSize)) return;
      this._imageSize = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public TBevelStyle ImageBevel
  {
    get => this._imageBevel;
    set
    {
      if (this._imageBevel == value) return;
      this._imageBevel = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public System.Drawing.Color ImageBevelColor
  {
    get => this._imageBevelColor;
    set
    {
      if (this._imageBevelColor == value) return;
      this._imageBevelColor = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public TBevelEdges ImageBevelEdges
  {
    get => this._imageBevelEdges;
    set
    {
      if (this._imageBevelEdges == value) return;      
      this._imageBevelEdges = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx Image")]
  public int ImageBevelWidth
  {
    get => this._imageBevelWidth;
    set
    {
      if (this._imageBevelWidth == value) return;
      this._imageBevelWidth = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Pixels kept between the image and the text area on the side where the image sits.
  /// </summary>
  [Category("PanelEx Image")]
  public int ImageGap
  {
    get => this._imageGap;
    set
    {
      if (this._imageGap == value) return;
      this._imageGap = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Only used with ImageSize (-1,-1), where it chooses between keeping the aspect ratio and
  /// stretching to the full area.
  /// </summary>
  [Category("PanelEx Image")]
  public bool ImageProportional
  {
    get => this._imageProportional;
    set
    {
      if (this._imageProportional == value) return;
      this._imageProportional = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx BoxShadow")]
  public bool BoxShadow
  {
    get => this._boxShadow;
    set
    {
      if (this._boxShadow == value) return;
      this._boxShadow = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx BoxShadow")]
  public int BoxShadowWidth
  {
    get => this._boxShadowWidth;
    set
    {
      if (this._boxShadowWidth == value) return;
      this._boxShadowWidth = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx BoxShadow")]
  public TBoxShadowPosition BoxShadowPosition
  {
    get => this._boxShadowPosition;
    set
    {
      if (this._boxShadowPosition == value) return;
      this._boxShadowPosition = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx BoxShadow")]
  public System.Drawing.Color BoxShadowColorStart
  {
    get => this._boxShadowColorStart;
    set
    {
      if (this._boxShadowColorStart == value) return;
      this._boxShadowColorStart = value;
      this.Invalidate();
    }
  }

  [Category("PanelEx BoxShadow")]
  public Color BoxShadowColorEnd
  {
    get => this._boxShadowColorEnd;
    set
    {
      if (this._boxShadowColorEnd == value) return;
       this._boxShadowColorEnd = value;
      this.Invalidate();
    }
  }

  /// <summary>
  /// Recomputed whenever UpdateStyles runs, so it must reflect the current BorderStyle.
  /// </summary>
  protected override CreateParams CreateParams
  {
    get
    {
      CreateParams createParams = base.CreateParams;
      // This extended-style bit is set whatever the border style.
      createParams.ExStyle |= 65536;
      // ~512 equals -513 and ~8388608 equals -8388609, so these masks clear both border bits
      // before at most one of them is set again below.
      createParams.ExStyle &= -513;
      createParams.Style &= -8388609;
      if (this._borderStyle == BorderStyle.FixedSingle)
        createParams.Style |= 8388608;
      if (this._borderStyle == BorderStyle.Fixed3D)
        createParams.ExStyle |= 512;
      return createParams;
    }
  }

  /// <summary>
  /// Every invalidation, including those from property setters, rebuilds the whole buffer here
  /// rather than waiting for the paint.
  /// </summary>
  protected override void OnInvalidated(InvalidateEventArgs e)
  {
    base.OnInvalidated(e);
    this.DrawBackground();
  }

  /// <summary>
  /// Resizing to zero width or height keeps the old buffer, because a Bitmap cannot be created with
  /// a zero dimension.
  /// </summary>
  protected override void OnResize(EventArgs eventargs)
  {
    base.OnResize(eventargs);
    if (this.Width <= 0 || this.Height <= 0)
      return;
    this.bg.Dispose();
    this.bmp.Dispose();
    this.bmp = new Bitmap(this.Width, this.Height);
    this.bg = Graphics.FromImage(this.bmp);
    // Marks the new, blank buffer as not drawn yet, in case a paint reaches OnPaintBackground
    // before the redraw completes.
    this.bmpReady = false;
    this.Invalidate();
  }

  /// <summary>
  /// The base method is not called, so the copied buffer supplies the entire background, including
  /// the BackColor fill.
  /// </summary>
  protected override void OnPaintBackground(PaintEventArgs e)
  {
    if (!this.bmpReady)
      this.DrawBackground();
    e.Graphics.DrawImage(this.bmp, new Point(0, 0));
  }

  /// <summary>
  /// Padding changes the rectangle left for image and text, so the buffer must be rebuilt.
  /// </summary>
  protected override void OnPaddingChanged(EventArgs e)
  {
    base.OnPaddingChanged(e);
    this.Invalidate();
  }

  protected override void OnTextChanged(EventArgs e)
  {
    base.OnTextChanged(e);
    this.Invalidate();
  }

  /// <summary>
  /// Draws one ring of style s on the edges chosen by e and returns r shrunk to the space inside
  /// that ring, so callers can nest rings by passing the result back in.
  /// </summary>
  private Rectangle DrawBorder(
    Graphics g,
    Rectangle r,
    TBevelStyle s,
    TBevelEdges e,
    int w,
    System.Drawing.Color c)
  {
    // Only the Single style draws with this pen; the 3D styles ignore w and c.
    Pen pen = new Pen(c);
    switch (s)
    {
      case TBevelStyle.Bump:
      case TBevelStyle.Etched:
      case TBevelStyle.Flat:
      case TBevelStyle.Raised:
      case TBevelStyle.Sunken:
        // The cast passes the numeric value of s straight through as a Border3DStyle.
        ControlPaint.DrawBorder3D(g, r, (Border3DStyle) s, e.GetAsBorder3DSide());
        // A 3D border takes 2 pixels per drawn edge; for (0,0,100,50) with all edges on, the
        // result is (2,2,96,46).
        if (e.Left)
          r.X += 2;
        if (e.Top)
          r.Y += 2;
        if (e.Right)
          r.Width -= e.Left ? 4 : 2;
        if (e.Bottom)
          r.Height -= e.Top ? 4 : 2;
        break;
      // Reached by Single and any other style not listed above; draws w one-pixel passes, each
      // inside the previous one.
      default:
        for (int index = 0; index < w; ++index)
        {
          if (s == TBevelStyle.Single)
          {
            if (e.Left)
              g.DrawLine(pen, r.X, r.Bottom - 1, r.X, r.Y);
            if (e.Top)
              g.DrawLine(pen, r.X, r.Y, r.Right - 1, r.Y);
            if (e.Right)
              g.DrawLine(pen, r.Right - 1, r.Y, r.Right - 1, r.Bottom - 1);
            if (e.Bottom)
              g.DrawLine(pen, r.X, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
          }
          else
            ControlPaint.DrawBorder3D(g, r, (Border3DStyle) s, e.GetAsBorder3DSide());
          // Each pass moves drawn edges in by one pixel, so width 2 with all edges turns
          // (0,0,100,50) into (2,2,96,46).
          if (e.Left)
            ++r.X;
          if (e.Top)
            ++r.Y;
          if (e.Right)
            r.Width -= e.Left ? 2 : 1;
          if (e.Bottom)
            r.Height -= e.Top ? 2 : 1;
        }
        break;
    }
    pen.Dispose();
    return r;
  }

  /// <summary>
  /// Rebuilds the buffer from scratch, narrowing area as each layer is placed, and finally sets
  /// bmpReady.
  /// </summary>
  private void DrawBackground()
  {
    // Clears the clip left from the previous run so the fill and the bevels can reach the whole
    // client area.
    this.bg.ResetClip();
    string str;
    Rectangle area = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height);
    this.bg.FillRectangle(new SolidBrush(this.BackColor), area);

    // The strip's rectangle goes to the chosen side and area keeps the remainder, so the gradient
    // and bevels never overlap the shadow.
    if (this.BoxShadow)
    {
      float angle;
      Rectangle rect;
      switch (this.BoxShadowPosition)
      {
        case TBoxShadowPosition.Left:
          angle = 180f;
          rect = new Rectangle(0, 0, this.BoxShadowWidth, this.ClientSize.Height);
          area = new Rectangle(this.BoxShadowWidth, 0, this.ClientSize.Width - this.BoxShadowWidth, this.ClientSize.Height);
          break;
        case TBoxShadowPosition.Right:
          angle = 0.0f;
          rect = new Rectangle(this.ClientSize.Width - this.BoxShadowWidth, 0, this.BoxShadowWidth, this.ClientSize.Height);
          area = new Rectangle(0, 0, this.ClientSize.Width - this.BoxShadowWidth, this.ClientSize.Height);
          break;
        case TBoxShadowPosition.Top:
          angle = 270f;
          rect = new Rectangle(0, 0, this.ClientSize.Width, this.BoxShadowWidth);
          area = new Rectangle(0, this.BoxShadowWidth, this.ClientSize.Width, this.ClientSize.Height - this.BoxShadowWidth);
          break;
        default:
          // At 90 degrees the gradient runs downward, so the start colour lies along the strip's
          // top edge, next to the panel body; the other angles likewise put the start colour on
          // the inner side.
          angle = 90f;
          rect = new Rectangle(0, this.ClientSize.Height - this.BoxShadowWidth, this.ClientSize.Width, this.BoxShadowWidth);
          area = new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height - this.BoxShadowWidth);
          break;
      }
      LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, this._boxShadowColorStart, this._boxShadowColorEnd, angle);
      this.bg.FillRectangle(linearGradientBrush, rect);
    }

    // A rectangle with zero width or height is skipped, and any exception from building or filling
    // the gradient is caught and ignored, leaving the plain BackColor fill.
    if (this._gradientShow && area.Width > 0 && area.Height > 0)
    {
      try
      {
        LinearGradientBrush linearGradientBrush = new LinearGradientBrush(area, this._gradientColorStart, this._gradientColorEnd, this._gradientAngle);
        this.bg.FillRectangle(linearGradientBrush, area);
      }
      catch
      {
      }
    }
    // The rings nest in the order Kind, Outer, then Inner, each drawn inside the rectangle
    // returned by the previous one.
    Rectangle r = area;
    if (this._bevelKind != TBevelStyle.None)
      r = this.DrawBorder(this.bg, r, this._bevelKind, this._bevelKindEdges, this._bevelKindWidth, this._bevelKindColor);
    if (this._bevelOuter != TBevelStyle.None)
      r = this.DrawBorder(this.bg, r, this._bevelOuter, this._bevelOuterEdges, this._bevelOuterWidth, this._bevelOuterColor);
    // Negative inflation shrinks every side; with a distance of 3, (2,2,96,46) becomes
    // (5,5,90,40).
    r.Inflate(-this._bevelDistance, -this._bevelDistance);
    if (this._bevelInner != TBevelStyle.None)
      r = this.DrawBorder(this.bg, r, this._bevelInner, this._bevelInnerEdges, this._bevelInnerWidth, this._bevelInnerColor);
    // The control's Padding is taken off the innermost bevel rectangle to give the content area
    // for the image and text.
    area = r;
    area.X += this.Padding.Left;
    area.Y += this.Padding.Top;
    area.Width -= this.Padding.Right + this.Padding.Left;
    area.Height -= this.Padding.Bottom + this.Padding.Top;
    // Clipping to the content area keeps oversized images and long text from drawing over the
    // bevels.
    this.bg.SetClip(area);
    if (this._image != null)
    {
      // Starts from ImageSize, whose zero and -1 values are replaced by the checks below.
      Rectangle imageBounds = new Rectangle(0, 0, this._imageSize.Width, this._imageSize.Height);
      // (-1,-1) fits the image into the area; for a 200x100 image in a 150x150 area, the image
      // ratio 2 exceeds the area ratio 1, so the size becomes 150 by 100*150/200 = 75.
      if (imageBounds.Width == -1 && imageBounds.Height == -1)
      {
        if (this._imageProportional)
        {
          float imageRatio = (float) this._image.Width / this._image.Height;
          float areaRatio = (float) area.Width / area.Height;
          if (imageRatio < areaRatio)
          {
            imageBounds.Width = this._image.Width * area.Height / this._image.Height;
            imageBounds.Height = area.Height;
          }
          else
          {
            imageBounds.Width = area.Width;
            imageBounds.Height = this._image.Height * area.Width / this._image.Width;
          }
        }
        else
        {
          imageBounds.Width = area.Width;
          imageBounds.Height = area.Height;
        }
      }
      // (-1,0) fills the area's width and scales the height to match; a 200x100 image in a
      // 150-wide area gets round(100*0.75) = 75.
      if (imageBounds.Width == -1 && imageBounds.Height == 0)
      {
        imageBounds.Width = area.Width;
        double factor = (double) area.Width / this._image.Width;
        imageBounds.Height = (int) Math.Round(this._image.Height * factor);
      }
      // (0,-1) fills the area's height and scales the width by the same factor.
      if (imageBounds.Width == 0 && imageBounds.Height == -1)
      {
        imageBounds.Height = area.Height;
        double factor = (double) area.Height / this._image.Height;
        imageBounds.Width = (int) Math.Round(this._image.Width * factor);
      }
      // (0,0) uses the image's own pixel size.
      if (imageBounds.Width == 0 && imageBounds.Height == 0)
      {
        imageBounds.Width = this._image.Width;
        imageBounds.Height = this._image.Height;
      }
      // A zero width with a given height scales the width proportionally; a 200x100 image at
      // height 50 becomes 100 wide.
      if (imageBounds.Width == 0 && imageBounds.Height > 0)
      {
        double factor = (double) this._imageSize.Height / this._image.Height;
        imageBounds.Width = (int) Math.Round(this._image.Width * factor);
      }
      if (imageBounds.Width > 0 && imageBounds.Height == 0)
      {
        double factor = (double) this._imageSize.Width / this._image.Width;
        imageBounds.Height = (int) Math.Round(this._image.Height * factor);
      }
      // Reads the alignment from the enum member name, such as TopLeft or MiddleCenter, by looking
      // for Left/Center and Top/Middle in it.
      str = this._imageAlignment.ToString();
      // Left names pin the image to area.X, Center names centre it, and the rest align it to
      // area.Right; a 40-wide image centred in an area from 10 to 110 gets X = 10 + 50 - 20 = 40.
      imageBounds.X = str.IndexOf("Left") <= -1 ? (str.IndexOf("Center") <= -1 ? area.Right - imageBounds.Width : area.X + (area.Right - area.Left) / 2 - imageBounds.Width / 2) : area.X;
      imageBounds.Y = str.IndexOf("Top") <= -1 ? (str.IndexOf("Middle") <= -1 ? area.Bottom - imageBounds.Height : area.Y + (area.Bottom - area.Top) / 2 - imageBounds.Height / 2) : area.Y;
      Rectangle imageArea = imageBounds;
      // The image bevel is drawn within imageBounds, and the image is then drawn into the smaller
      // rectangle DrawBorder returns.
      if (this._imageBevel != TBevelStyle.None)
        imageArea = this.DrawBorder(this.bg, imageBounds, this._imageBevel, this._imageBevelEdges, this._imageBevelWidth, this._imageBevelColor);
      this.bg.DrawImage(this._image, imageArea);
      // Takes the image's space and the gap out of area so the text sits beside the image:
      // horizontally for Left and Right names, vertically for Top and Bottom Center names, and not
      // at all for MiddleCenter.
      str = this._imageAlignment.ToString();
      if (str.IndexOf("Left") > -1)
        area.X += imageBounds.Width + this._imageGap;
      if (str.IndexOf("Right") > -1 || str.IndexOf("Left") > -1)
        area.Width -= imageBounds.Width + this._imageGap;
      if (str.IndexOf("Right") == -1 && str.IndexOf("Left") == -1)
      {
        if (str.IndexOf("Top") > -1)
          area.Y += imageBounds.Height + this._imageGap;
        if (str.IndexOf("Bottom") > -1 || str.IndexOf("Top") > -1)
          area.Height -= imageBounds.Height + this._imageGap;
      }
    }

    // The text rectangle is inset by TextPadding and aligned through a StringFormat built from the
    // TextAlignment name.
    if (this._textShow)
    {
      str = this._textAlignment.ToString();
      area.X += this._textPadding.Left;
      area.Y += this._textPadding.Top;
      area.Width -= this._textPadding.Right + this._textPadding.Left;
      area.Height -= this._textPadding.Bottom + this._textPadding.Top;
      // Left and Top names keep the StringFormat default of Near; long text is cut off with an
      // ellipsis.
      StringFormat stringFormat = new StringFormat();
      stringFormat.Trimming = StringTrimming.EllipsisCharacter;
      if (str.IndexOf("Center") > -1)
        stringFormat.Alignment = StringAlignment.Center;
      if (str.IndexOf("Right") > -1)
        stringFormat.Alignment = StringAlignment.Far;
      if (str.IndexOf("Middle") > -1)
        stringFormat.LineAlignment = StringAlignment.Center;
      if (str.IndexOf("Bottom") > -1)
        stringFormat.LineAlignment = StringAlignment.Far;
      // The shadow copy is drawn offset down-right by TextShadowWidth, and area is moved back
      // afterwards so the later passes stay in place.
      if (this._textShadow)
      {
        area.Offset(this._textShadowWidth, this._textShadowWidth);
        this.bg.DrawString(this.Text, this.Font, new SolidBrush(this._textShadowColor), area, stringFormat);
        area.Offset(-this._textShadowWidth, -this._textShadowWidth);
      }
      // Outer draws white at (-1,-1) and black at (+1,+1), and Inner swaps the two colours; the
      // final ForeColor pass at (0,0) covers the middle.
      if (this._textStyle == TTextStyle.Outer || this._textStyle == TTextStyle.Inner)
      {
        SolidBrush solidBrush = new SolidBrush(this._textStyle == TTextStyle.Outer ? Color.White : Color.Black);
        area.Offset(-1, -1);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        solidBrush = new SolidBrush(this._textStyle == TTextStyle.Outer ? Color.Black : Color.White);
        area.Offset(2, 2);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        area.Offset(-1, -1);
      }
      // Four copies at the diagonal offsets (-1,-1), (-1,+1), (+1,+1) and (+1,-1) form the
      // outline, and the last Offset returns area to (0,0).
      if (this._textStyle == TTextStyle.Outline)
      {
        SolidBrush solidBrush = new SolidBrush(this._textOutlineColor);
        area.Offset(-1, -1);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        area.Offset(0, 2);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        area.Offset(2, 0);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        area.Offset(0, -2);
        this.bg.DrawString(this.Text, this.Font, solidBrush, area, stringFormat);
        area.Offset(-1, 1);
      }
      // The ForeColor pass is drawn last, at the unshifted rectangle, on top of any shadow, bevel
      // or outline passes.
      this.bg.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), area, stringFormat);
    }
    // Removing the clip leaves bg unclipped for the next fill, and bmpReady tells
    // OnPaintBackground the buffer can be copied as it is.
    this.bg.ResetClip();
    this.bmpReady = true;
  }
}

}
