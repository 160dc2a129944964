/*
 * Shows a message box whose caption carries a counter that rises by one per call.
 */
using System;
using System.Windows.Forms;

namespace PMDESurfaceEditor.GUI
{
	abstract class WarningMessage
	{
		static int count = 0;

		internal static void NotifyWarning(string s = null)
		{
			MessageBox.Show(s, "error [" + count + "-" + (count + 1));
			count += 1;
		}
	}
}
