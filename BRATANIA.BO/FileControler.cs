/*
 * Saves a DataSetArkusz as XML after asking the user, and can pick a target file through an
 * injected ISaveDialog. It also picks text and background colors for position rows in the sheet
 * grid. Save returns false when the dialog is aborted, when overwriting is refused or when writing
 * fails.
 */
using System;
using System.IO;

namespace BRATANIA.BO
{
    public class FileControler
    {
        private ISaveDialog dialog;

        public FileControler(ISaveDialog dialog)
        {
            this.dialog = dialog;
        }

        public bool Save(DataSetArkusz dsArk, bool promptForFile)
        {
            string filename = string.Empty;

            // Declining to save returns true, the same result as a successful save.
            if (!Messages.Question("Zapisać zmiany?")) return true;
            
            if (promptForFile)
            {
                // Preselects the sheet's current source file in the dialog.
                dialog.SelectedFile = dsArk.SourceFile;
                dialog.Show();
                if (dialog.Aborted)
                    return false;
                // Overwrite is confirmed only when the chosen file already exists.
                if (File.Exists(dialog.SelectedFile))
                    if (!Messages.Question("Plik już istnieje. Chcesz go nadpisać?"))
                        return false;
                filename = dialog.SelectedFile;
            }

            try
            {
                dsArk.ToXml(filename);
            }
            catch (Exception ex)
            {
                // Write errors are shown to the user and reported as false instead of being thrown
                // on.
                Messages.Warning("Błąd zapisu arkusza!\n" + ex.Message);
                return false;
            }

            return true;
        }

    }


    public static class GUIControl
    {
        /// <summary>
        /// Zwraca aktualny kolor czcionki w datagridview pozycji w arkuszu.<br/>
        /// Wyróżnia pozycje wprowadzone oraz niedobory.
        /// </summary>
        public static System.Drawing.Color GetForeColor(DataSetArkusz.PozycjeRow poz)
        {
            // Checks run in priority order, so a row with DBID -1, counted 2 and booked 5 is still
            // green.
            if (poz.DBID < 0)
                return System.Drawing.Color.Green;
            else if (poz.StanStwierdzony < poz.StanKsiegowy)
                return System.Drawing.Color.Red;
            else if (poz.PomieszczeniePo != poz.PomieszczeniePrzed)
                return System.Drawing.Color.Blue;
            else
                return System.Drawing.Color.Black;
        }

        public static System.Drawing.Color GetBackColor(DataSetArkusz.PozycjeRow poz)
        {
            // Unchanged, deleted or detached rows fall through to white.
            if (poz.RowState == System.Data.DataRowState.Modified)
                return System.Drawing.Color.AntiqueWhite;
            else if (poz.RowState == System.Data.DataRowState.Added)
                return System.Drawing.Color.Moccasin;
            else
                return System.Drawing.Color.White;
        }
    }
}
