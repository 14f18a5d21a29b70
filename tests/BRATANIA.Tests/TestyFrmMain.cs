/*
 * Drives the main form through its real controls. Each test copies the dictionary and two sheets
 * to a fresh folder, points Settings at it, shows the form and optionally selects a sheet. Loaded
 * data is read by reflection from the private dsArk field. Modal dialogs are answered by Okno
 * handlers registered by form name before the button that opens them is clicked. The tests cover
 * listing sheets, filling the grid, adding and removing positions, the barcode collector, saving
 * through a file dialog and the save prompt on closing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRATANIA.BO;
using BRATANIA.PdaGui;
using Xunit;

namespace BRATANIA.Tests
{
    public class TestyFrmMain
    {
        /// <summary>
        /// Folder of the current test's data copy, set by Otworz and used later to reread or tamper
        /// with the saved sheet.
        /// </summary>
        private string katalog;

        private frmMain Otworz(string arkusz)
        {
            katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO", "ARKUSZ2.INO");
            // The form is expected to start from this folder without asking, which the first test
            // checks.
            Settings.Instance.XmlPath = katalog;
            var okno = new frmMain();
            okno.Show();
            if (arkusz != null)
                Okno.Kontrolka<ComboBox>(okno, "comboBoxArkusz").SelectedItem = arkusz;
            return okno;
        }

        private static DataGrid Siatka(frmMain okno)
        {
            return Okno.Kontrolka<DataGrid>(okno, "dataGridSpis");
        }

        private static DataSetArkusz Dane(frmMain okno)
        {
            // dsArk is a private instance field, so reflection is used to inspect the loaded data;
            // renaming the field breaks every test that calls Dane.
            return (DataSetArkusz)typeof(frmMain).GetField("dsArk", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(okno);
        }

        private static void Kliknij(frmMain okno, string przycisk)
        {
            Okno.Kontrolka<Button>(okno, przycisk).PerformClick();
        }

        [Fact]
        public void Start_w_zapamietanym_katalogu_wypisuje_arkusze()
        {
            using (var okno = Otworz(null))
            {
                Assert.Equal(new object[] { "A/3", "A/4" }, Okno.Kontrolka<ComboBox>(okno, "comboBoxArkusz").Items.Cast<object>());
                Assert.Equal(2, Dane(okno).Ksiegi.Rows.Count);
                // The tab control stays disabled while no sheet is selected.
                Assert.False(Okno.Kontrolka<TabControl>(okno, "tabControl").Enabled);
            }
        }

        [Fact]
        public void Wybor_arkusza_wypelnia_siatke()
        {
            using (var okno = Otworz("A/3"))
            {
                var widok = Dane(okno).PDAView;
                // Two rows reach the grid through its binding context, in inventory-number order.
                Assert.Equal(2, okno.BindingContext[Siatka(okno).DataSource].Count);
                Assert.Equal(new[] { "S/000005/26", "S/000006/26" }, widok.Rows.Cast<DataSetArkusz.PDAViewRow>().Select(w => w.NrInwent));
                Assert.Equal("Sala 102", ((DataSetArkusz.PDAViewRow)widok.Rows[1]).PomieszczeniePo);
                Assert.Equal(typeof(BRATANIAColumnStyle), Siatka(okno).TableStyles["PDAView"].GridColumnStyles["NrInwent"].GetType());

                // Switching to A/4 replaces the view with that sheet's single position.
                Okno.Kontrolka<ComboBox>(okno, "comboBoxArkusz").SelectedItem = "A/4";
                Assert.Equal("S/000004/26", ((DataSetArkusz.PDAViewRow)Dane(okno).PDAView.Rows.Cast<DataSetArkusz.PDAViewRow>().Single()).NrInwent);
            }
        }

        [Fact]
        public void Dodaj_dodaje_pozycje_z_nowym_indeksem_i_numerem_a_Anuluj_nic()
        {
            using (var okno = Otworz("A/3"))
            {
                Form dialog = null;
                // The handler cancels the dialog, so the position count must stay at 2 and the
                // dialog must end up disposed.
                using (new Okno("frmNowaPozycja", o =>
                {
                    dialog = o;
                    Okno.Kontrolka<Button>(o, "buttonAnuluj").PerformClick();
                }))
                    Kliknij(okno, "buttonDodaj");
                Assert.Equal(2, Dane(okno).Pozycje.Count);
                Assert.True(dialog.IsDisposed);

                using (var nowa = new Okno("frmNowaPozycja", o =>
                {
                    Okno.Kontrolka<TextBox>(o, "txIndeks").Text = "SZF";
                    Okno.Kontrolka<TextBox>(o, "txNazwa").Text = "Szafa";
                    // SelectedValue 11 is the value that PomieszczeniePo must hold after the add.
                    Okno.Kontrolka<ComboBox>(o, "comboBoxPomieszczenie").SelectedValue = 11;
                    Okno.Kontrolka<TextBox>(o, "textBoxKodKreskowy").Text = "1003";
                    Okno.Kontrolka<NumericUpDown>(o, "numericUpDownCena").Value = 250m;
                    Okno.Kontrolka<Button>(o, "buttonOK").PerformClick();
                }))
                {
                    Kliknij(okno, "buttonDodaj");
                    Assert.True(nowa.Obsluzone);
                }

                var ds = Dane(okno);
                var pozycja = ds.Pozycje.FindByLP(3);
                // The new item takes LP 3 and the next number of the first numbering series, 8,
                // followed by the two-digit year of today; the save tests expect that counter to
                // read 8 afterwards.
                Assert.Equal("S/000008/" + DateTime.Today.ToString("yy"), pozycja.NumerInwentarzowy);
                Assert.Equal(11, pozycja.PomieszczeniePo);
                Assert.Equal(250m, pozycja.Cena);
                // An index typed in the dialog that the dictionary lacks is added and flagged
                // Nowy.
                Assert.True(ds.Indeksy.FindByDBID("SZF").Nowy);
                Assert.Equal(3, ds.PDAView.Rows.Count);
            }
        }

        [Fact]
        public void Usun_usuwa_wybrana_pozycje_i_zapisuje_ja_w_Usuniete()
        {
            using (var okno = Otworz("A/3"))
            {
                // Row index 1 is the second position. After removal its DBID 102 follows 99, which
                // the loaded sheet already lists in Usuniete.
                Siatka(okno).CurrentRowIndex = 1;
                Kliknij(okno, "buttonUsun");

                var ds = Dane(okno);
                Assert.Equal(new[] { 99, 102 }, ds.Usuniete.Rows.Cast<DataSetArkusz.UsunieteRow>().Select(u => u.DBID));
                Assert.Equal(1, ds.PDAView.Rows.Count);
                // The remaining position keeps LP 1.
                Assert.Equal(1, ((DataSetArkusz.PDAViewRow)ds.PDAView.Rows[0]).LP);
            }
        }

        [Fact]
        public void Kolektor_po_usunieciu_pozycji_ustawia_stan_widoczny_w_siatce()
        {
            using (var okno = Otworz("A/3"))
            {
                Siatka(okno).CurrentRowIndex = 1;
                Kliknij(okno, "buttonUsun");
                using (new Okno("frmKolektor", o =>
                {
                    // Setting the text one growing prefix at a time mimics keystrokes; only the
                    // full 1001 matches, the barcode of LP 1.
                    foreach (string kod in new[] { "1", "10", "100", "1001" })
                        o.Controls["textBoxCurrentBarCode"].Text = kod;
                    ((Button)o.Controls["buttonAddNewCode"]).PerformClick();
                    ((Button)o.Controls["buttonClose"]).PerformClick();
                }))
                    Kliknij(okno, "buttonKolektor");

                // Row 0 is the only row left after the delete, so the collector's change must show
                // up in the view.
                Assert.Equal(1, ((DataSetArkusz.PDAViewRow)Dane(okno).PDAView.Rows[0]).StanStwierdzony);
            }
        }

        private static Okno DialogPliku(string przycisk)
        {
            // Button text on the file dialog may carry & mnemonic markers, so these are stripped
            // before matching names such as Save or Cancel.
            return new Okno("DialogForm", o => Wszystkie(o).OfType<Button>().First(b => b.Text.Replace("&", "") == przycisk).PerformClick());
        }

        [Fact]
        public void Zapisz_zapisuje_arkusz_do_wybranego_pliku_a_Cancel_nic()
        {
            using (var okno = Otworz("A/3"))
            {
                string plik = Path.Combine(katalog, "ARKUSZ1.INO");
                string przed = File.ReadAllText(plik);
                Dane(okno).Pozycje.FindByLP(1).StanStwierdzony = 1;
                // A Yes to the first message leads to the file dialog; Cancel there writes nothing
                // and leaves NeedToSave set.
                using (var komunikaty = new Komunikaty(DialogResult.Yes))
                using (var dialog = DialogPliku("Cancel"))
                {
                    Kliknij(okno, "buttonZapisz");
                    Assert.True(dialog.Obsluzone);
                    Assert.Equal(1, komunikaty.Liczba);
                }
                Assert.Equal(przed, File.ReadAllText(plik));
                Assert.True(Dane(okno).NeedToSave);

                using (var komunikaty = new Komunikaty(DialogResult.Yes))
                using (var dialog = DialogPliku("Save"))
                {
                    Kliknij(okno, "buttonZapisz");
                    Assert.True(dialog.Obsluzone);
                    // Saving shows one more message than cancelling.
                    Assert.Equal(2, komunikaty.Liczba);
                }

                Assert.False(Dane(okno).NeedToSave);
                var zapisany = Pomoc.Wczytaj(katalog, "ARKUSZ1.INO");
                Assert.Equal(1, zapisany.Pozycje.FindByLP(1).StanStwierdzony);
                // The saved row is flagged Zmiana as well as holding the new state.
                Assert.True(zapisany.Pozycje.FindByLP(1).Zmiana);
            }
        }

        /// <summary>
        /// Walks depth-first, each parent before its children, so buttons nested inside containers
        /// of the file dialog are found.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Wszystkie(Control rodzic)
        {
            foreach (Control c in rodzic.Controls)
            {
                yield return c;
                foreach (Control d in Wszystkie(c))
                    yield return d;
            }
        }

        [Fact]
        public void Zamkniecie_ze_zmianami_pyta_o_zapis_a_po_bledzie_zostaje_otwarte()
        {
            using (var okno = Otworz("A/3"))
            {
                Dane(okno).Pozycje.FindByLP(1).StanStwierdzony = 1;
                string plik = Path.Combine(katalog, "ARKUSZ1.INO");
                // A directory under the sheet's file name makes the save fail.
                File.Delete(plik);
                Directory.CreateDirectory(plik);
                // The answers are Yes to the save prompt and OK to the error message: two messages
                // in all, and the form stays open.
                using (var komunikaty = new Komunikaty(DialogResult.Yes, DialogResult.OK))
                {
                    okno.Close();
                    Assert.Equal(2, komunikaty.Liczba);
                }
                Assert.True(okno.Visible);

                // With the directory gone, one Yes saves and the form closes; rereading the file
                // proves the write.
                Directory.Delete(plik);
                using (var komunikaty = new Komunikaty(DialogResult.Yes))
                {
                    okno.Close();
                    Assert.Equal(1, komunikaty.Liczba);
                }
                Assert.False(okno.Visible);
                Assert.Equal(1, Pomoc.Wczytaj(katalog, "ARKUSZ1.INO").Pozycje.FindByLP(1).StanStwierdzony);
            }
        }
    }
}
