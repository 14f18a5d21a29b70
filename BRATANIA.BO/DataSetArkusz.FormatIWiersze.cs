/*
 * Defines a strongly typed ADO.NET table for the Format data and row wrappers for the Arkusz,
 * Inwentaryzacja, Pozycje, Pomieszczenia, Ksiegi and Indeksy tables, all nested in DataSetArkusz.
 * FormatDataTable builds its three columns once, caches them in fields, and creates only FormatRow
 * objects through NewRowFromBuilder; its typed add, remove, indexer and events sit on top of the
 * untyped DataTable members. Each row class stores its owning typed table in its constructor and
 * reads and writes every column through that table's column properties. Columns that may hold
 * DBNull have paired Is*Null/Set*Null methods. Parent and child rows are reached through relations
 * looked up by name on the table.
 */
namespace BRATANIA.BO {
    public partial class DataSetArkusz : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FormatDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached column references. InitClass sets them on a new table and InitVars sets them
            /// on a cloned one. The Column properties and the typed row accessors read through
            /// these fields instead of looking columns up by name on every access.
            /// </summary>
            private global::System.Data.DataColumn columnNumer;

            private global::System.Data.DataColumn columnTyp;

            private global::System.Data.DataColumn columnTekst;

            /// <summary>
            /// Backing delegates for the four typed row events. Each stays null until a handler
            /// subscribes, which is why every On* override checks it before invoking.
            /// </summary>
            private FormatRowChangeEventHandler formatRowChanging;

            private FormatRowChangeEventHandler formatRowChanged;

            private FormatRowChangeEventHandler formatRowDeleting;

