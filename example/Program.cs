using System;
using System.Windows.Forms;
using PMDESurfaceEditor.GUI;

namespace Example
{
    /// <summary>
    /// Does the editor's part and no more: makes the stand-in editor with the sample model and its
    /// ring of vertices selected, creates the plug-in class, calls Run, and keeps the message loop
    /// running until the plug-in's window closes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var editor = SampleModel.NewEditor();
            new CSScriptClass().Run(editor);
            Application.Run(Application.OpenForms[0]);
        }
    }
}
