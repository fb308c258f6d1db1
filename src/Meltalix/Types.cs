using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// Rahmenstil. Die 3D-Stile tragen die Werte von Border3DStyle, weil PanelEx, ListBoxEx und
/// SplitterEx sie direkt dorthin umwandeln; Single zeichnet PanelEx selbst als 1-px-Linien.
/// </summary>
public enum TBevelStyle
{
	None = 0,
	Single = 3,
	Raised = Border3DStyle.Raised,
	Sunken = Border3DStyle.Sunken,
	Bump = Border3DStyle.Bump,
	Etched = Border3DStyle.Etched,
	Flat = Border3DStyle.Flat,
	RaisedInner = Border3DStyle.RaisedInner
}

/// <summary>
/// Seite des Schattens von PanelEx
/// </summary>
public enum TBoxShadowPosition
{
	Left,
	Right,
	Top,
	Bottom
}

/// <summary>
/// Darstellung der Beschriftung von PanelEx
/// </summary>
public enum TTextStyle
{
	None,
	Outer,
	Inner,
	Outline
}

/// <summary>
/// Seiten, an denen ein Rahmen gezeichnet wird
/// </summary>
public class TBevelEdges
{
	public bool Left { get; set; }
	public bool Top { get; set; }
	public bool Right { get; set; }
	public bool Bottom { get; set; }

	public TBevelEdges(bool all) : this(all, all, all, all)
	{
	}

	public TBevelEdges(bool left, bool top, bool right, bool bottom)
	{
		Left = left;
		Top = top;
		Right = right;
		Bottom = bottom;
	}

	public Border3DSide GetAsBorder3DSide()
	{
		Border3DSide side = 0;
		if (Left) side |= Border3DSide.Left;
		if (Top) side |= Border3DSide.Top;
		if (Right) side |= Border3DSide.Right;
		if (Bottom) side |= Border3DSide.Bottom;
		return side;
	}
}
