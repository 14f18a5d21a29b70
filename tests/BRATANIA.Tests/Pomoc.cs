/*
 * Shared helpers for the tests. Pomoc creates a fresh temporary directory for each call, copies
 * fixture files from the Dane folder under the test binaries into it, and loads a DataSetArkusz
 * from SLOWNIKI.INO plus an optional sheet. Komunikaty and Okno poll Application.OpenForms every
 * 50 ms with a Windows Forms timer. Its ticks arrive through the message loop, so they can answer
 * message boxes or drive a named form while a modal dialog blocks the test. The three fake classes
 * record what the code under test asks of IFolderDialog, ISaveDialog and IProgress. Test
 * parallelization is turned off because these helpers share process-wide state: an environment
 * variable and the list of open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRATANIA.BO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRATANIA.Tests
{
    /// <summary>
    /// Dane testowe w katalogach tymczasowych; rejestr Mono poza rejestrem maszyny.
    /// </summary>
    public static class Pomoc
    {
        static Pomoc()
        {
            // The static constructor runs before the first use of Pomoc. A new directory is
            // assigned to MONO_REGISTRY_PATH before any helper touches registry-backed code.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NowyKatalog());
        }

        public static string NowyKatalog()
        {
            // The "N" format gives 32 hex digits without hyphens, so every call makes a new, empty
            // directory. Nothing here deletes it.
            string katalog = Path.Combine(Path.GetTempPath(), "bratania-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            return katalog;
        }

        public static string KopiaDanych(params string[] pliki)
        {
            string katalog = NowyKatalog();
            foreach (string plik in pliki)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane", plik), Path.Combine(katalog, plik));
            return katalog;
        }

        public static DataSetArkusz Wczytaj(string katalog, string arkusz)
        {
            var ds = new DataSetArkusz();
            var postep = new PostepTestowy();
            // The dictionaries are read first because sheet import checks values against them.
            // Pass null as arkusz to load the dictionaries only.
            ds.FromXml(Path.Combine(katalog, "SLOWNIKI.INO"), XmlImportType.Slowniki, postep);
            if (arkusz != null)
                ds.FromXml(Path.Combine(katalog, arkusz), XmlImportType.Arkusz, postep);
            return ds;
        }
    }

    /// <summary>
    /// Odpowiada na otwarte okna komunikatów kolejnymi wynikami (ostatni powtarza się).
    /// </summary>
    public sealed class Komunikaty : IDisposable
    {
        /// <summary>
        /// This timer is the System.Windows.Forms one. Its Tick runs on the UI thread, so it fires
        /// while MessageBox.Show is pumping messages.
        /// </summary>
        private readonly Timer timer = new Timer();
        private readonly DialogResult[] odpowiedzi;
        public List<string> Tytuly = new List<string>();

        public Komunikaty(params DialogResult[] odpowiedzi)
        {
            // With no answers given, every box is answered with OK.
            this.odpowiedzi = odpowiedzi.Length > 0 ? odpowiedzi : new[] { DialogResult.OK };
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    // A window counts when its type name contains MessageBox. Windows that already
                    // have a DialogResult are skipped, so a box still closing on the next tick is
                    // not counted twice.
                    if (okno.GetType().FullName.IndexOf("MessageBox", StringComparison.Ordinal) < 0 || okno.DialogResult != DialogResult.None)
                        continue;
                    Tytuly.Add(okno.Text);
                    // Liczba already includes this box, so the nth box gets odpowiedzi[n-1] and
                    // later boxes reuse the last answer. For example, with {Yes, No} the answers
                    // are Yes, No, No.
                    okno.DialogResult = this.odpowiedzi[Math.Min(Liczba - 1, this.odpowiedzi.Length - 1)];
                }
            };
            timer.Start();
        }

        public int Liczba
        {
            get { return Tytuly.Count; }
        }

        public void Dispose()
        {
            // Only the timer stops. Tytuly and Liczba stay readable for assertions after the using
            // block.
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>
    /// Raz obsługuje pierwsze otwarte okno o podanej nazwie typu (także okna modalne);
    /// wyjątek obsługi zamyka okno i wraca przy Dispose.
    /// </summary>
    public sealed class Okno : IDisposable
    {
        private readonly Timer timer = new Timer();
        private Exception blad;
        public bool Obsluzone;

        public Okno(string typ, Action<Form> akcja)
        {
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                // The form is matched by its short type name, and only while it is visible, so a
                // form that has been created but not shown is ignored.
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == typ && o.Visible);
                if (okno == null || Obsluzone)
                    return;
                // The flag is set before akcja runs. If the action opens another modal loop, ticks
                // inside that loop return at once instead of handling the form again.
                Obsluzone = true;
                try
                {
                    akcja(okno);
                }
                catch (Exception ex)
                {
                    // An exception thrown from Tick would surface in the message loop, not in the
                    // test. It is stored instead, and closing the form ends the test's ShowDialog;
                    // Dispose rethrows it.
                    blad = ex;
                    okno.Close();
                }
            };
            timer.Start();
        }

        public static T Kontrolka<T>(Control okno, string nazwa) where T : Control
        {
            // Find searches child controls recursively. Single throws when no control or more than
            // one has that name.
            return (T)okno.Controls.Find(nazwa, true).Single();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            // The timer is stopped before the rethrow, so a failing test leaves no timer running.
            if (blad != null)
                throw new InvalidOperationException("Obsługa okna nie powiodła się", blad);
        }
    }

    public class FolderDialogTestowy : IFolderDialog
    {
        public Queue<string> Wybory = new Queue<string>();
        public List<string> Monity = new List<string>();
        public bool Anuluj;
        public int Pokazano;

        public void Show()
        {
            // Each call records the current Prompt and takes the next queued folder. Once the
            // queue is empty, Anuluj becomes true and stays true, and SelectedFolder keeps its
            // previous value.
            Pokazano++;
            Monity.Add(Prompt);
            if (Wybory.Count > 0)
                SelectedFolder = Wybory.Dequeue();
            else
                Anuluj = true;
        }

        public bool Aborted
        {
            get { return Anuluj; }
        }

        public string SelectedFolder { get; set; }
        public string Prompt { get; set; }
    }

    public class SaveDialogTestowy : ISaveDialog
    {
        public string Wybor;
        public bool Anuluj;
        public string Podpowiedz;

        public void Show()
        {
            // The file name proposed by the code under test is saved in Podpowiedz before it is
            // replaced by Wybor. Aborted depends only on Anuluj, which the test sets.
            Podpowiedz = SelectedFile;
            SelectedFile = Wybor;
        }

        public bool Aborted
        {
            get { return Anuluj; }
        }

        public string SelectedFile { get; set; }
    }

    public class PostepTestowy : IProgress
    {
        public List<string> Komunikaty = new List<string>();
        public List<int> Maksima = new List<int>();
        public int Kroki;

        /// <summary>
        /// Every assignment is appended, so the test sees the full sequence. The getter returns the
        /// latest value, or null when nothing has been set.
        /// </summary>
        public string Info
        {
            get { return Komunikaty.LastOrDefault(); }
            set { Komunikaty.Add(value); }
        }

        public int Max
        {
            // When no maximum has been set, the getter returns 0.
            get { return Maksima.LastOrDefault(); }
            set { Maksima.Add(value); }
        }

        public void Step()
        {
            Kroki++;
        }
    }
}
