/*
 * Shows modal message boxes titled with the application name. Info and Warning each show a single
 * OK button with the matching icon, while Question asks Yes or No.
 */
using System;
using System.Windows.Forms;

namespace BRATANIA.BO
{
	public static class Messages
	{
		public static void Info(String txt)
		{
			MessageBox.Show(txt, "Edytor arkuszy inwentaryzacyjnych", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
		}

        public static void Warning(String txt)
		{
			MessageBox.Show(txt, "Edytor arkuszy inwentaryzacyjnych", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
		}

        public static Boolean Question(string question)
		{
			// Returns true only for Yes, and Yes is the default button, so pressing Enter answers
			// yes.
			return MessageBox.Show(question, "Edytor arkuszy inwentaryzacyjnych", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
		}
    }

}
