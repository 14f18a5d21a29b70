/*
 * Looks up a typed or scanned bar code among the rows of the DataSetArkusz passed to the
 * constructor and shows that row's details, with the book and room descriptions taken from the
 * Ksiegi and Pomieszczenia tables. Each change to the input repeats the lookup and enables Dodaj
 * only when a row matches. Pressing Enter while the after-read box is checked, or clicking Dodaj,
 * writes StanStwierdzony into the matched row of that same data set and clears the input for the
 * next code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRATANIA.BO;

namespace BRATANIA.WinGui
{
	/// <summary>
	/// Summary description for frmKolektor.
	/// </summary>
	public class frmKolektor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label labelCurrentbarCode;
		private System.Windows.Forms.TextBox textBoxCurrentBarCode;
		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Label labelStatusInfo;
		private System.Windows.Forms.TextBox textBoxStatusInfo;
		private System.Windows.Forms.Label labelReadBarCode;
		private System.Windows.Forms.TextBox textBoxLastReadBarCode;
		private System.Windows.Forms.Label labelCurrentCodeInfo;
		private System.Windows.Forms.TextBox textBoxCurrentCodeInfo;
		private System.Windows.Forms.CheckBox checkBoxAddAfterRead;
		private System.Windows.Forms.CheckBox checkBoxAddZeroState;
		private System.Windows.Forms.Button buttonAddNewCode;
		private System.Windows.Forms.Button buttonClose;

		#region Zmienna wewnętrzna
			/// <summary>
			/// Shared with the caller: every lookup reads it, and the confirmed count is written
			/// into its rows in place.
			/// </summary>
			DataSetArkusz arkusz;
		#endregion	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKolektor));
			this.labelCurrentbarCode = new System.Windows.Forms.Label();
			this.textBoxCurrentBarCode = new System.Windows.Forms.TextBox();
			this.buttonClear = new System.Windows.Forms.Button();
			this.labelStatusInfo = new System.Windows.Forms.Label();
			this.textBoxStatusInfo = new System.Windows.Forms.TextBox();
			this.labelReadBarCode = new System.Windows.Forms.Label();
			this.textBoxLastReadBarCode = new System.Windows.Forms.TextBox();
			this.labelCurrentCodeInfo = new System.Windows.Forms.Label();
			this.textBoxCurrentCodeInfo = new System.Windows.Forms.TextBox();
			this.checkBoxAddAfterRead = new System.Windows.Forms.CheckBox();
			this.checkBoxAddZeroState = new System.Windows.Forms.CheckBox();
			this.buttonAddNewCode = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelCurrentbarCode
			// 
			this.labelCurrentbarCode.AutoSize = true;
			this.labelCurrentbarCode.Location = new System.Drawing.Point(19, 13);
			this.labelCurrentbarCode.Name = "labelCurrentbarCode";
			this.labelCurrentbarCode.Size = new System.Drawing.Size(71, 13);
			this.labelCurrentbarCode.TabIndex = 0;
			this.labelCurrentbarCode.Text = "Kod paskowy";
			// 
			// textBoxCurrentBarCode
			// 
			this.textBoxCurrentBarCode.Location = new System.Drawing.Point(103, 13);
			this.textBoxCurrentBarCode.Name = "textBoxCurrentBarCode";
			this.textBoxCurrentBarCode.Size = new System.Drawing.Size(194, 20);
			this.textBoxCurrentBarCode.TabIndex = 1;
			this.textBoxCurrentBarCode.TextChanged += new System.EventHandler(this.textBoxCurrentBarCode_TextChanged);
			this.textBoxCurrentBarCode.KeyPress += new KeyPressEventHandler(this.textBoxCurrentBarCode_KeyPress);
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(312, 11);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(68, 23);
			this.buttonClear.TabIndex = 2;
			this.buttonClear.Text = "Czyść";
			this.buttonClear.UseVisualStyleBackColor = true;
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// labelStatusInfo
			// 
			this.labelStatusInfo.AutoSize = true;
			this.labelStatusInfo.Location = new System.Drawing.Point(19, 40);
			this.labelStatusInfo.Name = "labelStatusInfo";
			this.labelStatusInfo.Size = new System.Drawing.Size(37, 13);
			this.labelStatusInfo.TabIndex = 3;
			this.labelStatusInfo.Text = "Status";
			// 
			// textBoxStatusInfo
			// 
			this.textBoxStatusInfo.Enabled = false;
			this.textBoxStatusInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.textBoxStatusInfo.ForeColor = System.Drawing.Color.SpringGreen;
			this.textBoxStatusInfo.Location = new System.Drawing.Point(103, 40);
			this.textBoxStatusInfo.Name = "textBoxStatusInfo";
			this.textBoxStatusInfo.ReadOnly = true;
			this.textBoxStatusInfo.Size = new System.Drawing.Size(299, 20);
			this.textBoxStatusInfo.TabIndex = 4;
			// 
			// labelReadBarCode
			// 
			this.labelReadBarCode.AutoSize = true;
			this.labelReadBarCode.Location = new System.Drawing.Point(19, 66);
			this.labelReadBarCode.Name = "labelReadBarCode";
			this.labelReadBarCode.Size = new System.Drawing.Size(61, 13);
			this.labelReadBarCode.TabIndex = 5;
			this.labelReadBarCode.Text = "Ostatni kod";
			// 
			// textBoxLastReadBarCode
			// 
			this.textBoxLastReadBarCode.Enabled = false;
			this.textBoxLastReadBarCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.textBoxLastReadBarCode.Location = new System.Drawing.Point(103, 66);
			this.textBoxLastReadBarCode.Name = "textBoxLastReadBarCode";
			this.textBoxLastReadBarCode.ReadOnly = true;
			this.textBoxLastReadBarCode.Size = new System.Drawing.Size(240, 20);
			this.textBoxLastReadBarCode.TabIndex = 6;
			// 
			// labelCurrentCodeInfo
			// 
			this.labelCurrentCodeInfo.AutoSize = true;
			this.labelCurrentCodeInfo.Location = new System.Drawing.Point(19, 99);
			this.labelCurrentCodeInfo.Name = "labelCurrentCodeInfo";
			this.labelCurrentCodeInfo.Size = new System.Drawing.Size(170, 13);
			this.labelCurrentCodeInfo.TabIndex = 7;
			this.labelCurrentCodeInfo.Text = "Informacja o znalezionym sprzęcie:";
			// 
			// textBoxCurrentCodeInfo
			// 
			this.textBoxCurrentCodeInfo.Location = new System.Drawing.Point(22, 115);
			this.textBoxCurrentCodeInfo.Multiline = true;
			this.textBoxCurrentCodeInfo.Name = "textBoxCurrentCodeInfo";
			this.textBoxCurrentCodeInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxCurrentCodeInfo.Size = new System.Drawing.Size(368, 126);
			this.textBoxCurrentCodeInfo.TabIndex = 8;
			// 
			// checkBoxAddAfterRead
			// 
			this.checkBoxAddAfterRead.AutoSize = true;
			this.checkBoxAddAfterRead.Checked = true;
			this.checkBoxAddAfterRead.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAddAfterRead.Location = new System.Drawing.Point(22, 262);
			this.checkBoxAddAfterRead.Name = "checkBoxAddAfterRead";
			this.checkBoxAddAfterRead.Size = new System.Drawing.Size(119, 17);
			this.checkBoxAddAfterRead.TabIndex = 9;
			this.checkBoxAddAfterRead.Text = "Dodaj po wczytaniu";
			this.checkBoxAddAfterRead.UseVisualStyleBackColor = true;
			this.checkBoxAddAfterRead.CheckedChanged += new EventHandler(this.checkBoxAddAfterRead_CheckedChanged);
			// 
			// checkBoxAddZeroState
			// 
			this.checkBoxAddZeroState.AutoSize = true;
			this.checkBoxAddZeroState.Location = new System.Drawing.Point(22, 293);
			this.checkBoxAddZeroState.Name = "checkBoxAddZeroState";
			this.checkBoxAddZeroState.Size = new System.Drawing.Size(95, 17);
			this.checkBoxAddZeroState.TabIndex = 10;
			this.checkBoxAddZeroState.Text = "Dodaj stan = 0";
			this.checkBoxAddZeroState.UseVisualStyleBackColor = true;
			this.checkBoxAddZeroState.CheckedChanged += new EventHandler(this.checkBoxAddZeroState_CheckedChanged);
			// 
			// buttonAddNewCode
			// 
			this.buttonAddNewCode.Enabled = false;
			this.buttonAddNewCode.Location = new System.Drawing.Point(87, 332);
			this.buttonAddNewCode.Name = "buttonAddNewCode";
			this.buttonAddNewCode.Size = new System.Drawing.Size(75, 23);
			this.buttonAddNewCode.TabIndex = 11;
			this.buttonAddNewCode.Text = "Dodaj";
			this.buttonAddNewCode.UseVisualStyleBackColor = true;
			this.buttonAddNewCode.Click += new EventHandler(this.buttonAddNewCode_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(240, 332);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 12;
			this.buttonClose.Text = "Anuluj";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			// 
			// frmKolektor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(414, 375);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonAddNewCode);
			this.Controls.Add(this.checkBoxAddZeroState);
			this.Controls.Add(this.checkBoxAddAfterRead);
			this.Controls.Add(this.textBoxCurrentCodeInfo);
			this.Controls.Add(this.labelCurrentCodeInfo);
			this.Controls.Add(this.textBoxLastReadBarCode);
			this.Controls.Add(this.labelReadBarCode);
			this.Controls.Add(this.textBoxStatusInfo);
			this.Controls.Add(this.labelStatusInfo);
			this.Controls.Add(this.buttonClear);
			this.Controls.Add(this.textBoxCurrentBarCode);
			this.Controls.Add(this.labelCurrentbarCode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmKolektor";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Odczyt danych z kolektora";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Konstruktor formatki
		/// </summary>
		/// <param name="dane">Zestaw danych</param>
		public frmKolektor(DataSetArkusz dane)
		{
			// The event handlers read arkusz, so it is set before the controls are created.
			arkusz = dane;
			InitializeComponent();
		}

		#region Obsługa zdarzeń
		private void buttonClear_Click(object sender, EventArgs e)
		{
			textBoxCurrentBarCode.Text = string.Empty;
		}

		private void textBoxCurrentBarCode_TextChanged(object sender, EventArgs e)
		{
			// The button starts disabled on each edit and is enabled again only if a row matches.
			buttonAddNewCode.Enabled = false;
			if ( textBoxCurrentBarCode.Text.Trim()!=string.Empty ) {
				string kod = textBoxCurrentBarCode.Text.Trim();
				string kodAfterConvert = string.Empty;
				try {
					// Codes are compared in integer form, so "  0042 " becomes "42" and leading
					// zeros or spaces still match. Text that is not a number, or is outside int
					// range, becomes null.
					kodAfterConvert = Convert.ToInt32(kod).ToString().Trim();
				} 
				catch(OverflowException) {
					kodAfterConvert = null;
				}
				catch(FormatException) {
					kodAfterConvert = null;
				}
				// This message stays unless a row matches.
				string info = "Pozycji o tym kodzie kreskowym w danych arkusza nie znaleziono!"+
					"\r\nMożna ją dodać korzystając z przycisku Dodaj na zakładce Spis.";
				string numerInwentarzowy = string.Empty;
				string nazwa = string.Empty;
				string indeks = string.Empty;
				string ksiega = string.Empty;
				string pomieszczenie = string.Empty;
				string numerFabryczny = string.Empty;
				int stanKsiegowy = 0;
				decimal cena = 0.00M;

				// Rows are scanned in order and the first match wins.
				foreach(DataSetArkusz.PozycjeRow r in arkusz.Pozycje.Select()) {
					if ( r.KodKreskowy == kodAfterConvert ) {
						buttonAddNewCode.Enabled = true;
						numerInwentarzowy = r.NumerInwentarzowy;
						nazwa = r.Nazwa;
						indeks = r.Indeks;
						// If no book or room has that DBID, its field stays empty.
						foreach(DataSetArkusz.KsiegiRow k in arkusz.Ksiegi) {
							if ( k.DBID==r.Ksiega ) {
								ksiega = k.Opis;
								break;
							}
						}
						foreach(DataSetArkusz.PomieszczeniaRow p in arkusz.Pomieszczenia) {
							if ( p.DBID==r.PomieszczeniePo ) {
								pomieszczenie = p.Opis;
								break;
							}
						}
						numerFabryczny = r.NumerFabryczny;
						stanKsiegowy = r.StanKsiegowy;
						cena = r.Cena;
						info = string.Format("Numer inwentarzowy: {0}\r\nIndeks: {1}\r\nNazwa pozycji: {2}"+
							"\r\nKsięga: {3}\r\nPomieszczenie: {4}\r\nNumer fabryczny: {5}\r\nStan księgowy: {6}"+
							"\r\nCena:{7}",numerInwentarzowy,indeks,nazwa,ksiega,pomieszczenie,
							numerFabryczny,stanKsiegowy,cena);
						break;
					}
				}
				textBoxCurrentCodeInfo.Text = info;
			} else {
				// With empty input, the previous info text is left in place.
				buttonAddNewCode.Enabled = false;
				textBoxCurrentCodeInfo.Refresh();
			}
		}
		private void checkBoxAddZeroState_CheckedChanged(object sender, EventArgs e)
		{
			// Focus goes back to the code box so the next scan lands there.
			textBoxCurrentBarCode.Focus(); 
		}

		private void checkBoxAddAfterRead_CheckedChanged(object sender, EventArgs e)
		{
			textBoxCurrentBarCode.Focus();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void textBoxCurrentBarCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// check for a press on the ENTER key and call the add code if it was pressed and adding after read is on
			if (e.KeyChar == (char)Keys.Enter && checkBoxAddAfterRead.Checked) 
			{
				// Calls the handler directly, so it runs even while the button is disabled.
				buttonAddNewCode.Invoke(new EventHandler(buttonAddNewCode_Click)); 
			}
		}

		private void buttonAddNewCode_Click(object sender, EventArgs e)
		{
			textBoxStatusInfo.Text = "";
			textBoxStatusInfo.Refresh();
			string kod = textBoxCurrentBarCode.Text.Trim();
			string kodAfterConvert = string.Empty;
			try {
				kodAfterConvert = Convert.ToInt32(kod).ToString().Trim();
			} 
			catch(OverflowException) {
				kodAfterConvert = null;
			}
			catch(FormatException) {
				kodAfterConvert = null;
			}
			DataSetArkusz.PozycjeRow pozycja = null;
			 // The checkbox is read before the input is cleared below.
			 bool czyZerowyStanStwierdzony = checkBoxAddZeroState.Checked;
			textBoxLastReadBarCode.Text = textBoxCurrentBarCode.Text;
			// Clearing the text fires TextChanged, which disables the button again.
			textBoxCurrentBarCode.Text = string.Empty;
			textBoxCurrentBarCode.Refresh();
			textBoxLastReadBarCode.Refresh();
			textBoxCurrentBarCode.Focus();
			buttonAddNewCode.Enabled = false;
			if ( kodAfterConvert!=null ) {
				foreach(DataSetArkusz.PozycjeRow r in arkusz.Pozycje.Select()) {
					// Here the stored code is trimmed before it is compared.
					if ( r.KodKreskowy.Trim()==kodAfterConvert ) {
						pozycja = r;
						break;
					}
				}
				// An unknown code returns quietly and leaves the status empty.
				if ( pozycja==null )
					return;
				// Rows with a book count of zero are not changed.
				if ( pozycja.StanKsiegowy==0 ) {
					textBoxStatusInfo.Text = "Stan zerowy!";
					textBoxStatusInfo.Refresh();
					return;
				}
				// For example, a book count of 3 gives a confirmed count of 3, or 0 when "Dodaj
				// stan = 0" is checked.
				pozycja.StanStwierdzony = czyZerowyStanStwierdzony?0:pozycja.StanKsiegowy;
				textBoxStatusInfo.Text = "Został zmieniony istniejący wiersz danych!";
				textBoxStatusInfo.Refresh();
			} 
		}
		#endregion	
	}
}
