/*
 * Declares nothing beyond an empty constructor; all behavior comes from Component.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace Meltalix;

public class LabelEx : Component
{
	public LabelEx()
	{
	}

}
