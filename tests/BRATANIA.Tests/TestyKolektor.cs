/*
 * Checks the barcode collector form on a loaded sheet. Setting textBoxCurrentBarCode looks the
 * code up and fills the info box. The add button or an Enter key press then records a counted
 * state on the matching position. The checkboxes change what a read does: zero state records 0
 * instead of 1, and turning off add-after-read makes Enter leave the code in place without
 * recording. OnKeyPress is protected, so Enter is delivered by reflection.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRATANIA.WinGui;
using Xunit;

namespace BRATANIA.Tests
{
    public class TestyKolektor
    {
        [Fact]
        public void Kolektor_pokazuje_pozycje_i_ustawia_stan_stwierdzony()
        {
            var ds = Pomoc.Wczytaj(Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ1.INO"), "ARKUSZ1.INO");
            using (var okno = new frmKolektor(ds))
            {
                okno.Show();
                var kod = (TextBox)okno.Controls["textBoxCurrentBarCode"];
                var info = okno.Controls["textBoxCurrentCodeInfo"];
                var status = okno.Controls["textBoxStatusInfo"];
                var dodaj = (Button)okno.Controls["buttonAddNewCode"];

                // 1001 is the barcode of LP 1 in ARKUSZ1, so the lookup succeeds and the add
                // button is enabled.
                kod.Text = "1001";
                Assert.True(dodaj.Enabled);
                Assert.Contains("Numer inwentarzowy: S/000005/26", info.Text);
                Assert.Contains("Księga: Księga środków trwałych", info.Text);
                Assert.Contains("Pomieszczenie: Sala 101", info.Text);
                // After recording, the code moves to textBoxLastReadBarCode and the input is
                // cleared for the next read.
                dodaj.PerformClick();
                Assert.Equal(1, ds.Pozycje.FindByLP(1).StanStwierdzony);
                Assert.Equal("Został zmieniony istniejący wiersz danych!", status.Text);
                Assert.Equal("1001", okno.Controls["textBoxLastReadBarCode"].Text);
                Assert.Equal("", kod.Text);

                ((CheckBox)okno.Controls["checkBoxAddZeroState"]).Checked = true;
                kod.Text = "1001";
                // Enter, with add-after-read left as the form set it, records the read at once;
                // with zero state checked, it stores 0.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kod, new object[] { new KeyPressEventArgs((char)13) });
                Assert.Equal(0, ds.Pozycje.FindByLP(1).StanStwierdzony);

                kod.Text = "1002";
                dodaj.PerformClick();
                Assert.Equal("Stan zerowy!", status.Text);

                kod.Text = "5555";
                // An unknown code disables the add button, and the info box reports that nothing
                // matched.
                Assert.False(dodaj.Enabled);
                Assert.StartsWith("Pozycji o tym kodzie kreskowym w danych arkusza nie znaleziono!", info.Text);

                ((CheckBox)okno.Controls["checkBoxAddAfterRead"]).Checked = false;
                ((CheckBox)okno.Controls["checkBoxAddZeroState"]).Checked = false;
                kod.Text = "1001";
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kod, new object[] { new KeyPressEventArgs((char)13) });
                // With both boxes cleared, Enter neither records nor clears the input; only the
                // add button then stores 1.
                Assert.Equal("1001", kod.Text);
                Assert.Equal(0, ds.Pozycje.FindByLP(1).StanStwierdzony);
                dodaj.PerformClick();
                Assert.Equal(1, ds.Pozycje.FindByLP(1).StanStwierdzony);
            }
        }

        [Fact]
        public void Kolektor_czyta_pozycje_bez_numeru_fabrycznego_i_kodu_kreskowego()
        {
            string katalog = Pomoc.KopiaDanych("SLOWNIKI.INO", "ARKUSZ2.INO");
            using (var okno = new frmKolektor(Pomoc.Wczytaj(katalog, "ARKUSZ2.INO")))
            {
                okno.Show();
                okno.Controls["textBoxCurrentBarCode"].Text = "2001";
                // A position without a factory number still gets its label line, with an empty
                // value.
                Assert.Contains("Numer fabryczny: \r\n", okno.Controls["textBoxCurrentCodeInfo"].Text);
            }

            string plik = Path.Combine(katalog, "ARKUSZ2.INO");
            // Removing the barcode attribute from the file leaves a position that has no barcode
            // to match.
            File.WriteAllText(plik, File.ReadAllText(plik).Replace(" KodKreskowy=\"2001\"", ""));
            var ds = Pomoc.Wczytaj(katalog, "ARKUSZ2.INO");
            using (var okno = new frmKolektor(ds))
            {
                okno.Show();
                okno.Controls["textBoxCurrentBarCode"].Text = "99999";
                Assert.StartsWith("Pozycji o tym kodzie kreskowym w danych arkusza nie znaleziono!", okno.Controls["textBoxCurrentCodeInfo"].Text);

                ((CheckBox)okno.Controls["checkBoxAddZeroState"]).Checked = true;
                okno.Controls["textBoxCurrentBarCode"].Text = "5901234123457";
                Assert.StartsWith("Pozycji o tym kodzie kreskowym w danych arkusza nie znaleziono!", okno.Controls["textBoxCurrentCodeInfo"].Text);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(okno.Controls["textBoxCurrentBarCode"], new object[] { new KeyPressEventArgs((char)13) });
                // Although the lookup reports no match, Enter with zero state on leaves LP 1 at
                // state 2.
                Assert.Equal(2, ds.Pozycje.FindByLP(1).StanStwierdzony);
            }
        }
    }
}
