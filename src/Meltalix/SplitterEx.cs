using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// Splitter, der einen Rahmen zeichnet, solange ShowBevel gesetzt ist
/// </summary>
public class SplitterEx : Splitter
{
	private TBevelStyle bevelStyle = TBevelStyle.RaisedInner;
	public TBevelStyle BevelStyle
	{
		get { return bevelStyle; }
		set { bevelStyle = value; Invalidate(); }
	}

	private bool showBevel = true;
	public bool ShowBevel
	{
		get { return showBevel; }
		set { showBevel = value; Invalidate(); }
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);
		if (!showBevel || bevelStyle == TBevelStyle.None) return;
		if (bevelStyle == TBevelStyle.Single)
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ForeColor, ButtonBorderStyle.Solid);
		else
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, (Border3DStyle)bevelStyle);
	}
}
