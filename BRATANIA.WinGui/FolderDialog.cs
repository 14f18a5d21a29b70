using System;

using System.Windows.Forms;

namespace BRATANIA.WinGui
{
	/// <summary>
	/// Implementation of IFolderDialog interface for WinForms FolderBrowserDialog.
	/// </summary>
	public class FolderDialog : BRATANIA.BO.IFolderDialog
	{
		// Dialog
		private FolderBrowserDialog dialog;

		// Dialog result
		private DialogResult result;

		// Owner window
		private IWin32Window owner;

		/// <summary>
		/// Initialize the fields and owner of the browser dialog.
		/// </summary>
		/// <param name="owner">A Win32Window that is the owner of FolderBrowserDialog.</param>
		public FolderDialog(FolderBrowserDialog dialog, IWin32Window owner)
		{
			// Store the dialog
			this.dialog = dialog;

			// Store the owner
			this.owner = owner;
		}

		/// <summary>
		/// Aborted
		/// </summary>
		public bool Aborted
		{
			// Before Show runs, result holds its default DialogResult.None, so Aborted reads true;
			// any close other than OK, such as Cancel, also counts as aborted.
			get { return result!=DialogResult.OK; }
		}

		/// <summary>
		/// Display the folder browser dialog.
		/// </summary>
		public void Show() 
		{
			// Blocks until the dialog closes; the result is kept for Aborted.
			result = dialog.ShowDialog( owner );
		}

		/// <summary>
		/// Get/Set Folder.
		/// </summary>
		public String SelectedFolder 
		{
			get 
			{
			  return dialog.SelectedPath;
			}
			set 
			{
				dialog.SelectedPath = value;
			}
		}

		/// <summary>
		/// Get/Set Prompt.
		/// </summary>
		public string Prompt 
		{
			get 
			{
				return dialog.Description;
			}
			set 
			{
				dialog.Description = value;
			}
		}

	}
}
