/*
 * Save-file prompt: Show displays it, SelectedFile carries the chosen path, and Aborted signals a
 * cancel.
 */
using System;

namespace BRATANIA.BO
{
	public interface ISaveDialog
	{
		void Show();
		Boolean Aborted { get; }
		String SelectedFile { get; set; }
	}
}
