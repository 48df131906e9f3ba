/*
 * Declares a public field on this partial form class that holds a MainForm instance.
 */
using System.Windows.Forms;

namespace TP_L
{
	public partial class AlarmSetForm : System.Windows.Forms.Form
	{
		public MainForm mainForm;
	}
}
