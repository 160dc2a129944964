/*
 * Shows the error text in a message box for the first 200 calls only; a static counter counts
 * every call and numbers each caption.
 */
namespace PMDESurfaceEditor
{
    using PEPlugin.Pmd;
    using System.Windows.Forms;

    internal abstract class ErrorMessage
    {
        private static int count = 0;

        internal static void Show(string s = null)
        {
            if (count < 200)
            {
                MessageBox.Show(s, "error [" + count + "-" + (count + 1));
            }
            ++count;
        }
    }
}
