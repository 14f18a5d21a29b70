/*
 * Adapts an OpenFileDialog to the folder-dialog interface by taking the folder of whatever file
 * the user picks. Show stores the dialog result, and Aborted is true for any result other than OK.
 */
using System.Windows.Forms;
using System.IO;

namespace BRATANIA.PdaGui
{
    public class FolderDialog : BO.IFolderDialog
    {
        private System.Windows.Forms.OpenFileDialog dialog;
        private System.Windows.Forms.DialogResult result;
        private string prompt;

        public FolderDialog(OpenFileDialog dialog)
        {
            this.dialog = dialog;
        }

        public bool Aborted
        {
            get { return !(result == DialogResult.OK); }
        }

        public void Show()
        {
            result = this.dialog.ShowDialog();
        }

        public string SelectedFolder
        {
            get {
                // Returns the directory part of the dialog's current FileName.
                FileInfo info = new FileInfo(this.dialog.FileName);
                return info.DirectoryName ; 
            }
            // The file name is appended without a separator, so value needs a trailing path
            // separator.
            set {this.dialog.FileName = value + "slowniki.ino";}
        }

        public string Prompt
        {
            get { return this.prompt; }
            set { this.prompt = value; }
        }
    }
}
