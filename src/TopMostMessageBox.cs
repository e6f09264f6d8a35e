using System.Windows.Forms;

namespace DOCXMigrator
{
    // Shows a message box owned by a new top-most form, so that it comes up in front of every window,
    // even when it is called from the worker thread.
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            using (Form topmostForm = new Form())
            {
                topmostForm.TopMost = true;
                return MessageBox.Show(topmostForm, text, caption);
            }
        }
    }
}
