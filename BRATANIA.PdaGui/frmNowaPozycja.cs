/*
 * Dialog that adds one position to the DataSetArkusz passed to its constructor. The constructor
 * keeps the data set, builds the controls and binds the Numeracja, Pomieszczenia and Ksiegi tables
 * to the three drop-down lists, which show Opis and hold DBID. On Dodaj, an index not yet in
 * Indeksy is first checked by Validations.ValidateIndex and added with AddNewIndex. AddPozycja
 * then records the position, and the form sets DialogResult to OK. Anuluj is the cancel button and
 * changes no data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRATANIA.BO;

namespace BRATANIA.PdaGui
{
	/// <summary>
	/// Dodanie nowej pozycji do arkusza.
	/// </summary>
	public class frmNowaPozycja : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelNumeracja;
		private System.Windows.Forms.ComboBox comboBoxNumeracja;
		private System.Windows.Forms.Label labelIndeks;
		private System.Windows.Forms.TextBox txIndeks;
		private System.Windows.Forms.Label labelNazwa;
		private System.Windows.Forms.TextBox txNazwa;
		private System.Windows.Forms.Label labelPomieszczenie;
		private System.Windows.Forms.ComboBox comboBoxPomieszczenie;
		private System.Windows.Forms.Label labelKsiega;
		private System.Windows.Forms.ComboBox comboBoxKsiega;
		private System.Windows.Forms.Label labelNumerFabryczny;
		private System.Windows.Forms.TextBox textBoxNumerFabryczny;
		private System.Windows.Forms.Label labelKodKreskowy;
		private System.Windows.Forms.TextBox textBoxKodKreskowy;
		private System.Windows.Forms.Label labelIlosc;
		private System.Windows.Forms.NumericUpDown numericUpDownIlosc;
		private System.Windows.Forms.Label labelCena;
		private System.Windows.Forms.NumericUpDown numericUpDownCena;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonAnuluj;

		#region Zmienna wewnętrzna
			/// <summary>
			/// Set once in the constructor. The click handler writes both the new index and the new
			/// position into this data set.
			/// </summary>
			DataSetArkusz arkusz;
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelNumeracja = new System.Windows.Forms.Label();
			this.comboBoxNumeracja = new System.Windows.Forms.ComboBox();
			this.labelIndeks = new System.Windows.Forms.Label();
			this.txIndeks = new System.Windows.Forms.TextBox();
			this.labelNazwa = new System.Windows.Forms.Label();
			this.txNazwa = new System.Windows.Forms.TextBox();
			this.labelPomieszczenie = new System.Windows.Forms.Label();
			this.comboBoxPomieszczenie = new System.Windows.Forms.ComboBox();
			this.labelKsiega = new System.Windows.Forms.Label();
			this.comboBoxKsiega = new System.Windows.Forms.ComboBox();
			this.labelNumerFabryczny = new System.Windows.Forms.Label();
			this.textBoxNumerFabryczny = new System.Windows.Forms.TextBox();
			this.labelKodKreskowy = new System.Windows.Forms.Label();
			this.textBoxKodKreskowy = new System.Windows.Forms.TextBox();
			this.labelIlosc = new System.Windows.Forms.Label();
			this.numericUpDownIlosc = new System.Windows.Forms.NumericUpDown();
			this.labelCena = new System.Windows.Forms.Label();
			this.numericUpDownCena = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonAnuluj = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownIlosc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCena)).BeginInit();
			this.SuspendLayout();
			// 
			// labelNumeracja
			// 
			this.labelNumeracja.AutoSize = true;
			this.labelNumeracja.Location = new System.Drawing.Point(12, 18);
			this.labelNumeracja.Name = "labelNumeracja";
			this.labelNumeracja.TabIndex = 0;
			this.labelNumeracja.Text = "Numeracja";
			// 
			// comboBoxNumeracja
			// 
			this.comboBoxNumeracja.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxNumeracja.Location = new System.Drawing.Point(120, 15);
			this.comboBoxNumeracja.Name = "comboBoxNumeracja";
			this.comboBoxNumeracja.Size = new System.Drawing.Size(220, 20);
			this.comboBoxNumeracja.TabIndex = 1;
			// 
			// labelIndeks
			// 
			this.labelIndeks.AutoSize = true;
			this.labelIndeks.Location = new System.Drawing.Point(12, 45);
			this.labelIndeks.Name = "labelIndeks";
			this.labelIndeks.TabIndex = 2;
			this.labelIndeks.Text = "Indeks";
			// 
			// txIndeks
			// 
			this.txIndeks.Location = new System.Drawing.Point(120, 42);
			this.txIndeks.Name = "txIndeks";
			this.txIndeks.Size = new System.Drawing.Size(220, 20);
			this.txIndeks.TabIndex = 3;
			// 
			// labelNazwa
			// 
			this.labelNazwa.AutoSize = true;
			this.labelNazwa.Location = new System.Drawing.Point(12, 72);
			this.labelNazwa.Name = "labelNazwa";
			this.labelNazwa.TabIndex = 4;
			this.labelNazwa.Text = "Nazwa";
			// 
			// txNazwa
			// 
			this.txNazwa.Location = new System.Drawing.Point(120, 69);
			this.txNazwa.Name = "txNazwa";
			this.txNazwa.Size = new System.Drawing.Size(220, 20);
			this.txNazwa.TabIndex = 5;
			// 
			// labelPomieszczenie
			// 
			this.labelPomieszczenie.AutoSize = true;
			this.labelPomieszczenie.Location = new System.Drawing.Point(12, 99);
			this.labelPomieszczenie.Name = "labelPomieszczenie";
			this.labelPomieszczenie.TabIndex = 6;
			this.labelPomieszczenie.Text = "Pomieszczenie";
			// 
			// comboBoxPomieszczenie
			// 
			this.comboBoxPomieszczenie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPomieszczenie.Location = new System.Drawing.Point(120, 96);
			this.comboBoxPomieszczenie.Name = "comboBoxPomieszczenie";
			this.comboBoxPomieszczenie.Size = new System.Drawing.Size(220, 20);
			this.comboBoxPomieszczenie.TabIndex = 7;
			// 
			// labelKsiega
			// 
			this.labelKsiega.AutoSize = true;
			this.labelKsiega.Location = new System.Drawing.Point(12, 126);
			this.labelKsiega.Name = "labelKsiega";
			this.labelKsiega.TabIndex = 8;
			this.labelKsiega.Text = "Księga";
			// 
			// comboBoxKsiega
			// 
			this.comboBoxKsiega.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxKsiega.Location = new System.Drawing.Point(120, 123);
			this.comboBoxKsiega.Name = "comboBoxKsiega";
			this.comboBoxKsiega.Size = new System.Drawing.Size(220, 20);
			this.comboBoxKsiega.TabIndex = 9;
			// 
			// labelNumerFabryczny
			// 
			this.labelNumerFabryczny.AutoSize = true;
			this.labelNumerFabryczny.Location = new System.Drawing.Point(12, 153);
			this.labelNumerFabryczny.Name = "labelNumerFabryczny";
			this.labelNumerFabryczny.TabIndex = 10;
			this.labelNumerFabryczny.Text = "Numer fabryczny";
			// 
			// textBoxNumerFabryczny
			// 
			this.textBoxNumerFabryczny.Location = new System.Drawing.Point(120, 150);
			this.textBoxNumerFabryczny.Name = "textBoxNumerFabryczny";
			this.textBoxNumerFabryczny.Size = new System.Drawing.Size(220, 20);
			this.textBoxNumerFabryczny.TabIndex = 11;
			// 
			// labelKodKreskowy
			// 
			this.labelKodKreskowy.AutoSize = true;
			this.labelKodKreskowy.Location = new System.Drawing.Point(12, 180);
			this.labelKodKreskowy.Name = "labelKodKreskowy";
			this.labelKodKreskowy.TabIndex = 12;
			this.labelKodKreskowy.Text = "Kod kreskowy";
			// 
			// textBoxKodKreskowy
			// 
			this.textBoxKodKreskowy.Location = new System.Drawing.Point(120, 177);
			this.textBoxKodKreskowy.Name = "textBoxKodKreskowy";
			this.textBoxKodKreskowy.Size = new System.Drawing.Size(220, 20);
			this.textBoxKodKreskowy.TabIndex = 13;
			// 
			// labelIlosc
			// 
			this.labelIlosc.AutoSize = true;
			this.labelIlosc.Location = new System.Drawing.Point(12, 207);
			this.labelIlosc.Name = "labelIlosc";
			this.labelIlosc.TabIndex = 14;
			this.labelIlosc.Text = "Ilość";
			// 
			// numericUpDownIlosc
			// 
			this.numericUpDownIlosc.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numericUpDownIlosc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownIlosc.Location = new System.Drawing.Point(120, 204);
			this.numericUpDownIlosc.Name = "numericUpDownIlosc";
			this.numericUpDownIlosc.Size = new System.Drawing.Size(220, 20);
			this.numericUpDownIlosc.TabIndex = 15;
			// 
			// labelCena
			// 
			this.labelCena.AutoSize = true;
			this.labelCena.Location = new System.Drawing.Point(12, 234);
			this.labelCena.Name = "labelCena";
			this.labelCena.TabIndex = 16;
			this.labelCena.Text = "Cena";
			// 
			// numericUpDownCena
			// 
			this.numericUpDownCena.DecimalPlaces = 2;
			this.numericUpDownCena.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.numericUpDownCena.Location = new System.Drawing.Point(120, 231);
			this.numericUpDownCena.Name = "numericUpDownCena";
			this.numericUpDownCena.Size = new System.Drawing.Size(220, 20);
			this.numericUpDownCena.TabIndex = 17;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(87, 268);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 18;
			this.buttonOK.Text = "Dodaj";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonAnuluj
			// 
			this.buttonAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAnuluj.Location = new System.Drawing.Point(190, 268);
			this.buttonAnuluj.Name = "buttonAnuluj";
			this.buttonAnuluj.Size = new System.Drawing.Size(75, 23);
			this.buttonAnuluj.TabIndex = 19;
			this.buttonAnuluj.Text = "Anuluj";
			this.buttonAnuluj.UseVisualStyleBackColor = true;
			// 
			// frmNowaPozycja
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonAnuluj;
			this.ClientSize = new System.Drawing.Size(354, 306);
			this.Controls.Add(this.buttonAnuluj);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelNumeracja);
			this.Controls.Add(this.comboBoxNumeracja);
			this.Controls.Add(this.labelIndeks);
			this.Controls.Add(this.txIndeks);
			this.Controls.Add(this.labelNazwa);
			this.Controls.Add(this.txNazwa);
			this.Controls.Add(this.labelPomieszczenie);
			this.Controls.Add(this.comboBoxPomieszczenie);
			this.Controls.Add(this.labelKsiega);
			this.Controls.Add(this.comboBoxKsiega);
			this.Controls.Add(this.labelNumerFabryczny);
			this.Controls.Add(this.textBoxNumerFabryczny);
			this.Controls.Add(this.labelKodKreskowy);
			this.Controls.Add(this.textBoxKodKreskowy);
			this.Controls.Add(this.labelIlosc);
			this.Controls.Add(this.numericUpDownIlosc);
			this.Controls.Add(this.labelCena);
			this.Controls.Add(this.numericUpDownCena);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNowaPozycja";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nowa pozycja";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownIlosc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCena)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Konstruktor formatki
		/// </summary>
		/// <param name="dane">Zestaw danych</param>
		public frmNowaPozycja(DataSetArkusz dane)
		{
			arkusz = dane;
			// arkusz has to be set before the UstawSlownik calls below read its tables.
			// InitializeComponent has to run first, because it creates the combo boxes those calls
			// bind.
			InitializeComponent();
			UstawSlownik(comboBoxNumeracja, arkusz.Numeracja);
			UstawSlownik(comboBoxPomieszczenie, arkusz.Pomieszczenia);
			UstawSlownik(comboBoxKsiega, arkusz.Ksiegi);
		}

		/// <summary>
		/// With ValueMember set to DBID, SelectedValue returns the selected row's DBID.
		/// buttonOK_Click casts that value to int for the room and the book.
		/// </summary>
		private static void UstawSlownik(ComboBox combo, DataTable slownik)
		{
			combo.DisplayMember = "Opis";
			combo.ValueMember = "DBID";
			combo.DataSource = slownik;
		}

		#region Obsługa zdarzeń
		private void buttonOK_Click(object sender, EventArgs e)
		{
			string indeks = txIndeks.Text.Trim();
			// A missing index is the only case that needs validation and a new Indeksy row. For a
			// known index, the typed name is passed on as the position name without checking it.
			if ( arkusz.Indeksy.FindByDBID(indeks)==null ) {
				// On failure the handler returns without setting DialogResult, so the dialog stays
				// open for correction. ValidateIndex receives the text boxes themselves, not the
				// trimmed strings.
				if ( !Validations.ValidateIndex(txIndeks, txNazwa, arkusz.Indeksy) )
					return;
				arkusz.AddNewIndex(indeks, txNazwa.Text.Trim());
			}
			// The whole NumeracjaRow is passed, not just its DBID, because AddPozycja builds the
			// inventory number from that row. The quantity has no decimal places and lies between
			// 0 and 100000, so the cast to int loses nothing.
			arkusz.AddPozycja((int)numericUpDownIlosc.Value, (DataSetArkusz.NumeracjaRow)((DataRowView)comboBoxNumeracja.SelectedItem).Row,
				indeks, txNazwa.Text.Trim(), (int)comboBoxPomieszczenie.SelectedValue, (int)comboBoxKsiega.SelectedValue,
				textBoxNumerFabryczny.Text.Trim(), textBoxKodKreskowy.Text.Trim(), numericUpDownCena.Value);
			DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
