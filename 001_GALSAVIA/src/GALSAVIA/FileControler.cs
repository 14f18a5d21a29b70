using System;
using System.Windows.Forms;

namespace BRATANIA.BO
{
    public class FileControler
    {
       
        private ISaveDialog dialog;

        public FileControler(ISaveDialog dialog)
        {
            this.dialog = dialog;
        }

        public bool Save(
            DataSetArkusz dsArk,
            bool promptForFile
            )
        {
            string fileToSave = string.Empty;

            if (!Messages.Question("Zapisać zmiany?")) {
                return true;
            }
          
            if (promptForFile) {
                dialog.SelectedFile = dsArk.SourceFile;
                dialog.Show();
                if (dialog.Aborted) {
                    return false;
                }
                fileToSave = dialog.SelectedFile;
            }

            try {
                dsArk.ToXml(fileToSave);
            }
            catch (Exception ex) {
                Messages.Warning("Błąd zapisu arkusza!\n" + ex.Message);
                return false;
            }
            return true;
        }
    }
}
