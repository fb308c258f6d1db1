using System;
using System.Globalization;
using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// TextBox für Zahlen: ein Text, der keine Zahl der aktuellen Kultur ist, wird nicht angenommen
/// und der letzte gültige Text bleibt stehen. Ein leeres Feld gilt als 0.
/// </summary>
public abstract class TextBoxNumber : TextBox
{
	private string lastText = "";

	/// <summary>
	/// Format, mit dem Value in den Text geschrieben wird, z.B. "N2"
	/// </summary>
	public string Format { get; set; } = "";

	/// <summary>
	/// Markiert beim Betreten den ganzen Text, so dass eine Eingabe ihn ersetzt. Erst nach dem
	/// Mausklick, der das Feld betritt, damit dieser die Markierung nicht wieder aufhebt.
	/// </summary>
	public bool _Enter { get; set; }

	protected abstract bool IsNumber(string text);

	protected override void OnEnter(EventArgs e)
	{
		base.OnEnter(e);
		if (_Enter) BeginInvoke((MethodInvoker)SelectAll);
	}

	protected override void OnTextChanged(EventArgs e)
	{
		if (Text != "" && !IsNumber(Text))
		{
			int caret = Math.Max(0, SelectionStart - (Text.Length - lastText.Length));
			Text = lastText;
			SelectionStart = Math.Min(caret, Text.Length);
			return;
		}
		lastText = Text;
		base.OnTextChanged(e);
	}
}

/// <summary>
/// TextBox für ganze Zahlen
/// </summary>
public class TextBoxInt : TextBoxNumber
{
	public int Value
	{
		get { int.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out int value); return value; }
		set { Text = value.ToString(Format, CultureInfo.CurrentCulture); }
	}

	protected override bool IsNumber(string text)
	{
		return int.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
	}
}

/// <summary>
/// TextBox für Kommazahlen
/// </summary>
public class TextBoxFloat : TextBoxNumber
{
	public float Value
	{
		get { float.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out float value); return value; }
		set { Text = value.ToString(Format, CultureInfo.CurrentCulture); }
	}

	protected override bool IsNumber(string text)
	{
		return float.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out _);
	}
}
