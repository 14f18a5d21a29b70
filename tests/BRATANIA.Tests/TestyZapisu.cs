/*
 * Calls FileControler.Save on sheets loaded from fresh data copies, with Komunikaty supplying the
 * answers to its messages and SaveDialogTestowy acting as the file dialog. Save(ds, false) writes
 * back to the sheet's own file only after a Yes. Save(ds, true) asks for a target, suggests the
 * current file and asks again before overwriting an existing one. The saved files are reread to
 * check that sheet data, change flags, deleted rows, new dictionary indexes and numbering counters
 * survive.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BRATANIA.BO;
using Xunit;

namespace BRATANIA.Tests
{
    public class TestyZapisu
    {
        [Fact]
        public void Save_z_odpowiedzia_Nie_niczego_nie_zapisuje()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            string plik = Path.Combine(katalog, "ARKUSZ1.INO");
            string przed = File.ReadAllText(plik);
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            ds.Pozycje.FindByLP(1).StanStwierdzony = 1;

            using (var komunikaty = new Komunikaty(DialogResult.No))
            {
                // Declining still returns true, but nothing is written and NeedToSave stays set,
                // so the change is kept in memory.
                Assert.True(new FileControler(new SaveDialogTestowy()).Save(ds, false));
                Assert.Equal(1, komunikaty.Liczba);
            }
            Assert.Equal(przed, File.ReadAllText(plik));
            Assert.True(ds.NeedToSave);
        }

        [Fact]
        public void Save_zapisuje_arkusz_ktory_wczytuje_sie_tak_samo()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            ds.Pozycje.FindByLP(1).StanStwierdzony = 1;

            using (new Komunikaty(DialogResult.Yes))
                Assert.True(new FileControler(new SaveDialogTestowy()).Save(ds, false));
            // A successful save clears NeedToSave.
            Assert.False(ds.NeedToSave);

            var zapisany = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            Assert.Equal("A/3", zapisany.Arkusz[0].Numer);
            Assert.Equal("spis z natury", zapisany.Arkusz[0].Sposob);
            Assert.Equal("INW/1/2026", zapisany.Inwentaryzacja[0].Numer);
            var krzeslo = zapisany.Pozycje.FindByLP(1);
            Assert.Equal(1, krzeslo.StanStwierdzony);
            // Only the edited row is flagged Zmiana; LP 2 is not.
            Assert.True(krzeslo.Zmiana);
            Assert.Equal(120.50m, krzeslo.Cena);
            Assert.Equal("1001", krzeslo.KodKreskowy);
            var biurko = zapisany.Pozycje.FindByLP(2);
            Assert.False(biurko.Zmiana);
            // LP 1 still reports null for the field that Isid_ispozNull tests, and LP 2 keeps poz
            // 2, so absent and present values both survive the round trip.
            Assert.True(krzeslo.Isid_ispozNull());
            Assert.Equal(2, biurko.poz);
            Assert.Equal(1, zapisany.Usuniete.Rows.Count);
        }

        [Fact]
        public void Save_z_wyborem_pliku_pyta_przed_nadpisaniem()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO", "ARKUSZ2.INO");
            string inny = Path.Combine(katalog, "ARKUSZ2.INO");
            string przed = File.ReadAllText(inny);
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            var dialog = new SaveDialogTestowy { Wybor = inny };
            var fc = new FileControler(dialog);

            using (var komunikaty = new Komunikaty(DialogResult.Yes, DialogResult.No))
            {
                // Yes to saving, then No to overwriting ARKUSZ2: Save returns false and the other
                // file is left as it was.
                Assert.False(fc.Save(ds, true));
                Assert.Equal(2, komunikaty.Liczba);
            }
            // The dialog was offered the sheet's own file path as its suggestion.
            Assert.Equal(Path.Combine(katalog, "ARKUSZ1.INO"), dialog.Podpowiedz);
            Assert.Equal(przed, File.ReadAllText(inny));

            // Cancelling the dialog also makes Save return false.
            dialog.Anuluj = true;
            using (new Komunikaty(DialogResult.Yes))
                Assert.False(fc.Save(ds, true));

            dialog.Anuluj = false;
            // A file name that does not exist yet needs no overwrite question, so one Yes is
            // enough.
            dialog.Wybor = Path.Combine(katalog, "KOPIA.INO");
            using (new Komunikaty(DialogResult.Yes))
                Assert.True(fc.Save(ds, true));
            Assert.Equal("A/3", Pomoc.Wczytaj(katalog, "KOPIA.INO").Arkusz[0].Numer);
        }

        [Fact]
        public void Save_dopisuje_do_slownika_nowe_indeksy_i_liczniki()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            ds.AddNewIndex("SZF", "Szafa");
            // The new position uses the first numbering row, and the save must write that row's
            // counter as 8.
            ds.AddPozycja(1, (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[0], "SZF", "Szafa", 10, 1, "", "1011", 99m);

            using (new Komunikaty(DialogResult.Yes))
                Assert.True(new FileControler(new SaveDialogTestowy()).Save(ds, false));

            string slownik = File.ReadAllText(Path.Combine(katalog, "SLOWNIKI.INO"));
            // Elements written into the dictionary must not carry an empty namespace declaration.
            Assert.DoesNotContain("xmlns=\"\"", slownik);
            var zapisany = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            Assert.True(zapisany.Indeksy.FindByDBID("SZF").Nowy);
            Assert.Equal("Szafa", zapisany.Indeksy.FindByDBID("SZF").Opis);
            Assert.Equal(8, ((DataSetArkusz.NumeracjaRow)zapisany.Numeracja.Rows[0]).Licznik);
            // A position added in memory has DBID -1 after reload.
            Assert.Equal(-1, zapisany.Pozycje.FindByLP(3).DBID);
        }
    }
}
