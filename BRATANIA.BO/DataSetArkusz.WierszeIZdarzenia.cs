#pragma warning disable 1591

namespace BRATANIA.BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetArkusz")]
    public partial class DataSetArkusz : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IndeksyRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads the cell through the column object held by the row's typed table; casting a
            /// DBNull cell to string throws InvalidCastException, so test the cell with
            /// DataRow.IsNull first when the column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis {
                get {
                    return ((string)(this[this.tableIndeksy.OpisColumn]));
                }
                set {
                    this[this.tableIndeksy.OpisColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes the stored object as bool, so a DBNull cell makes the getter throw
            /// InvalidCastException; the setter passes the value to the DataRow indexer, which
            /// checks it against the column's data type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Nowy {
                get {
                    return ((bool)(this[this.tableIndeksy.NowyColumn]));
                }
                set {
                    this[this.tableIndeksy.NowyColumn] = value;
                }
            }

            /// <summary>
            /// Returns the Pozycje rows linked to this row through relation FK_Indeksy_Pozycje,
            /// where this row is the parent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow[] GetPozycjeRows() {
                // The relation is looked up by name on every call; when the owning table has no
                // relation of that name the lookup gives null, and an empty array is returned
                // instead of passing null to GetChildRows.
                if ((this.Table.ChildRelations["FK_Indeksy_Pozycje"] == null)) {
                    return new PozycjeRow[0];
                }
                else {
                    // A row with no matching children gives an empty array, not null; the cast to
                    // PozycjeRow[] holds only while the child table creates its row arrays as that
                    // typed class.
                    return ((PozycjeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Indeksy_Pozycje"])));
                }
            }
        }

		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public class PDAViewRow : global::System.Data.DataRow {
			/// <summary>
			/// Typed owning table, stored once by the constructor so that every property reaches
			/// its column objects without casting Table again.
			/// </summary>
			private PDAViewDataTable tablePDAView;

            /// <summary>
            /// The constructor is internal and takes the DataRowBuilder that DataTable hands out
            /// when it creates a row, so code outside this assembly obtains rows from the table
            /// instead of constructing them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDAViewRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
                // The cast throws InvalidCastException if the builder comes from a table that is
                // not a PDAViewDataTable, so a PDAViewRow can exist only inside that table type.
                this.tablePDAView = ((PDAViewDataTable)(this.Table));
            }

            /// <summary>
            /// Integer columns are unboxed directly, so reading LP, StanStwierdzony or StanKsiegowy
            /// from a cell holding DBNull throws InvalidCastException instead of returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LP {
                get {
                    return ((int)(this[this.tablePDAView.LPColumn]));
                }
                set {
                    this[this.tablePDAView.LPColumn] = value;
                }
            }

            /// <summary>
            /// Kept in its own column next to StanKsiegowy; the row stores both values as given and
            /// does no comparison or arithmetic on them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StanStwierdzony {
                get {
                    return ((int)(this[this.tablePDAView.StanStwierdzonyColumn]));
                }
                set {
                    this[this.tablePDAView.StanStwierdzonyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StanKsiegowy {
                get {
                    return ((int)(this[this.tablePDAView.StanKsiegowyColumn]));
                }
                set {
                    this[this.tablePDAView.StanKsiegowyColumn] = value;
                }
            }

            /// <summary>
            /// Like the other string properties of this row, the getter casts the stored object, so
            /// a DBNull cell throws InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrInwent {
                get {
                    return ((string)(this[this.tablePDAView.NrInwentColumn]));
                }
                set {
                    this[this.tablePDAView.NrInwentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Indeks {
                get {
                    return ((string)(this[this.tablePDAView.IndeksColumn]));
                }
                set {
                    this[this.tablePDAView.IndeksColumn] = value;
                }
            }

            /// <summary>
            /// PomieszczeniePrzed and PomieszczeniePo are independent string columns; the row
            /// itself ties neither of them to any other table through a relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PomieszczeniePrzed {
                get {
                    return ((string)(this[this.tablePDAView.PomieszczeniePrzedColumn]));
                }
                set {
                    this[this.tablePDAView.PomieszczeniePrzedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PomieszczeniePo {
                get {
                    return ((string)(this[this.tablePDAView.PomieszczeniePoColumn]));
                }
                set {
                    this[this.tablePDAView.PomieszczeniePoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kod {
                get {
                    return ((string)(this[this.tablePDAView.KodColumn]));
                }
                set {
                    this[this.tablePDAView.KodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrFab {
                get {
                    return ((string)(this[this.tablePDAView.NrFabColumn]));
                }
                set {
                    this[this.tablePDAView.NrFabColumn] = value;
                }
            }

			/// <summary>
			/// Walks relation FK_Pozycje_PDAView up to the parent row: the getter returns null when
			/// no Pozycje row has the referenced key, and the setter copies the given parent's key
			/// into this row's foreign-key columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PozycjeRow PozycjeRow {
				get {
					// The cast to PozycjeRow holds because the parent side of this relation is the
					// Pozycje table, whose rows are built as PozycjeRow.
					return ((PozycjeRow)(this.GetParentRow(this.Table.ParentRelations["FK_Pozycje_PDAView"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_Pozycje_PDAView"]);
				}
			}
		}
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class NumeracjaRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, stored by the constructor so the DBID, Opis, Licznik and
            /// Przyklad properties can reach their columns directly.
            /// </summary>
            private NumeracjaDataTable tableNumeracja;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NumeracjaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException when the row is built for any table other than a
                // NumeracjaDataTable.
                this.tableNumeracja = ((NumeracjaDataTable)(this.Table));
            }

            /// <summary>
            /// Unboxed as int, so a DBNull cell throws on read; the value is read and written only
            /// as given, and nothing in this row creates or changes it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    return ((int)(this[this.tableNumeracja.DBIDColumn]));
                }
                set {
                    this[this.tableNumeracja.DBIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis {
                get {
                    return ((string)(this[this.tableNumeracja.OpisColumn]));
                }
                set {
                    this[this.tableNumeracja.OpisColumn] = value;
                }
            }

            /// <summary>
            /// Licznik is stored and returned as given; the row never increments it or checks its
            /// range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Licznik {
                get {
                    return ((int)(this[this.tableNumeracja.LicznikColumn]));
                }
                set {
                    this[this.tableNumeracja.LicznikColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Przyklad {
                get {
                    return ((string)(this[this.tableNumeracja.PrzykladColumn]));
                }
                set {
                    this[this.tableNumeracja.PrzykladColumn] = value;
                }
            }

            /// <summary>
            /// Returns the Format rows that hang under this row through FK_Numeracja_Format;
            /// FormatRow.NumeracjaRow follows the same relation in the other direction, so the two
            /// give the two ends of one link.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRow[] GetFormatRows() {
                // Same guard as in GetPozycjeRows: if the relation name is not registered on the
                // owning table, an empty array is returned rather than an exception.
                if ((this.Table.ChildRelations["FK_Numeracja_Format"] == null)) {
                    return new FormatRow[0];
                }
                else {
                    // Yields an empty array when no Format row references this row's key.
                    return ((FormatRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Numeracja_Format"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class UsunieteRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table; the row exposes a single DBID column and has no relations of its
            /// own.
            /// </summary>
            private UsunieteDataTable tableUsuniete;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsunieteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException when the row's table is not an UsunieteDataTable.
                this.tableUsuniete = ((UsunieteDataTable)(this.Table));
            }

            /// <summary>
            /// Unboxed as int on read, so a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    return ((int)(this[this.tableUsuniete.DBIDColumn]));
                }
                set {
                    this[this.tableUsuniete.DBIDColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class FormatRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owning table, used by the Numer, Typ and Tekst properties to reach their
            /// columns.
            /// </summary>
            private FormatDataTable tableFormat;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormatRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException when the row's table is not a FormatDataTable.
                this.tableFormat = ((FormatDataTable)(this.Table));
            }

            /// <summary>
            /// Numer and Typ are plain int columns; reading either one from a DBNull cell throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Numer {
                get {
                    return ((int)(this[this.tableFormat.NumerColumn]));
                }
                set {
                    this[this.tableFormat.NumerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Typ {
                get {
                    return ((int)(this[this.tableFormat.TypColumn]));
                }
                set {
                    this[this.tableFormat.TypColumn] = value;
                }
            }

            /// <summary>
            /// Casting a DBNull cell to string throws InvalidCastException, the same as the other
            /// string properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tekst {
                get {
                    return ((string)(this[this.tableFormat.TekstColumn]));
                }
                set {
                    this[this.tableFormat.TekstColumn] = value;
                }
            }

            /// <summary>
            /// Parent side of FK_Numeracja_Format: the getter returns null when no Numeracja row
            /// has the referenced key, and the setter rewrites this row's foreign key to match the
            /// given row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumeracjaRow NumeracjaRow {
                get {
                    return ((NumeracjaRow)(this.GetParentRow(this.Table.ParentRelations["FK_Numeracja_Format"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Numeracja_Format"]);
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ArkuszRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Both fields are assigned only in the constructor and exposed through read-only
            /// properties, so the reference and the action a handler sees cannot be swapped after
            /// the event is created.
            /// </summary>
            private ArkuszRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Stores its arguments without any check; a null row reaches Row unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRowChangeEvent(ArkuszRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the same row object that was passed in, so changes a handler makes to its
            /// cells land in the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Tells which operation the event reports, for example Add, Change, Delete or Commit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class InwentaryzacjaRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Has the same layout as ArkuszRowChangeEvent, with the row typed as InwentaryzacjaRow
            /// so handlers need no cast.
            /// </summary>
            private InwentaryzacjaRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRowChangeEvent(InwentaryzacjaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PozycjeRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as PozycjeRow.
            /// </summary>
            private PozycjeRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRowChangeEvent(PozycjeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PomieszczeniaRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as PomieszczeniaRow.
            /// </summary>
            private PomieszczeniaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PomieszczeniaRowChangeEvent(PomieszczeniaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PomieszczeniaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class KsiegiRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as KsiegiRow.
            /// </summary>
            private KsiegiRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KsiegiRowChangeEvent(KsiegiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KsiegiRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IndeksyRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as IndeksyRow.
            /// </summary>
            private IndeksyRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyRowChangeEvent(IndeksyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
		/// <summary>
		///Row event argument class
		///</summary>
		public class PDAViewRowChangeEvent : global::System.EventArgs {
			/// <summary>
			/// Same pair of row and action, with the row typed as PDAViewRow.
			/// </summary>
			private PDAViewRow eventRow;

			private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDAViewRowChangeEvent(PDAViewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public PDAViewRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class NumeracjaRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as NumeracjaRow.
            /// </summary>
            private NumeracjaRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumeracjaRowChangeEvent(NumeracjaRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumeracjaRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UsunieteRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as UsunieteRow.
            /// </summary>
            private UsunieteRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsunieteRowChangeEvent(UsunieteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsunieteRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FormatRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Same pair of row and action, with the row typed as FormatRow.
            /// </summary>
            private FormatRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRowChangeEvent(FormatRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Handler signature for ArkuszRowChangeEvent; sender is declared as object, so a handler
        /// must cast it itself to use it.
        /// </summary>
        public delegate void ArkuszRowChangeEventHandler(object sender, ArkuszRowChangeEvent e);

        /// <summary>
        /// Each remaining delegate follows the same shape, one per row type, and takes the event
        /// class with the same prefix as its second parameter.
        /// </summary>
        public delegate void FormatRowChangeEventHandler(object sender, FormatRowChangeEvent e);

        public delegate void IndeksyRowChangeEventHandler(object sender, IndeksyRowChangeEvent e);

        public delegate void InwentaryzacjaRowChangeEventHandler(object sender, InwentaryzacjaRowChangeEvent e);

        public delegate void KsiegiRowChangeEventHandler(object sender, KsiegiRowChangeEvent e);

        public delegate void NumeracjaRowChangeEventHandler(object sender, NumeracjaRowChangeEvent e);

        public delegate void PDAViewRowChangeEventHandler(object sender, PDAViewRowChangeEvent e);

        public delegate void PomieszczeniaRowChangeEventHandler(object sender, PomieszczeniaRowChangeEvent e);

        public delegate void PozycjeRowChangeEventHandler(object sender, PozycjeRowChangeEvent e);

        public delegate void UsunieteRowChangeEventHandler(object sender, UsunieteRowChangeEvent e);
    }
}
#pragma warning restore 1591
