/*
 * Wraps a SaveFileDialog behind the save-dialog interface: Show records the result and
 * SelectedFile reads and writes the dialog's FileName.
 */
using System.Windows.Forms;

namespace BRATANIA.PdaGui
{
    public class SaveDialog : BO.ISaveDialog
    {
        private System.Windows.Forms.SaveFileDialog dialog;
        private System.Windows.Forms.DialogResult result;

        public SaveDialog(SaveFileDialog dialog)
        {
            this.dialog = dialog;
        }

        public bool Aborted
        {
            // Only Cancel counts as aborted, and before Show the result is None, so Aborted is
            // false.
            get { return result == DialogResult.Cancel; }
        }

        public void Show()
        {
            result = this.dialog.ShowDialog();
        }

        public string SelectedFile
        {
            get { return this.dialog.FileName; }
            set { this.dialog.FileName = value;}
        }
    }
}
