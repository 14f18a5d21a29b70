using System;
using System.Windows.Forms;

namespace BRATANIA.WinGui
{
	/// <summary>
	/// Implementation of ISaveDialog interface for WinForms SaveFileDialog.
	/// </summary>
	public class SaveDialog : BRATANIA.BO.ISaveDialog
	{
		// Dialog
		private SaveFileDialog dialog;

		// Dialog result
		private DialogResult result;

		// Owner window
		private IWin32Window owner;


		/// <summary>
		/// Initialize the fields and owner of the save dialog.
		/// </summary>
		/// <param name="owner">A Win32Window that is the owner of SaveFileDialog.</param>
		public SaveDialog(SaveFileDialog dialog, IWin32Window owner)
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
			// Anything but OK counts as aborted, including the default None before Show has been
			// called.
			get { return result!=DialogResult.OK;}
		}

		/// <summary>
		/// Show save dialog.
		/// </summary>
		public void Show() 
		{
		  // Passing the owner makes the dialog modal to that window.
		  result = dialog.ShowDialog( owner );
		}

		/// <summary>
		/// Get/Set FileName.
		/// </summary>
		public System.String SelectedFile 
		{
			get 
			{
				return dialog.FileName;
			}
			set 
			{
				// A name set here is what the dialog shows when it opens.
				dialog.FileName = value;
			}
		}

	}
}
