using System.Windows.Forms;

namespace Meltalix;

/// <summary>
/// Druckvorschau der Rechnung; Document, Columns, InvalidatePreview und UseAntiAlias kommen von
/// PrintPreviewControl.
/// </summary>
public class PrintPreviewControlEx : PrintPreviewControl
{
}
