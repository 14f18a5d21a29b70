/*
 * Exercises FolderControler's folder search through a scripted dialog. Each queued folder is
 * offered in turn, and the recorded prompts show which check rejected it before the next one is
 * tried. The first test also checks that the accepted folder is written under Software\Sytarix in
 * the local machine registry. It then checks that a later controller, asked not to show the
 * dialog, starts from that folder. The second test checks that a dictionary file in the parent of
 * the chosen folder is accepted.
 */
using System.Collections.Generic;
using System.IO;
using BRATANIA.BO;
using Microsoft.Win32;
using Xunit;

namespace BRATANIA.Tests
{
    public class TestyFolderControler
    {
        [Fact]
        public void ListFiles_ostrzega_przy_kazdym_bledzie_i_zapamietuje_katalog()
        {
            string dobry = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO", "ARKUSZ2.INO");
            string dwaSlowniki = Pomoc.KopiaDanych("SLOWNIKI.INO");
            // Two dictionary files in one folder make it ambiguous, so this folder must draw the
            // 'many dictionary files' prompt.
            File.Copy(Path.Combine(dwaSlowniki, "SLOWNIKI.INO"), Path.Combine(dwaSlowniki, "SLOWNIKI2.INO"));
            // A sheet sits in a subfolder whose parent has no dictionary; in the second test the
            // parent holds SLOWNIKI.INO and the folder is accepted.
            string bezSlownika = Path.Combine(Pomoc.NowyKatalog(), "arkusze");
            Directory.CreateDirectory(bezSlownika);
            File.Copy(Path.Combine(dobry, "ARKUSZ1.INO"), Path.Combine(bezSlownika, "ARKUSZ1.INO"));

            string bezPoprawnych = Pomoc.NowyKatalog();
            // An .INO file of another Typ counts as no valid file, giving the same prompt as an
            // empty folder.
            File.WriteAllText(Path.Combine(bezPoprawnych, "INNY.INO"), "<root Typ=\"Inny\" />");

            var dialog = new FolderDialogTestowy();
            // Eight choices, seven rejected and the last accepted, give seven messages and eight
            // prompts; the first prompt is null because no error came before it.
            foreach (string katalog in new[] { "", Path.Combine(dobry, "brak"), Pomoc.NowyKatalog(), bezPoprawnych, dwaSlowniki, bezSlownika, Pomoc.KopiaDanych("SLOWNIKI.INO"), dobry })
                dialog.Wybory.Enqueue(katalog);
            var fc = new FolderControler(dialog);
            using (var komunikaty = new Komunikaty())
            {
                Assert.True(fc.ListFiles(true));
                Assert.Equal(7, komunikaty.Liczba);
            }
            Assert.Equal(new[] { null, "Podaj katalog", "Katalog nie istnieje",
                "Nie znaleziono prawidłowych plików. Podaj inny katalog.",
                "Nie znaleziono prawidłowych plików. Podaj inny katalog.",
                "Znaleziono wiele plików słownikowych. Podaj inny katalog.",
                "Nie znaleziono pliku słownikowego.", "Nie znaleziono plików arkuszy." }, dialog.Monity);
            Assert.Equal(FolderControlerStatus.OK, fc.Status);
            Assert.Equal(Path.Combine(dobry, "SLOWNIKI.INO"), fc.DictionaryFile);
            Assert.Equal(new Dictionary<string, string> {
                { "A/3", Path.Combine(dobry, "ARKUSZ1.INO") }, { "A/4", Path.Combine(dobry, "ARKUSZ2.INO") } }, fc.SheetFiles);

            // The stored path ends in a directory separator, so the comparisons below include it.
            string zapamietany = dobry + Path.DirectorySeparatorChar;
            Assert.Equal(zapamietany, Registry.LocalMachine.OpenSubKey(@"Software\Sytarix").GetValue("SciezkaXml"));
            var nastepny = new FolderDialogTestowy();
            var fc2 = new FolderControler(nastepny);
            // ListFiles(false) with a remembered folder skips the dialog: Pokazano stays 0 and the
            // dialog's SelectedFolder is preset to that folder.
            Assert.True(fc2.ListFiles(false));
            Assert.Equal(0, nastepny.Pokazano);
            Assert.Equal(zapamietany, nastepny.SelectedFolder);
            Assert.Equal(2, fc2.SheetFiles.Count);

            // With nothing queued the dialog yields no folder, and ListFiles(true) returns false.
            Assert.False(new FolderControler(new FolderDialogTestowy()).ListFiles(true));
        }

        [Fact]
        public void ListFiles_bierze_slownik_z_katalogu_nadrzednego()
        {
            string dobry = Pomoc.KopiaDanych("SLOWNIKI.INO");
            string arkusze = Path.Combine(dobry, "arkusze");
            Directory.CreateDirectory(arkusze);
            File.Copy(Path.Combine(Pomoc.KopiaDanych("ARKUSZ2.INO"), "ARKUSZ2.INO"), Path.Combine(arkusze, "ARKUSZ2.INO"));
            var dialog = new FolderDialogTestowy();
            dialog.Wybory.Enqueue(arkusze);

            var fc = new FolderControler(dialog);
            Assert.True(fc.ListFiles(true));
            Assert.Equal(Path.Combine(dobry, "SLOWNIKI.INO"), fc.DictionaryFile);
            Assert.Equal(new[] { "A/4" }, fc.SheetFiles.Keys);
        }
    }
}
