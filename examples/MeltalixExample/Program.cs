using System;
using System.Drawing;
using System.Windows.Forms;
using Meltalix;

namespace MeltalixExample;

/// <summary>
/// Beispiel für Meltalix: ListBoxEx mit Checkboxen, NumericUpDownEx mit und ohne Buttons, PanelEx
/// mit Überschrift. Beim Schließen werden die markierten Einträge und beide Zahlen ausgegeben.
/// </summary>
static class Program
{
	[STAThread]
	static void Main()
	{
		Application.EnableVisualStyles();
		PanelEx panel = new PanelEx { Dock = DockStyle.Top, Height = 40, Text = "Meltalix-Beispiel", TextShow = true };
		ListBoxEx list = new ListBoxEx { CheckBox = true, CheckOnClick = true, Location = new Point(10, 50), Size = new Size(200, 100) };
		list.Items.AddRange(new object[] { "Äpfel", "Birnen", "Kirschen", "Pflaumen" });
		NumericUpDownEx withButtons = new NumericUpDownEx { Location = new Point(10, 160), Value = 5 };
		NumericUpDownEx withoutButtons = new NumericUpDownEx { Location = new Point(10, 190), Value = 7, ShowButtons = false };
		Form form = new Form { Text = "Meltalix", ClientSize = new Size(220, 220) };
		form.Controls.AddRange(new Control[] { panel, list, withButtons, withoutButtons });
		form.FormClosed += (sender, e) => Console.WriteLine($"markiert: {list.CheckedItems}, mit Buttons: {withButtons.Value}, ohne Buttons: {withoutButtons.Value}");
		Application.Run(form);
	}
}
