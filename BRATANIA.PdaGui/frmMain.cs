/*
 * Main window of the inventory sheet editor. Choosing a folder lists its files through
 * FolderControler, loads the dictionary file into a fresh DataSetArkusz and fills the sheet combo;
 * picking a sheet loads it into the same data set and rebuilds the PDAView grid. Add, delete and
 * collector actions edit the data set and then rebuild the view, while ZapiszZmiany lets
 * FileControler save pending changes before a folder or sheet switch and before closing. The form
 * is also the IProgress target, so XML loading drives labelInfo and progressBar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRATANIA.BO;

namespace BRATANIA.PdaGui
{
	/// <summary>
	/// Okno główne edytora arkuszy inwentaryzacyjnych.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form, IProgress
	{
		private System.Windows.Forms.Button buttonKatalog;
		private System.Windows.Forms.Label labelArkusz;
		private System.Windows.Forms.ComboBox comboBoxArkusz;
		private System.Windows.Forms.Button buttonZapisz;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageSpis;
		private System.Windows.Forms.DataGrid dataGridSpis;
		private System.Windows.Forms.Button buttonDodaj;
		private System.Windows.Forms.Button buttonUsun;
		private System.Windows.Forms.Button buttonKolektor;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		#region Zmienne wewnętrzne
			/// <summary>
			/// Created in the constructor around the form's dialogs; folderControler supplies
			/// DictionaryFile and the SheetFiles map, fileControler saves dsArk.
			/// </summary>
			FolderControler folderControler;
			FileControler fileControler;
			/// <summary>
			/// Null until the first folder loads, then replaced by a new instance on each folder
			/// change.
			/// </summary>
			DataSetArkusz dsArk;
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonKatalog = new System.Windows.Forms.Button();
			this.labelArkusz = new System.Windows.Forms.Label();
			this.comboBoxArkusz = new System.Windows.Forms.ComboBox();
			this.buttonZapisz = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageSpis = new System.Windows.Forms.TabPage();
			this.dataGridSpis = new System.Windows.Forms.DataGrid();
			this.buttonDodaj = new System.Windows.Forms.Button();
			this.buttonUsun = new System.Windows.Forms.Button();
			this.buttonKolektor = new System.Windows.Forms.Button();
			this.labelInfo = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.tabControl.SuspendLayout();
			this.tabPageSpis.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpis)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonKatalog
			// 
			this.buttonKatalog.Location = new System.Drawing.Point(12, 12);
			this.buttonKatalog.Name = "buttonKatalog";
			this.buttonKatalog.Size = new System.Drawing.Size(75, 23);
			this.buttonKatalog.TabIndex = 0;
			this.buttonKatalog.Text = "Katalog";
			this.buttonKatalog.UseVisualStyleBackColor = true;
			this.buttonKatalog.Click += new System.EventHandler(this.buttonKatalog_Click);
			// 
			// labelArkusz
			// 
			this.labelArkusz.AutoSize = true;
			this.labelArkusz.Location = new System.Drawing.Point(105, 17);
			this.labelArkusz.Name = "labelArkusz";
			this.labelArkusz.Size = new System.Drawing.Size(40, 13);
			this.labelArkusz.TabIndex = 1;
			this.labelArkusz.Text = "Arkusz";
			// 
			// comboBoxArkusz
			// 
			this.comboBoxArkusz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxArkusz.Location = new System.Drawing.Point(151, 13);
			this.comboBoxArkusz.Name = "comboBoxArkusz";
			this.comboBoxArkusz.Size = new System.Drawing.Size(200, 21);
			this.comboBoxArkusz.TabIndex = 2;
			this.comboBoxArkusz.SelectedIndexChanged += new System.EventHandler(this.comboBoxArkusz_SelectedIndexChanged);
			// 
			// buttonZapisz
			// 
			this.buttonZapisz.Enabled = false;
			this.buttonZapisz.Location = new System.Drawing.Point(369, 12);
			this.buttonZapisz.Name = "buttonZapisz";
			this.buttonZapisz.Size = new System.Drawing.Size(75, 23);
			this.buttonZapisz.TabIndex = 3;
			this.buttonZapisz.Text = "Zapisz";
			this.buttonZapisz.UseVisualStyleBackColor = true;
			this.buttonZapisz.Click += new System.EventHandler(this.buttonZapisz_Click);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageSpis);
			this.tabControl.Enabled = false;
			this.tabControl.Location = new System.Drawing.Point(12, 45);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(776, 410);
			this.tabControl.TabIndex = 4;
			// 
			// tabPageSpis
			// 
			this.tabPageSpis.Controls.Add(this.dataGridSpis);
			this.tabPageSpis.Controls.Add(this.buttonDodaj);
			this.tabPageSpis.Controls.Add(this.buttonUsun);
			this.tabPageSpis.Controls.Add(this.buttonKolektor);
			this.tabPageSpis.Location = new System.Drawing.Point(4, 22);
			this.tabPageSpis.Name = "tabPageSpis";
			this.tabPageSpis.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSpis.Size = new System.Drawing.Size(768, 384);
			this.tabPageSpis.TabIndex = 0;
			this.tabPageSpis.Text = "Spis";
			this.tabPageSpis.UseVisualStyleBackColor = true;
			// 
			// dataGridSpis
			// 
			this.dataGridSpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridSpis.CaptionVisible = false;
			this.dataGridSpis.DataMember = "";
			this.dataGridSpis.Location = new System.Drawing.Point(6, 6);
			this.dataGridSpis.Name = "dataGridSpis";
			this.dataGridSpis.ReadOnly = true;
			this.dataGridSpis.Size = new System.Drawing.Size(756, 337);
			this.dataGridSpis.TabIndex = 0;
			// 
			// buttonDodaj
			// 
			this.buttonDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonDodaj.Location = new System.Drawing.Point(6, 352);
			this.buttonDodaj.Name = "buttonDodaj";
			this.buttonDodaj.Size = new System.Drawing.Size(75, 23);
			this.buttonDodaj.TabIndex = 1;
			this.buttonDodaj.Text = "Dodaj";
			this.buttonDodaj.UseVisualStyleBackColor = true;
			this.buttonDodaj.Click += new System.EventHandler(this.buttonDodaj_Click);
			// 
			// buttonUsun
			// 
			this.buttonUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonUsun.Location = new System.Drawing.Point(87, 352);
			this.buttonUsun.Name = "buttonUsun";
			this.buttonUsun.Size = new System.Drawing.Size(75, 23);
			this.buttonUsun.TabIndex = 2;
			this.buttonUsun.Text = "Usuń";
			this.buttonUsun.UseVisualStyleBackColor = true;
			this.buttonUsun.Click += new System.EventHandler(this.buttonUsun_Click);
			// 
			// buttonKolektor
			// 
			this.buttonKolektor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonKolektor.Location = new System.Drawing.Point(168, 352);
			this.buttonKolektor.Name = "buttonKolektor";
			this.buttonKolektor.Size = new System.Drawing.Size(75, 23);
			this.buttonKolektor.TabIndex = 3;
			this.buttonKolektor.Text = "Kolektor";
			this.buttonKolektor.UseVisualStyleBackColor = true;
			this.buttonKolektor.Click += new System.EventHandler(this.buttonKolektor_Click);
			// 
			// labelInfo
			// 
			this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelInfo.Location = new System.Drawing.Point(12, 466);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new System.Drawing.Size(470, 20);
			this.labelInfo.TabIndex = 5;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar.Location = new System.Drawing.Point(488, 466);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(300, 20);
			this.progressBar.Step = 1;
			this.progressBar.TabIndex = 6;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Arkusze (*.INO)|*.INO";
			this.saveFileDialog.OverwritePrompt = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.buttonZapisz);
			this.Controls.Add(this.comboBoxArkusz);
			this.Controls.Add(this.labelArkusz);
			this.Controls.Add(this.buttonKatalog);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = Settings.ApplicationName;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.tabControl.ResumeLayout(false);
			this.tabPageSpis.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridSpis)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Konstruktor formatki
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
			folderControler = new FolderControler(new BRATANIA.WinGui.FolderDialog(folderBrowserDialog, this));
			fileControler = new FileControler(new BRATANIA.WinGui.SaveDialog(saveFileDialog, this));
		}

		#region IProgress
		public string Info
		{
			get { return labelInfo.Text; }
			set {
				labelInfo.Text = value;
				labelInfo.Refresh();
			}
		}

		public int Max
		{
			get { return progressBar.Maximum; }
			set {
				// Resets the bar first so each loading phase starts empty; with Step fixed at 1,
				// Max equal to the node count fills the bar after the last Step.
				progressBar.Value = 0;
				progressBar.Maximum = value;
			}
		}

		public void Step()
		{
			progressBar.PerformStep();
		}
		#endregion

		#region Metody wewnętrzne
		private void WybierzKatalog(bool nastepny)
		{
			// Stops when pending changes are not saved or ListFiles returns false, leaving the
			// current data and combo untouched.
			if ( !ZapiszZmiany() || !folderControler.ListFiles(nastepny) )
				return;
			dataGridSpis.DataSource = null;
			dsArk = new DataSetArkusz();
			dsArk.FromXml(folderControler.DictionaryFile, XmlImportType.Slowniki, this);
			UstawStylSiatki();
			comboBoxArkusz.Items.Clear();
			foreach(string numer in folderControler.SheetFiles.Keys)
				comboBoxArkusz.Items.Add(numer);
			// The sheet tab and Zapisz stay disabled until a sheet is picked, so the tab's buttons
			// never act on dictionaries alone.
			tabControl.Enabled = buttonZapisz.Enabled = false;
		}

		private void UstawStylSiatki()
		{
			DataGridTableStyle styl = new DataGridTableStyle();
			// The grid applies a table style only when MappingName equals the bound table's name.
			styl.MappingName = dsArk.PDAView.TableName;
			foreach(DataColumn kolumna in dsArk.PDAView.Columns) {
				BRATANIAColumnStyle kolumnaStylu = new BRATANIAColumnStyle();
				kolumnaStylu.MappingName = kolumna.ColumnName;
				kolumnaStylu.HeaderText = kolumna.ColumnName;
				kolumnaStylu.CurrentFont = dataGridSpis.Font;
				kolumnaStylu.SelectionForeColor = dataGridSpis.SelectionForeColor;
				kolumnaStylu.SelectionBackColor = dataGridSpis.SelectionBackColor;
				styl.GridColumnStyles.Add(kolumnaStylu);
			}
			dataGridSpis.TableStyles.Clear();
			dataGridSpis.TableStyles.Add(styl);
		}

		private void OdswiezWidok()
		{
			dataGridSpis.DataSource = null;
			dsArk.PDAView.Clear();
			// Empty filter sorted by LP; Select returns current rows only, so a position deleted
			// in buttonUsun_Click drops out of the rebuilt view.
			foreach(DataSetArkusz.PozycjeRow poz in dsArk.Pozycje.Select("", "LP")) {
				DataSetArkusz.PomieszczeniaRow przed = poz.PomieszczeniaRowByPomieszczeniaPrzedPozycje;
				DataSetArkusz.PomieszczeniaRow po = poz.PomieszczeniaRowByPomieszczeniaPoPozycje;
				dsArk.PDAView.AddPDAViewRow(poz.LP, poz.StanStwierdzony, poz.StanKsiegowy, poz.NumerInwentarzowy, poz.Indeks,
					przed==null?string.Empty:przed.Opis, po==null?string.Empty:po.Opis,
					poz.KodKreskowy, poz.NumerFabryczny);
			}
			dataGridSpis.DataSource = dsArk.PDAView;
		}

		private bool ZapiszZmiany()
		{
			// Nothing to save without a data set or when NeedToSave is false; otherwise the Save
			// result decides whether the caller may go on.
			if ( dsArk==null || !dsArk.NeedToSave )
				return true;
			return fileControler.Save(dsArk, false);
		}
		#endregion

		#region Obsługa zdarzeń
		private void frmMain_Load(object sender, EventArgs e)
		{
			WybierzKatalog(false);
		}

		private void buttonKatalog_Click(object sender, EventArgs e)
		{
			WybierzKatalog(true);
		}

		private void comboBoxArkusz_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ( comboBoxArkusz.SelectedItem==null || !ZapiszZmiany() )
				return;
			dataGridSpis.DataSource = null;
			dsArk.PDAView.Clear();
			dsArk.FromXml(folderControler.SheetFiles[(string)comboBoxArkusz.SelectedItem], XmlImportType.Arkusz, this);
			OdswiezWidok();
			tabControl.Enabled = buttonZapisz.Enabled = true;
		}

		private void buttonDodaj_Click(object sender, EventArgs e)
		{
			using (frmNowaPozycja okno = new frmNowaPozycja(dsArk))
				if ( okno.ShowDialog(this)==DialogResult.OK )
					OdswiezWidok();
		}

		private void buttonUsun_Click(object sender, EventArgs e)
		{
			// The currency manager tracks the grid's current row; Count is checked first because
			// Current is unavailable on an empty list.
			CurrencyManager cm = (CurrencyManager)BindingContext[dataGridSpis.DataSource];
			if ( cm.Count==0 )
				return;
			((DataSetArkusz.PDAViewRow)((DataRowView)cm.Current).Row).PozycjeRow.Delete();
			OdswiezWidok();
		}

		private void buttonKolektor_Click(object sender, EventArgs e)
		{
			new BRATANIA.WinGui.frmKolektor(dsArk).ShowDialog(this);
			OdswiezWidok();
		}

		private void buttonZapisz_Click(object sender, EventArgs e)
		{
			// The Save result is ignored here and the view is rebuilt either way.
			fileControler.Save(dsArk, true);
			OdswiezWidok();
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled when ZapiszZmiany returns false.
			e.Cancel = !ZapiszZmiany();
		}
		#endregion
	}
}
