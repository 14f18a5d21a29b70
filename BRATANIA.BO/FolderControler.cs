/*
 * Finds one dictionary file and a set of sheet files among the .INO files of a folder chosen
 * through an IFolderDialog. Files are told apart by the Typ attribute of the first root element in
 * each XML file. ListFiles drives the loop: it starts from the path stored in Settings, scans it,
 * and on failure shows a warning for the resulting status and reopens the dialog until a scan
 * succeeds or the user aborts. A folder that passes is written back to Settings. DictionaryFile,
 * SheetFiles and Status are replaced on every scan, so read them after ListFiles returns true.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace BRATANIA.BO
{
    public class FolderControler
	{
		private FolderControlerStatus status;
		private IFolderDialog dialog;
		private String dictionaryFile = String.Empty;
		public String DictionaryFile
		{
			get { return dictionaryFile; }
		}
        private Dictionary<String, String> sheetFiles = new Dictionary<String, String>();
        public Dictionary<String, String> SheetFiles
        {
            get { return sheetFiles; }
        }
		public FolderControlerStatus Status
		{
			get { return status; }
		}

		public FolderControler(IFolderDialog dialog)
		{
			this.dialog = dialog;
		}

        /// <summary>
        /// True only when the root exists and its Typ attribute equals the enum member name
        /// exactly; for example, Slowniki matches XmlImportType.Slowniki, while slowniki does not.
        /// </summary>
        private bool IsValidXml(XmlNode rootNode, XmlImportType type)
        {
            return rootNode != null
                && rootNode.Attributes["Typ"] != null
                && !String.IsNullOrEmpty(rootNode.Attributes["Typ"].Value)
                && rootNode.Attributes["Typ"].Value == type.ToString();
        }

		/// <summary>
		/// With nextSearch false, the stored path is scanned first without showing the dialog; with
		/// true, the dialog opens first and an abort returns false at once.
		/// </summary>
		public Boolean ListFiles(Boolean nextSearch)
		{
			dialog.SelectedFolder = Settings.Instance.XmlPath;
			if (nextSearch)
			{
				dialog.Show();
				if (dialog.Aborted)
					return false;
			}
			// Each pass scans dialog.SelectedFolder again, so whatever folder was chosen after a
			// warning is the one checked next.
			do
			{
				ListFilesInDirectory(dialog.SelectedFolder);
				if (status == FolderControlerStatus.OK)
				{
					// Only a folder that passed the scan is stored, and the XmlPath setter
					// normalises it to end with one separator before Save writes it.
					Settings.Instance.XmlPath = dialog.SelectedFolder;
					Settings.Instance.Save();
					return true;
				}
				else
				{
					switch (status)
					{
						case FolderControlerStatus.EmptyPath:
							dialog.Prompt = "Podaj katalog";
							break;
						case FolderControlerStatus.DirectoryNotExists:
							dialog.Prompt = "Katalog nie istnieje";
							break;
						case FolderControlerStatus.EmptyDirectory:
							dialog.Prompt = "Nie znaleziono prawidłowych plików. Podaj inny katalog.";
							break;
						case FolderControlerStatus.DoubleDictionary:
							dialog.Prompt = "Znaleziono wiele plików słownikowych. Podaj inny katalog.";
							break;
						case FolderControlerStatus.NoDictionary:
							dialog.Prompt = "Nie znaleziono pliku słownikowego.";
							break;
                        case FolderControlerStatus.NoSheets:
                            dialog.Prompt = "Nie znaleziono plików arkuszy.";
                            break;
					}
					// The warning repeats the prompt just chosen for the status, and the dialog
					// then reopens with the same prompt; the loop ends only when the dialog
					// reports Aborted.
					Messages.Warning(dialog.Prompt);
					dialog.Show();
				}
			} while (!dialog.Aborted);
            return false;
		}

        /// <summary>
        /// Resets all results before checking anything, so a failed scan never leaves files from an
        /// earlier folder behind.
        /// </summary>
        private void ListFilesInDirectory(String path)
        {
            sheetFiles.Clear();
            dictionaryFile = String.Empty;
            status = FolderControlerStatus.None;
            if (String.IsNullOrEmpty(path))
            {
                status = FolderControlerStatus.EmptyPath;
                return;
            }

            if (!Directory.Exists(path))
            {
                status = FolderControlerStatus.DirectoryNotExists;
                return;
            }

            // Only files directly in this folder are listed; subfolders are not searched.
            String[] files = Directory.GetFiles(path, "*.INO");
            if (files.Length == 0)
            {
                status = FolderControlerStatus.EmptyDirectory;
                return;
            }

            foreach (String file in files)
            {
                // Any file that fails to load, or that has a valid root but lacks the expected
                // sheet node, is skipped silently; XML whose Typ matches neither type is also
                // ignored.
                try
                {
                    XmlDocument xdoc = new XmlDocument();
                    // With no resolver, loading does not fetch external resources, such as a DTD,
                    // that the file refers to.
                    xdoc.XmlResolver = null;
                    xdoc.Load(file);
                    // Only the first element named root is checked; if there is none, the list
                    // indexer returns null and IsValidXml rejects the file.
                    XmlNode rootNode = xdoc.GetElementsByTagName("root")[0];
                    if (IsValidXml(rootNode, XmlImportType.Slowniki))
                    {
                        // A second dictionary in the same folder ends the scan at once with
                        // DoubleDictionary and empty results.
                        if (!String.IsNullOrEmpty(dictionaryFile))
                        {
                            dictionaryFile = String.Empty;
                            sheetFiles.Clear();
                            status = FolderControlerStatus.DoubleDictionary;
                            return;
                        }
                        dictionaryFile = file;
                    }
                    else if (IsValidXml(rootNode, XmlImportType.Arkusz))
                    {
                        // Sheets are keyed by the Numer attribute of the root's second child node,
                        // so a later file with the same Numer replaces the earlier one; a missing
                        // node or attribute throws and the catch skips the file.
                        sheetFiles[rootNode.ChildNodes[1].Attributes["Numer"].Value] = file;
                    }
                }
                catch { }
            }
            // Outcomes are tested in order: nothing found, no dictionary here or in the parent,
            // dictionary but no sheets, otherwise OK. For example, with sheets here and a
            // dictionary only in the parent, FindDictInParentPath sets DictionaryFile, the third
            // test fails, and the status becomes OK.
            if (String.IsNullOrEmpty(dictionaryFile) && sheetFiles.Count == 0)
            {
                status = FolderControlerStatus.EmptyDirectory;
            }
            else if (String.IsNullOrEmpty(dictionaryFile) && !FindDictInParentPath(path))
            {
                status = FolderControlerStatus.NoDictionary;
            }
            else if (!String.IsNullOrEmpty(dictionaryFile) && sheetFiles.Count == 0)
            {
                status = FolderControlerStatus.NoSheets;
            }
            else
                status = FolderControlerStatus.OK;
        }

        /// <summary>
        /// Searches only the immediate parent folder and takes the first file there whose root Typ
        /// is Slowniki, without the duplicate check used for the scanned folder; a drive root has
        /// no parent and gives false.
        /// </summary>
        private Boolean FindDictInParentPath(String path)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            if (di.Parent == null)
                return false;
            String[] files = Directory.GetFiles(di.Parent.FullName, "*.INO");
            foreach (String file in files)
            {
                try
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.XmlResolver = null;
                    xdoc.Load(file);
                    XmlNode rootNode = xdoc.GetElementsByTagName("root")[0];
                    if (IsValidXml(rootNode, XmlImportType.Slowniki))
                    {
                        dictionaryFile = file;
                        return true;
                    }
                }
                catch { }
            }
            return false;
        }
	}

	/// <summary>
	/// None is set only while a scan runs; every scan that finishes leaves one of the other values,
	/// and only OK makes ListFiles return true.
	/// </summary>
	public enum FolderControlerStatus
	{
		None,
		EmptyPath,
		DirectoryNotExists,
		EmptyDirectory,
		DoubleDictionary,
		NoDictionary,
        NoSheets,
        OK
	}
}
