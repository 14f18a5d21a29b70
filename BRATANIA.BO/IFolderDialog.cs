/*
 * Folder prompt used by FolderControler: Show displays it, SelectedFolder holds the choice, and
 * Aborted signals a cancel.
 */
using System;

namespace BRATANIA.BO
{
	public interface IFolderDialog
	{
		void Show();
		Boolean Aborted { get; }
		String SelectedFolder { get; set; }
		String Prompt { get; set; }
	}
}
