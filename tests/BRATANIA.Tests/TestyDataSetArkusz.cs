/*
 * xUnit tests of DataSetArkusz covering dictionary and sheet import, adding and deleting positions
 * with a save and reload round trip, GUIControl colours, index validation and DesignerUtil. Each
 * test copies its fixtures into its own directory through Pomoc, so tests that rewrite a file do
 * not affect the others. Calls that may show message boxes are wrapped in Komunikaty, which
 * answers the boxes and counts them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRATANIA.BO;
using DataSetArkuszUtil;
using Xunit;

namespace BRATANIA.Tests
{
    public class TestyDataSetArkusz
    {
        [Fact]
        public void Import_slownikow_wypelnia_tabele_i_raportuje_postep()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO");
            var ds = new DataSetArkusz();
            var postep = new PostepTestowy();

            Assert.Equal(XmlImportStatus.OK, ds.FromXml(Path.Combine(katalog, "SLOWNIKI.INO"), XmlImportType.Slowniki, postep));

            Assert.Equal(2, ds.Ksiegi.Rows.Count);
            Assert.Equal("Sala 102", ds.Pomieszczenia.Rows.Cast<DataSetArkusz.PomieszczeniaRow>().Single(p => p.DBID == 11).Opis);
            Assert.Equal("Krzesło", ds.Indeksy.FindByDBID("KRZ").Opis);
            Assert.False(ds.Indeksy.FindByDBID("KRZ").Nowy);
            var numer = (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[0];
            Assert.Equal(7, numer.Licznik);
            Assert.Equal(new[] { 7, 1, 0, 1, 3 }, numer.GetFormatRows().Select(f => f.Typ));
            // There is one Info message for reading the file, one for validation and one per
            // dictionary table, six in all.
            Assert.Equal(new[] { "Wczytywanie pliku SLOWNIKI.INO", "Walidacja", "Czytanie słowników - Księgi",
                "Czytanie słowników - Pomieszczenia", "Czytanie słowników - Indeksy", "Czytanie słowników - Numeracja" }, postep.Komunikaty);
            // There is one maximum per dictionary table, and their sum is the step count: 2+2+2+1
            // = 7.
            Assert.Equal(new[] { 2, 2, 2, 1 }, postep.Maksima);
            Assert.Equal(7, postep.Kroki);
        }

        [Fact]
        public void Import_slownikow_po_bledzie_wczytuje_ten_sam_plik_ponownie()
        {
            string plik = Path.Combine(Pomoc.KopiaDanych("SLOWNIKI.INO"), "SLOWNIKI.INO");
            string dobry = File.ReadAllText(plik);
            // Renaming the BIU index to KRZ creates a duplicate DBID in Indeksy, which makes the
            // import throw.
            File.WriteAllText(plik, dobry.Replace("DBID=\"BIU\"", "DBID=\"KRZ\""));
            var ds = new DataSetArkusz();
            Assert.ThrowsAny<Exception>(() => ds.FromXml(plik, XmlImportType.Slowniki, new PostepTestowy()));

            File.WriteAllText(plik, dobry);
            // A second import into the same data set after restoring the file must succeed. The
            // counts of 2 indexes and 1 numbering show that rows from the failed attempt did not
            // remain or get doubled.
            Assert.Equal(XmlImportStatus.OK, ds.FromXml(plik, XmlImportType.Slowniki, new PostepTestowy()));
            Assert.Equal(2, ds.Indeksy.Rows.Count);
            Assert.Equal(1, ds.Numeracja.Rows.Count);
        }

        [Fact]
        public void Import_arkusza_wczytuje_pozycje_usuniete_i_nazwy_z_indeksu()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            var ds = Pomoc.Wczytaj(katalog, null);
            var postep = new PostepTestowy();

            Assert.Equal(XmlImportStatus.OK, ds.FromXml(Path.Combine(katalog, "ARKUSZ1.INO"), XmlImportType.Arkusz, postep));

            Assert.Equal("A/3", ds.Arkusz[0].Numer);
            Assert.Equal(2, ds.Pozycje.Count);
            var krzeslo = ds.Pozycje.FindByLP(1);
            Assert.Equal(120.50m, krzeslo.Cena);
            Assert.Equal("F-1", krzeslo.NumerFabryczny);
            // The chair position is stored with no id_ispoz, while the desk has one (7).
            Assert.True(krzeslo.Isid_ispozNull());
            var biurko = ds.Pozycje.FindByLP(2);
            Assert.Equal("Biurko", biurko.Nazwa);
            Assert.Equal(7, biurko.id_ispoz);
            Assert.Equal("Sala 102", biurko.PomieszczeniaRowByPomieszczeniaPoPozycje.Opis);
            Assert.Equal(99, ((DataSetArkusz.UsunieteRow)ds.Usuniete.Rows[0]).DBID);
            // The sheet import reports a single progress range of 3 and steps through all of it.
            Assert.Equal(3, postep.Maksima.Single());
            Assert.Equal(3, postep.Kroki);
            // Rows loaded from a file do not count as unsaved changes.
            Assert.False(ds.NeedToSave);
        }

        [Fact]
        public void Import_arkusza_odrzuca_brak_pliku_i_wartosci_spoza_slownika()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            var ds = Pomoc.Wczytaj(katalog, null);
            // A missing file is reported as a status value, not as an exception.
            Assert.Equal(XmlImportStatus.FileNotFound, ds.FromXml(Path.Combine(katalog, "BRAK.INO"), XmlImportType.Arkusz, new PostepTestowy()));

            string plik = Path.Combine(katalog, "ARKUSZ1.INO");
            // SZF is not in the dictionary, so the import must fail with GeneralError and show
            // exactly one message box.
            File.WriteAllText(plik, File.ReadAllText(plik).Replace("Indeks=\"BIU\"", "Indeks=\"SZF\""));
            using (var komunikaty = new Komunikaty())
            {
                Assert.Equal(XmlImportStatus.GeneralError, ds.FromXml(plik, XmlImportType.Arkusz, new PostepTestowy()));
                Assert.Equal(1, komunikaty.Liczba);
            }
        }

        [Fact]
        public void AddPozycja_nadaje_ujemne_DBID_kolejne_LP_i_numer_z_formatu()
        {
            var ds = Pomoc.Wczytaj(Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO"), "ARKUSZ1.INO");
            var numer = (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[0];
            string rok = DateTime.Today.ToString("yy");

            // The numbering counter starts at 7 from the dictionary. The first call takes 8 and
            // yields S/000008/yy, and the second takes 9, which leaves Licznik at 9.
            ds.AddPozycja(2, numer, "KRZ", "Krzesło", 11, 1, "F-9", "1009", 50m);
            ds.AddPozycja(1, numer, "BIU", "Biurko", 10, 2, "", "1010", 80m);

            var pierwsza = ds.Pozycje.FindByLP(3);
            // New rows get DBIDs -1 and -2, which keeps them apart from rows loaded from the file.
            // Their LP values continue after the two imported rows, at 3 and 4.
            Assert.Equal(-1, pierwsza.DBID);
            Assert.Equal(2, pierwsza.StanStwierdzony);
            Assert.Equal(0, pierwsza.StanKsiegowy);
            Assert.Equal(11, pierwsza.PomieszczeniePo);
            Assert.Equal("S/000008/" + rok, pierwsza.NumerInwentarzowy);
            Assert.Equal(8, pierwsza.NumerLicznik);
            Assert.True(pierwsza.Zmiana);
            var druga = ds.Pozycje.FindByLP(4);
            Assert.Equal(-2, druga.DBID);
            Assert.Equal("S/000009/" + rok, druga.NumerInwentarzowy);
            Assert.Equal(9, numer.Licznik);
            Assert.True(ds.NeedToSave);

            // A second numbering row with counter 41 gets one format part " X " for each type from
            // 0 to 7. The expected string fixes how every part type contributes to the generated
            // number.
            ds.Numeracja.Rows.Add(2, "Wszystkie elementy", 41, "");
            var wszystkie = (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[1];
            for (int typ = 0; typ <= 7; typ++)
                ds.Format.AddFormatRow(wszystkie, typ, " X ");
            DateTime dzis = DateTime.Today;
            Assert.Equal(string.Format("000041/-{0:yy}{0:yyyy}{0:MM}{0:dd}X", dzis), ds.GetNewISInwNr(wszystkie));
        }

        [Fact]
        public void Usuniecie_pozycji_z_pliku_trafia_do_Usuniete_a_nowej_nie()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO");
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
            ds.AddPozycja(1, (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[0], "KRZ", "Krzesło", 10, 1, "", "1011", 1m);

            // LP 1 came from the file and LP 3 was added in memory. After saving and reloading,
            // only the file row joins 99 in Usuniete, and only LP 2 is left.
            ds.Pozycje.FindByLP(1).Delete();
            ds.Pozycje.FindByLP(3).Delete();
            Assert.True(ds.NeedToSave);
            string plik = Path.Combine(katalog, "ZAPIS.INO");
            ds.ToXml(plik);

            var zapisany = Pomoc.Wczytaj(katalog, "ZAPIS.INO");
            Assert.Equal(new[] { 99, 101 }, zapisany.Usuniete.Rows.Cast<DataSetArkusz.UsunieteRow>().Select(u => u.DBID).OrderBy(d => d));
            Assert.Equal(new[] { 2 }, zapisany.Pozycje.Rows.Cast<DataSetArkusz.PozycjeRow>().Select(p => p.LP));
        }

        [Fact]
        public void GUIControl_koloruje_pozycje_a_NeedToSave_widzi_zmiane()
        {
            var ds = Pomoc.Wczytaj(Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO"), "ARKUSZ1.INO");
            var krzeslo = ds.Pozycje.FindByLP(1);
            var biurko = ds.Pozycje.FindByLP(2);
            // The colours are fixed for the two imported rows, for a changed StanStwierdzony and
            // for a newly added row.
            Assert.Equal(Color.Red, GUIControl.GetForeColor(krzeslo));
            Assert.Equal(Color.Blue, GUIControl.GetForeColor(biurko));
            Assert.Equal(Color.White, GUIControl.GetBackColor(krzeslo));
            Assert.False(ds.NeedToSave);

            krzeslo.StanStwierdzony = 1;
            Assert.Equal(Color.Black, GUIControl.GetForeColor(krzeslo));
            Assert.Equal(Color.AntiqueWhite, GUIControl.GetBackColor(krzeslo));
            Assert.True(ds.NeedToSave);

            ds.AddPozycja(1, (DataSetArkusz.NumeracjaRow)ds.Numeracja.Rows[0], "KRZ", "Krzesło", 10, 1, "", "1011", 1m);
            var nowa = ds.Pozycje.FindByLP(3);
            Assert.Equal(Color.Green, GUIControl.GetForeColor(nowa));
            Assert.Equal(Color.Moccasin, GUIControl.GetBackColor(nowa));
        }

        /// <summary>
        /// Each rejected input must produce exactly one message box and each accepted input none.
        /// The inputs cover an empty index, a digit, a hyphen, a Polish letter, a blank name and an
        /// existing index, and show that surrounding spaces are accepted.
        /// </summary>
        [Theory]
        [InlineData("", "Szafa", false)]
        [InlineData("1SZF", "Szafa", false)]
        [InlineData("SZ-F", "Szafa", false)]
        [InlineData("SZAFĄ", "Szafa", false)]
        [InlineData("SZF", " ", false)]
        [InlineData("KRZ", "Krzesło", false)]
        [InlineData("SZF", "Szafa", true)]
        [InlineData(" SZF ", "Szafa", true)]
        public void ValidateIndex_sprawdza_kazda_regule(string indeks, string nazwa, bool poprawny)
        {
            var ds = Pomoc.Wczytaj(Pomoc.KopiaDanych("SLOWNIKI.INO"), null);
            using (var komunikaty = new Komunikaty())
            {
                Assert.Equal(poprawny, Validations.ValidateIndex(new TextBox { Text = indeks }, new TextBox { Text = nazwa }, ds.Indeksy));
                Assert.Equal(poprawny ? 0 : 1, komunikaty.Liczba);
            }
        }

        [Fact]
        public void AddNewIndex_dodaje_nowy_indeks_ktorego_nie_mozna_dodac_ponownie()
        {
            var ds = Pomoc.Wczytaj(Pomoc.KopiaDanych("SLOWNIKI.INO"), null);
            // AddNewIndex marks the row as Nowy. Once it exists, the same index fails validation
            // as a duplicate.
            ds.AddNewIndex("SZF", "Szafa");
            Assert.True(ds.Indeksy.FindByDBID("SZF").Nowy);
            using (new Komunikaty())
                Assert.False(Validations.ValidateIndex(new TextBox { Text = "SZF" }, new TextBox { Text = "Szafa" }, ds.Indeksy));
        }

        [Fact]
        public void DesignerUtil_rozpoznaje_pelny_framework()
        {
            // Under the test runner, DesignerUtil is expected to report design time and not run
            // time.
            Assert.True(DesignerUtil.IsDesignTime());
            Assert.False(DesignerUtil.IsRunTime());
        }
    }
}