            private FormatRowChangeEventHandler formatRowDeleted;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatDataTable() {
                // The table name is set before initialisation. BeginInit and EndInit keep the
                // table in its initialising state while InitClass adds the three columns and sets
                // their null rules.
                this.TableName = "Format";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FormatDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only where the source table
                // overrides its DataSet. A table that matched its DataSet leaves them unset and
                // keeps taking them from whichever DataSet it is later added to.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names, so two culture objects for the same
                // culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their values, with no comparison
                // against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerColumn {
                get {
                    return this.columnNumer;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypColumn {
                get {
                    return this.columnTyp;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TekstColumn {
                get {
                    return this.columnTekst;
                }
            }
            
			/// <summary>
			/// Reads Rows.Count directly. Rows marked Deleted but not yet accepted are still in
			/// Rows, so they are counted too.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRow this[int index] {
                get {
                    return ((FormatRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The Synchronized accessors lock the table instance while a handler is combined or
            /// removed. Concurrent subscriptions from several threads therefore cannot overwrite
            /// each other's delegate. The same pattern repeats for the three events below.
            /// </summary>
            public event FormatRowChangeEventHandler FormatRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.formatRowChanging += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.formatRowChanging -= value;
                }
            }
            
            public event FormatRowChangeEventHandler FormatRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.formatRowChanged += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.formatRowChanged -= value;
                }
            }
            
            public event FormatRowChangeEventHandler FormatRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.formatRowDeleting += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.formatRowDeleting -= value;
                }
            }
            
            public event FormatRowChangeEventHandler FormatRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.formatRowDeleted += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.formatRowDeleted -= value;
                }
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFormatRow(FormatRow row) {
                this.Rows.Add(row);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRow AddFormatRow(NumeracjaRow parentNumeracjaRowByFK_Numeracja_Format, int Typ, string Tekst) {
                FormatRow rowFormatRow = ((FormatRow)(this.NewRow()));
                // The slots must follow the column order set up in InitClass: Numer, Typ, Tekst.
                // The Numer slot starts as null and is filled from the parent row only if a parent
                // is given.
                object[] columnValuesArray = new object[] {
                        null,
                        Typ,
                        Tekst};
                // Numer takes whatever value sits in the first column of the parent NumeracjaRow.
                // With a null parent the slot stays null, which ItemArray treats as the column
                // default. Numer refuses DBNull, so adding such a row then fails.
                if ((parentNumeracjaRowByFK_Numeracja_Format != null)) {
                    columnValuesArray[0] = parentNumeracjaRowByFK_Numeracja_Format[0];
                }
                // Assigning ItemArray writes all three columns in one step. A null Tekst also ends
                // up as the column default and is rejected in the same way as a missing Numer.
                // Only after that is the row added to Rows.
                rowFormatRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFormatRow);
                return rowFormatRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FormatDataTable cln = ((FormatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FormatDataTable();
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNumer = base.Columns["Numer"];
                this.columnTyp = base.Columns["Typ"];
                this.columnTekst = base.Columns["Tekst"];
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNumer = new global::System.Data.DataColumn("Numer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumer);
                this.columnTyp = new global::System.Data.DataColumn("Typ", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTyp);
                this.columnTekst = new global::System.Data.DataColumn("Tekst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTekst);

				// All three columns reject DBNull, so a row without a value in any of them cannot
				// be added.
				this.columnNumer.AllowDBNull = false;
                this.columnTyp.AllowDBNull = false;
                this.columnTekst.AllowDBNull = false;
            }

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FormatRow NewFormatRow() {
                return ((FormatRow)(this.NewRow()));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FormatRow(builder);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FormatRow);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call runs first and raises the untyped RowChanged event. Only then does
                // the typed event fire, carrying the same row and action.
                base.OnRowChanged(e);
                if ((this.formatRowChanged != null)) {
                    this.formatRowChanged(this, new FormatRowChangeEvent(((FormatRow)(e.Row)), e.Action));
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Fires before the change is committed. An exception thrown by a handler of either
                // the untyped or the typed event leaves the change and stops it.
                base.OnRowChanging(e);
                if ((this.formatRowChanging != null)) {
                    this.formatRowChanging(this, new FormatRowChangeEvent(((FormatRow)(e.Row)), e.Action));
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Fires after deletion. The row's current values can no longer be read at this
                // point, so handlers should use only the action or the original version.
                base.OnRowDeleted(e);
                if ((this.formatRowDeleted != null)) {
                    this.formatRowDeleted(this, new FormatRowChangeEvent(((FormatRow)(e.Row)), e.Action));
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Fires while the row is still readable, before the deletion completes. A handler
                // that throws stops the deletion.
                base.OnRowDeleting(e);
                if ((this.formatRowDeleting != null)) {
                    this.formatRowDeleting(this, new FormatRowChangeEvent(((FormatRow)(e.Row)), e.Action));
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFormatRow(FormatRow row) {
                this.Rows.Remove(row);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSetArkusz is built here only so its namespace and its serializable
                // schema can be read.
                DataSetArkusz ds = new DataSetArkusz();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue makes the schema section optional
                // and unbounded. Lax processing validates it only where a definition is available.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram part required. MaxOccurs keeps its default, so
                // exactly one is allowed.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FormatDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A duplicate check is needed only when xs already holds schemas for this target
                // namespace. Otherwise the schema is added directly below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is written once into s1. Each candidate is then
                        // written into s2, which is truncated first so that bytes from an earlier,
                        // longer candidate cannot remain.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A candidate whose serialized length differs is skipped without
                            // reading any bytes; for example, lengths of 4000 and 4012 never reach
                            // the byte loop. For equal lengths, both streams are rewound and read
                            // in step.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the read position has reached the end of s1, the search
                                // stops and the existing schema is kept, so xs is returned
                                // unchanged.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed in finally, so they are released even when the
                        // early return leaves the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no stored schema for the namespace matched, or when none existed.
                // The DataSet schema is registered so the returned type's context is available in
                // xs.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ArkuszRow : global::System.Data.DataRow {
            /// <summary>
            /// The typed owner table, cached once in the constructor. Every accessor resolves its
            /// column through it rather than by name.
            /// </summary>
            private ArkuszDataTable tableArkusz;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArkuszRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds only when the row is being built for an ArkuszDataTable.
                this.tableArkusz = ((ArkuszDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    return ((int)(this[this.tableArkusz.DBIDColumn]));
                }
                set {
                    this[this.tableArkusz.DBIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Numer {
                get {
                    return ((string)(this[this.tableArkusz.NumerColumn]));
                }
                set {
                    this[this.tableArkusz.NumerColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Rodzaj {
                get {
                    try {
                        return ((string)(this[this.tableArkusz.RodzajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rodzaj\' in table \'Arkusz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArkusz.RodzajColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sposob {
                get {
                    try {
                        return ((string)(this[this.tableArkusz.SposobColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sposob\' in table \'Arkusz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArkusz.SposobColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Odpowiedzialni {
                get {
                    try {
                        return ((string)(this[this.tableArkusz.OdpowiedzialniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odpowiedzialni\' in table \'Arkusz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArkusz.OdpowiedzialniColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Uwagi {
                get {
                    try {
                        return ((string)(this[this.tableArkusz.UwagiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Uwagi\' in table \'Arkusz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArkusz.UwagiColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRodzajNull() {
                return this.IsNull(this.tableArkusz.RodzajColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRodzajNull() {
                this[this.tableArkusz.RodzajColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSposobNull() {
                return this.IsNull(this.tableArkusz.SposobColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSposobNull() {
                this[this.tableArkusz.SposobColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOdpowiedzialniNull() {
                return this.IsNull(this.tableArkusz.OdpowiedzialniColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOdpowiedzialniNull() {
                this[this.tableArkusz.OdpowiedzialniColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUwagiNull() {
                return this.IsNull(this.tableArkusz.UwagiColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUwagiNull() {
                this[this.tableArkusz.UwagiColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Maps DBNull to an empty string, then compares with ordinal string equality. With
            /// Uwagi as DBNull, IsUwagiText("") is true and IsUwagiText(null) is false, since the
            /// compared value is never null. With Uwagi "abc", only "abc" in the same case matches.
            /// </summary>
            public bool IsUwagiText(string text) {
                string value = (this.IsUwagiNull() ? string.Empty : this.Uwagi);
                return value == text;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class InwentaryzacjaRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owner table cached at construction, used by every accessor below.
            /// </summary>
            private InwentaryzacjaDataTable tableInwentaryzacja;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InwentaryzacjaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInwentaryzacja = ((InwentaryzacjaDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    // Plain cast with no DBNull guard, so a DBNull DBID throws
                    // InvalidCastException.
                    return ((int)(this[this.tableInwentaryzacja.DBIDColumn]));
                }
                set {
                    this[this.tableInwentaryzacja.DBIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Numer {
                get {
                    // Unlike ArkuszRow.Numer, this Numer may be DBNull. The getter wraps that case
                    // in StrongTypingException, and IsNumerNull tests for it.
                    try {
                        return ((string)(this[this.tableInwentaryzacja.NumerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Numer\' in table \'Inwentaryzacja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInwentaryzacja.NumerColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Rozpoczeto {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInwentaryzacja.RozpoczetoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rozpoczeto\' in table \'Inwentaryzacja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInwentaryzacja.RozpoczetoColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Uwagi {
                get {
                    try {
                        return ((string)(this[this.tableInwentaryzacja.UwagiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Uwagi\' in table \'Inwentaryzacja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInwentaryzacja.UwagiColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumerNull() {
                return this.IsNull(this.tableInwentaryzacja.NumerColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumerNull() {
                this[this.tableInwentaryzacja.NumerColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRozpoczetoNull() {
                return this.IsNull(this.tableInwentaryzacja.RozpoczetoColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRozpoczetoNull() {
                this[this.tableInwentaryzacja.RozpoczetoColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUwagiNull() {
                return this.IsNull(this.tableInwentaryzacja.UwagiColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUwagiNull() {
                this[this.tableInwentaryzacja.UwagiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PozycjeRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owner table cached at construction. The many column accessors below all go
            /// through it.
            /// </summary>
            private PozycjeDataTable tablePozycje;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PozycjeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePozycje = ((PozycjeDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    // DBID and the int, string, decimal and bool properties that follow are read
                    // with a plain cast and no DBNull check. A DBNull cell in any of them throws
                    // InvalidCastException instead of StrongTypingException.
                    return ((int)(this[this.tablePozycje.DBIDColumn]));
                }
                set {
                    this[this.tablePozycje.DBIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LP {
                get {
                    return ((int)(this[this.tablePozycje.LPColumn]));
                }
                set {
                    this[this.tablePozycje.LPColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StanStwierdzony {
                get {
                    return ((int)(this[this.tablePozycje.StanStwierdzonyColumn]));
                }
                set {
                    this[this.tablePozycje.StanStwierdzonyColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StanKsiegowy {
                get {
                    return ((int)(this[this.tablePozycje.StanKsiegowyColumn]));
                }
                set {
                    this[this.tablePozycje.StanKsiegowyColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Numeracja {
                get {
                    return ((int)(this[this.tablePozycje.NumeracjaColumn]));
                }
                set {
                    this[this.tablePozycje.NumeracjaColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumerLicznik {
                get {
                    return ((int)(this[this.tablePozycje.NumerLicznikColumn]));
                }
                set {
                    this[this.tablePozycje.NumerLicznikColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumerInwentarzowy {
                get {
                    return ((string)(this[this.tablePozycje.NumerInwentarzowyColumn]));
                }
                set {
                    this[this.tablePozycje.NumerInwentarzowyColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Indeks {
                get {
                    return ((string)(this[this.tablePozycje.IndeksColumn]));
                }
                set {
                    this[this.tablePozycje.IndeksColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwa {
                get {
                    return ((string)(this[this.tablePozycje.NazwaColumn]));
                }
                set {
                    this[this.tablePozycje.NazwaColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PomieszczeniePrzed {
                get {
                    return ((int)(this[this.tablePozycje.PomieszczeniePrzedColumn]));
                }
                set {
                    this[this.tablePozycje.PomieszczeniePrzedColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PomieszczeniePo {
                get {
                    return ((int)(this[this.tablePozycje.PomieszczeniePoColumn]));
                }
                set {
                    this[this.tablePozycje.PomieszczeniePoColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Ksiega {
                get {
                    return ((int)(this[this.tablePozycje.KsiegaColumn]));
                }
                set {
                    this[this.tablePozycje.KsiegaColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NumerFabryczny {
                get {
                    try {
                        return ((string)(this[this.tablePozycje.NumerFabrycznyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumerFabryczny\' in table \'Pozycje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePozycje.NumerFabrycznyColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KodKreskowy {
                get {
                    try {
                        return ((string)(this[this.tablePozycje.KodKreskowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KodKreskowy\' in table \'Pozycje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePozycje.KodKreskowyColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Odpowiedzialni {
                get {
                    return ((string)(this[this.tablePozycje.OdpowiedzialniColumn]));
                }
                set {
                    this[this.tablePozycje.OdpowiedzialniColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rozchodowano {
                get {
                    return ((int)(this[this.tablePozycje.RozchodowanoColumn]));
                }
                set {
                    this[this.tablePozycje.RozchodowanoColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Przychodowano {
                get {
                    return ((int)(this[this.tablePozycje.PrzychodowanoColumn]));
                }
                set {
                    this[this.tablePozycje.PrzychodowanoColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Cena {
                get {
                    // Stored and returned as decimal, so no binary floating-point rounding is
                    // introduced by this accessor.
                    return ((decimal)(this[this.tablePozycje.CenaColumn]));
                }
                set {
                    this[this.tablePozycje.CenaColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Zmiana {
                get {
                    return ((bool)(this[this.tablePozycje.ZmianaColumn]));
                }
                set {
                    this[this.tablePozycje.ZmianaColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_ispoz {
                get {
                    try {
                        return ((int)(this[this.tablePozycje.id_ispozColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_ispoz\' in table \'Pozycje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePozycje.id_ispozColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int poz {
                get {
                    try {
                        return ((int)(this[this.tablePozycje.pozColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'poz\' in table \'Pozycje\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePozycje.pozColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyRow IndeksyRow {
                get {
                    return ((IndeksyRow)(this.GetParentRow(this.Table.ParentRelations["FK_Indeksy_Pozycje"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Indeksy_Pozycje"]);
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KsiegiRow KsiegiRow {
                get {
                    return ((KsiegiRow)(this.GetParentRow(this.Table.ParentRelations["FK_Ksiegi_Pozycje"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Ksiegi_Pozycje"]);
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PomieszczeniaRow PomieszczeniaRowByPomieszczeniaPoPozycje {
                get {
                    return ((PomieszczeniaRow)(this.GetParentRow(this.Table.ParentRelations["PomieszczeniaPoPozycje"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PomieszczeniaPoPozycje"]);
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PomieszczeniaRow PomieszczeniaRowByPomieszczeniaPrzedPozycje {
                get {
                    return ((PomieszczeniaRow)(this.GetParentRow(this.Table.ParentRelations["PomieszczeniaPrzedPozycje"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PomieszczeniaPrzedPozycje"]);
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumerFabrycznyNull() {
                return this.IsNull(this.tablePozycje.NumerFabrycznyColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumerFabrycznyNull() {
                this[this.tablePozycje.NumerFabrycznyColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKodKreskowyNull() {
                return this.IsNull(this.tablePozycje.KodKreskowyColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKodKreskowyNull() {
                this[this.tablePozycje.KodKreskowyColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_ispozNull() {
                return this.IsNull(this.tablePozycje.id_ispozColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_ispozNull() {
                this[this.tablePozycje.id_ispozColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspozNull() {
                return this.IsNull(this.tablePozycje.pozColumn);
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpozNull() {
                this[this.tablePozycje.pozColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDAViewRow[] GetPDAViewRows() {
                if ((this.Table.ChildRelations["FK_Pozycje_PDAView"] == null)) {
                    return new PDAViewRow[0];
                }
                else {
                    return ((PDAViewRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Pozycje_PDAView"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class PomieszczeniaRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owner table cached at construction.
            /// </summary>
            private PomieszczeniaDataTable tablePomieszczenia;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PomieszczeniaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePomieszczenia = ((PomieszczeniaDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    // Both columns are read with a plain cast, so a DBNull in either throws
                    // InvalidCastException.
                    return ((int)(this[this.tablePomieszczenia.DBIDColumn]));
                }
                set {
                    this[this.tablePomieszczenia.DBIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis {
                get {
                    return ((string)(this[this.tablePomieszczenia.OpisColumn]));
                }
                set {
                    this[this.tablePomieszczenia.OpisColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow[] GetPozycjeRowsByPomieszczeniaPoPozycje() {
                if ((this.Table.ChildRelations["PomieszczeniaPoPozycje"] == null)) {
                    return new PozycjeRow[0];
                }
                else {
                    return ((PozycjeRow[])(base.GetChildRows(this.Table.ChildRelations["PomieszczeniaPoPozycje"])));
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow[] GetPozycjeRowsByPomieszczeniaPrzedPozycje() {
                if ((this.Table.ChildRelations["PomieszczeniaPrzedPozycje"] == null)) {
                    return new PozycjeRow[0];
                }
                else {
                    return ((PozycjeRow[])(base.GetChildRows(this.Table.ChildRelations["PomieszczeniaPrzedPozycje"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class KsiegiRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owner table cached at construction.
            /// </summary>
            private KsiegiDataTable tableKsiegi;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KsiegiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKsiegi = ((KsiegiDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DBID {
                get {
                    return ((int)(this[this.tableKsiegi.DBIDColumn]));
                }
                set {
                    this[this.tableKsiegi.DBIDColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opis {
                get {
                    return ((string)(this[this.tableKsiegi.OpisColumn]));
                }
                set {
                    this[this.tableKsiegi.OpisColumn] = value;
                }
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow[] GetPozycjeRows() {
                if ((this.Table.ChildRelations["FK_Ksiegi_Pozycje"] == null)) {
                    return new PozycjeRow[0];
                }
                else {
                    return ((PozycjeRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Ksiegi_Pozycje"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IndeksyRow : global::System.Data.DataRow {
            /// <summary>
            /// Typed owner table cached at construction.
            /// </summary>
            private IndeksyDataTable tableIndeksy;

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndeksyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIndeksy = ((IndeksyDataTable)(this.Table));
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DBID {
                get {
                    return ((string)(this[this.tableIndeksy.DBIDColumn]));
                }
                set {
                    this[this.tableIndeksy.DBIDColumn] = value;
                }
            }
        }
    }
}
