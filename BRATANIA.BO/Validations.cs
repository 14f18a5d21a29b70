/*
 * Checks a new index code and name from two text boxes against the Indeksy table, with each rule
 * tested in turn. At the first rule that fails, it shows a warning, moves focus to the offending
 * box and returns false.
 */
using System;
using System.Windows.Forms;

namespace BRATANIA.BO
{
	public static class Validations
	{
		public static Boolean ValidateIndex(TextBoxBase txIndeks, TextBoxBase txNazwa, DataSetArkusz.IndeksyDataTable indeksy)
		{
			String indeks = txIndeks.Text.Trim();
			if (indeks.Length == 0)
			{
				Messages.Warning("Nie podano indeksu!");
				txIndeks.Focus();
				return false;
			}
			if (Char.IsDigit(indeks[0]))
			{
				Messages.Warning("Indeks nie może zaczynać się od cyfry!");
				txIndeks.Focus();
				return false;
			}
			foreach (Char c in indeks)
			{
				// The c > 127 test rejects letters outside ASCII, such as Polish ones, that
				// IsLetterOrDigit would accept; for example, A12 passes, while 1AB has already
				// failed the first-character rule.
				if (!Char.IsLetterOrDigit(c) || c > 127)
				{
					Messages.Warning("Indeks może zawierać tylko cyfry i litery (bez polskich znaków)!");
					txIndeks.Focus();
					return false;
				}
			}
			if (txNazwa.Text.Trim() .Length== 0)
			{
				Messages.Warning("Nie podano nazwy!");
				txNazwa.Focus();
				return false;
			}
			// The duplicate check uses the trimmed code, so text with spaces around an existing
			// code is still caught.
			if (indeksy.FindByDBID(indeks) != null)
			{
				Messages.Warning("Taki indeks już istnieje!");
				txIndeks.Focus();
				return false;
			}
			return true;
		}
	}
}
