using System;
using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// NumericUpDown mit ausblendbaren Buttons
/// </summary>
public class NumericUpDownEx : NumericUpDown
{
	private bool showButtons = true;

	public NumericUpDownEx()
	{
		UpDownAlign = LeftRightAlignment.Right;
	}

	public bool ShowButtons
	{
		get { return showButtons; }
		set
		{
			if (showButtons != value)
			{
				showButtons = value;
				// Controls[0] is used as the button part and Controls[1] as the text part of the
				// base control.
				Controls[0].Visible = value;
				Controls[0].Invalidate(true);
				Controls[1].Invalidate(true);
				Invalidate();
			}
		}
	}

	protected override void OnTextBoxResize(object source, System.EventArgs e)
	{
		// The 4-pixel reduction leaves room for the control border. The text part spans the whole
		// width with the buttons shown or hidden, so no gap is left where hidden buttons were.
		Controls[1].Width = Width - 4;
	}
}
