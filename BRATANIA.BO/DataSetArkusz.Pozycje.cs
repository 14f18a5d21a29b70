/*
 * Defines two typed tables of DataSetArkusz: one holding a header record, keyed by DBID, with a
 * number, a start date and notes, and one holding positions keyed by LP. Each table can load
 * itself from attributes of an XML element and write itself back to XML. FromXml builds one typed
 * row per element and adds it to the table. ToXml reads the rows back out into elements: the
 * header table emits one element, and the position table appends one child per live row to a given
 * parent. Typed row creation, typed events and the column fields all hang off the standard
 * DataTable hooks that these classes override.
 */
namespace BRATANIA.BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetArkusz : global::System.Data.DataSet {

        public partial class InwentaryzacjaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
        
            /// <summary>
            /// Enumerates Rows directly, so rows in the Deleted state are yielded as well until
            /// changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the schema. InitVars
            /// then looks the column fields up by name on the copy, so the typed accessors refer to
            /// the clone's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InwentaryzacjaDataTable cln = ((InwentaryzacjaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Called by the DataTable base when it needs a fresh table of this type, such as
            /// during Clone, so that copies stay InwentaryzacjaDataTable rather than plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InwentaryzacjaDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field to the column of the same name in the current Columns
            /// collection; a name that is not present leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnNumer = base.Columns["Numer"];
                this.columnRozpoczeto = base.Columns["Rozpoczeto"];
                this.columnUwagi = base.Columns["Uwagi"];
            }
            
            /// <summary>
            /// Creates the four columns in a fixed order (DBID, Numer, Rozpoczeto, Uwagi) and makes
            /// DBID the key; only DBID is made non-nullable, so the other three may hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnNumer = new global::System.Data.DataColumn("Numer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumer);
                this.columnRozpoczeto = new global::System.Data.DataColumn("Rozpoczeto", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRozpoczeto);
                this.columnUwagi = new global::System.Data.DataColumn("Uwagi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUwagi);
                // The true argument marks this unique constraint as the primary key, so DBID
                // values must be distinct and a duplicate DBID makes the add fail.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
            }

            /// <summary>
            /// The cast succeeds because NewRowFromBuilder below makes NewRow produce
            /// InwentaryzacjaRow instances; the row is detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRow NewInwentaryzacjaRow() {
                return ((InwentaryzacjaRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable.NewRow calls this factory, which is what lets every row of this table be
            /// cast to the typed row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InwentaryzacjaRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the DataTable base so its row arrays and typed
            /// operations use InwentaryzacjaRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InwentaryzacjaRow);
            }

            /// <summary>
            /// The base handlers run first, so plain DataTable listeners see the change before the
            /// typed handler receives the same row and action wrapped in a typed event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.inwentaryzacjaRowChanged != null)) {
                    this.inwentaryzacjaRowChanged(this, new InwentaryzacjaRowChangeEvent(((InwentaryzacjaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the change is committed; the typed handler is raised only after the base
            /// RowChanging listeners have run.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.inwentaryzacjaRowChanging != null)) {
                    this.inwentaryzacjaRowChanging(this, new InwentaryzacjaRowChangeEvent(((InwentaryzacjaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a delete, with the row still in the collection in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.inwentaryzacjaRowDeleted != null)) {
                    this.inwentaryzacjaRowDeleted(this, new InwentaryzacjaRowChangeEvent(((InwentaryzacjaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the delete takes effect, after the base RowDeleting listeners.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.inwentaryzacjaRowDeleting != null)) {
                    this.inwentaryzacjaRowDeleting(this, new InwentaryzacjaRowChangeEvent(((InwentaryzacjaRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts that change, so the row leaves
            /// Rows at once instead of lingering in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveInwentaryzacjaRow(InwentaryzacjaRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Builds an XML schema type for the table: a sequence of any XML Schema content
            /// followed by required diffgram content, plus fixed namespace and tableTypeName
            /// attributes. It also makes sure the dataset schema is present in xs exactly once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetArkusz ds = new DataSetArkusz();
                // First wildcard: zero to unbounded elements from the XML Schema namespace,
                // validated laxly, which lets an inline schema precede the data.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: at least one element from the diffgram namespace; MaxOccurs is
                // left at its default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attributes tie the type to this dataset's namespace and to the table type
                // name, so readers can tell which typed table the content belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "InwentaryzacjaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema of a new, empty DataSetArkusz serves as the reference copy that is
                // compared against, or added to, xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already holds schemas under the same target namespace, each is
                // serialized and compared byte for byte with the dataset schema to avoid adding a
                // duplicate.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // s2 is cleared before each candidate is written, so it holds only that
                        // one schema when it is compared with s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths cannot match, so the byte loop runs
                            // only when the lengths are equal.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are rewound, then bytes are read pairwise until the
                                // first difference or until s1 is exhausted; the loop body is
                                // empty because ReadByte advances both positions.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match: the schema is already
                                // in xs, so the type is returned without adding it again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every path, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no equal schema was found, or when xs held nothing under that
                // namespace; the schema is added and then the type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Builds one header row from the attributes of an XML element and adds it to this
            /// table. DBID is required, the other three attributes are optional, and absent ones
            /// leave their columns DBNull.
            /// </summary>
            public void FromXml(System.Xml.XmlNode inwNode)
            {
                InwentaryzacjaRow inwRow = NewInwentaryzacjaRow();

                // A missing DBID attribute makes the indexer return null, so reading .Value
                // throws; a non-numeric value makes int.Parse throw. In both cases no row is
                // added.
                inwRow.DBID = int.Parse(inwNode.Attributes["DBID"].Value);

                // Each optional attribute is copied only when present; otherwise its column keeps
                // the new row's DBNull.
                if (inwNode.Attributes["Numer"] != null) inwRow.Numer = inwNode.Attributes["Numer"].Value;
                // DateTime.Parse reads the value with the current culture, so an ISO-like string
                // such as 2020-01-31T08:15:00 from ToXml parses back to the same local time.
                if (inwNode.Attributes["Rozpoczeto"] != null) inwRow.Rozpoczeto = System.DateTime.Parse(inwNode.Attributes["Rozpoczeto"].Value);
                if (inwNode.Attributes["Uwagi"] != null) inwRow.Uwagi = inwNode.Attributes["Uwagi"].Value;

                // Adding enforces the DBID key, so loading a second element with the same DBID
                // fails here.
                AddInwentaryzacjaRow(inwRow);
            }

            /// <summary>
            /// Serializes only the first row into a new Inwentaryzacja element created in owner.
            /// The caller must append the returned element, and the table must hold at least one
            /// row.
            /// </summary>
            public System.Xml.XmlElement ToXml(System.Xml.XmlDocument owner)
            {
                System.Xml.XmlElement nInw = owner.CreateElement("Inwentaryzacja");
                // Rows[0] throws when the table is empty; any rows after the first are not
                // written.
                var row = (InwentaryzacjaRow)this.Rows[0];
                nInw.SetAttribute("DBID", row.DBID.ToString());
                if (!row.IsNumerNull()) nInw.SetAttribute("Numer", row.Numer);
                // Writes seconds precision with no fractional part or time zone, for example
                // 2020-01-31T08:15:00, which FromXml can parse back.
                if (!row.IsRozpoczetoNull()) nInw.SetAttribute("Rozpoczeto", row.Rozpoczeto.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (!row.IsUwagiNull()) nInw.SetAttribute("Uwagi", row.Uwagi);

                return nInw;
            }
        }

        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PozycjeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached references to the table's columns, set by InitClass when the table is built
            /// and rebound by name by InitVars after cloning.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            
            private global::System.Data.DataColumn columnLP;
            
            private global::System.Data.DataColumn columnStanStwierdzony;
            
            private global::System.Data.DataColumn columnStanKsiegowy;
            
            private global::System.Data.DataColumn columnNumeracja;
            
            private global::System.Data.DataColumn columnNumerLicznik;
            
            private global::System.Data.DataColumn columnNumerInwentarzowy;
            
            private global::System.Data.DataColumn columnIndeks;
            
            private global::System.Data.DataColumn columnNazwa;
            
            private global::System.Data.DataColumn columnPomieszczeniePrzed;
            
            private global::System.Data.DataColumn columnPomieszczeniePo;
            
            private global::System.Data.DataColumn columnKsiega;
            
            private global::System.Data.DataColumn columnNumerFabryczny;
            
            private global::System.Data.DataColumn columnKodKreskowy;
            
            private global::System.Data.DataColumn columnOdpowiedzialni;
            
            private global::System.Data.DataColumn columnRozchodowano;
            
            private global::System.Data.DataColumn columnPrzychodowano;
            
            private global::System.Data.DataColumn columnCena;
            
            private global::System.Data.DataColumn columnZmiana;
            
            private global::System.Data.DataColumn columnid_ispoz;
            
            private global::System.Data.DataColumn columnpoz;

            /// <summary>
            /// Backing delegates for the four typed row events; each is null until a handler
            /// subscribes, which is why the On* overrides test for null before invoking.
            /// </summary>
            private PozycjeRowChangeEventHandler pozycjeRowChangingHandler;

            private PozycjeRowChangeEventHandler pozycjeRowChangedHandler;

            private PozycjeRowChangeEventHandler pozycjeRowDeletingHandler;

            private PozycjeRowChangeEventHandler pozycjeRowDeletedHandler;
            
            /// <summary>
            /// The table name is fixed to Pozycje. InitClass runs between BeginInit and EndInit, so
            /// the column and constraint setup is applied as one initialization batch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeDataTable() {
                this.TableName = "Pozycje";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used to wrap an existing table's settings; it copies properties but creates no
            /// columns. table must belong to a DataSet, because its settings are compared with the
            /// dataset's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PozycjeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are set only when the source table differs
                // from its dataset, so values that match keep following the dataset's own setting.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by name, for instance pl-PL against en-US, rather than by
                // reference.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Each typed column property returns its cached field, so it reflects whatever
            /// InitClass or InitVars last assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LPColumn {
                get {
                    return this.columnLP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StanStwierdzonyColumn {
                get {
                    return this.columnStanStwierdzony;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StanKsiegowyColumn {
                get {
                    return this.columnStanKsiegowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumeracjaColumn {
                get {
                    return this.columnNumeracja;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerLicznikColumn {
                get {
                    return this.columnNumerLicznik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerInwentarzowyColumn {
                get {
                    return this.columnNumerInwentarzowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndeksColumn {
                get {
                    return this.columnIndeks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwaColumn {
                get {
                    return this.columnNazwa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PomieszczeniePrzedColumn {
                get {
                    return this.columnPomieszczeniePrzed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PomieszczeniePoColumn {
                get {
                    return this.columnPomieszczeniePo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KsiegaColumn {
                get {
                    return this.columnKsiega;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerFabrycznyColumn {
                get {
                    return this.columnNumerFabryczny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodKreskowyColumn {
                get {
                    return this.columnKodKreskowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdpowiedzialniColumn {
                get {
                    return this.columnOdpowiedzialni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RozchodowanoColumn {
                get {
                    return this.columnRozchodowano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzychodowanoColumn {
                get {
                    return this.columnPrzychodowano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CenaColumn {
                get {
                    return this.columnCena;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZmianaColumn {
                get {
                    return this.columnZmiana;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ispozColumn {
                get {
                    return this.columnid_ispoz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pozColumn {
                get {
                    return this.columnpoz;
                }
            }
            
            /// <summary>
            /// Counts every row in the collection, including rows in the Deleted state that have
            /// not yet been accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at the given position to the typed row; an index outside zero to Count
            /// minus one throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow this[int index] {
                get {
                    return ((PozycjeRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The add and remove accessors are marked Synchronized, so concurrent subscriptions on
            /// the same table are serialized instead of losing a delegate.
            /// </summary>
            public event PozycjeRowChangeEventHandler PozycjeRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.pozycjeRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.pozycjeRowChangingHandler -= value;
                }
            }

            public event PozycjeRowChangeEventHandler PozycjeRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.pozycjeRowChangedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.pozycjeRowChangedHandler -= value;
                }
            }
            
            public event PozycjeRowChangeEventHandler PozycjeRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.pozycjeRowDeletingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.pozycjeRowDeletingHandler -= value;
                }
            }
            
            public event PozycjeRowChangeEventHandler PozycjeRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.pozycjeRowDeletedHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.pozycjeRowDeletedHandler -= value;
                }
            }
            
            /// <summary>
            /// Adds an already created typed row; the LP key and the non-nullable columns are
            /// checked at this point.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPozycjeRow(PozycjeRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. Foreign values for Indeks, the two room
            /// columns and Ksiega are taken from the first column of the given parent rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow AddPozycjeRow(int DBID, int LP, int StanStwierdzony, int StanKsiegowy, int Numeracja, int NumerLicznik, string NumerInwentarzowy, IndeksyRow parentIndeksyRowByFK_Indeksy_Pozycje, string Nazwa, PomieszczeniaRow parentPomieszczeniaRowByPomieszczeniaPrzedPozycje, PomieszczeniaRow parentPomieszczeniaRowByPomieszczeniaPoPozycje, KsiegiRow parentKsiegiRowByFK_Ksiegi_Pozycje, string NumerFabryczny, string KodKreskowy, string Odpowiedzialni, int Rozchodowano, int Przychodowano, decimal Cena, bool Zmiana, int id_ispoz, int poz) {
                PozycjeRow rowPozycjeRow = ((PozycjeRow)(this.NewRow()));
                // The array order must match the column order in InitClass, because ItemArray
                // assigns by position. Indices 7, 9, 10 and 11 are placeholders for the
                // parent-derived values.
                object[] columnValuesArray = new object[] {
                        DBID,
                        LP,
                        StanStwierdzony,
                        StanKsiegowy,
                        Numeracja,
                        NumerLicznik,
                        NumerInwentarzowy,
                        null,
                        Nazwa,
                        null,
                        null,
                        null,
                        NumerFabryczny,
                        KodKreskowy,
                        Odpowiedzialni,
                        Rozchodowano,
                        Przychodowano,
                        Cena,
                        Zmiana,
                        id_ispoz,
                        poz};
                // Index 7 is Indeks, 9 PomieszczeniePrzed, 10 PomieszczeniePo and 11 Ksiega. A
                // null parent leaves its slot null, and ItemArray then keeps the column default,
                // which these non-nullable columns cannot accept when the row is added.
                if ((parentIndeksyRowByFK_Indeksy_Pozycje != null)) {
                    columnValuesArray[7] = parentIndeksyRowByFK_Indeksy_Pozycje[0];
                }
                if ((parentPomieszczeniaRowByPomieszczeniaPrzedPozycje != null)) {
                    columnValuesArray[9] = parentPomieszczeniaRowByPomieszczeniaPrzedPozycje[0];
                }
                if ((parentPomieszczeniaRowByPomieszczeniaPoPozycje != null)) {
                    columnValuesArray[10] = parentPomieszczeniaRowByPomieszczeniaPoPozycje[0];
                }
                if ((parentKsiegiRowByFK_Ksiegi_Pozycje != null)) {
                    columnValuesArray[11] = parentKsiegiRowByFK_Ksiegi_Pozycje[0];
                }
                // Setting ItemArray on the detached row converts each value to its column type
                // before the row is added.
                rowPozycjeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPozycjeRow);
                return rowPozycjeRow;
            }
            
            /// <summary>
            /// Rows.Find searches by the primary key set on LP in InitClass and returns null when
            /// no row has that LP.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow FindByLP(int LP) {
                return ((PozycjeRow)(this.Rows.Find(new object[] {
                            LP})));
            }
            
            /// <summary>
            /// Yields all rows in Rows, including Deleted ones, which is why ToXml checks each
            /// row's state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// InitVars rebinds the column fields to the copy's columns after base.Clone builds it,
            /// so typed accessors on the clone use that clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PozycjeDataTable cln = ((PozycjeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PozycjeDataTable();
            }
            
            /// <summary>
            /// Looks every column up by its name; this must stay in step with the names created in
            /// InitClass, or the matching field becomes null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnLP = base.Columns["LP"];
                this.columnStanStwierdzony = base.Columns["StanStwierdzony"];
                this.columnStanKsiegowy = base.Columns["StanKsiegowy"];
                this.columnNumeracja = base.Columns["Numeracja"];
                this.columnNumerLicznik = base.Columns["NumerLicznik"];
                this.columnNumerInwentarzowy = base.Columns["NumerInwentarzowy"];
                this.columnIndeks = base.Columns["Indeks"];
                this.columnNazwa = base.Columns["Nazwa"];
                this.columnPomieszczeniePrzed = base.Columns["PomieszczeniePrzed"];
                this.columnPomieszczeniePo = base.Columns["PomieszczeniePo"];
                this.columnKsiega = base.Columns["Ksiega"];
                this.columnNumerFabryczny = base.Columns["NumerFabryczny"];
                this.columnKodKreskowy = base.Columns["KodKreskowy"];
                this.columnOdpowiedzialni = base.Columns["Odpowiedzialni"];
                this.columnRozchodowano = base.Columns["Rozchodowano"];
                this.columnPrzychodowano = base.Columns["Przychodowano"];
                this.columnCena = base.Columns["Cena"];
                this.columnZmiana = base.Columns["Zmiana"];
                this.columnid_ispoz = base.Columns["id_ispoz"];
                this.columnpoz = base.Columns["poz"];
            }
            
            /// <summary>
            /// Column order here fixes the ItemArray positions used by AddPozycjeRow. Only
            /// NumerFabryczny, KodKreskowy, id_ispoz and poz are left nullable; every other column
            /// rejects DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnLP = new global::System.Data.DataColumn("LP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLP);
                this.columnStanStwierdzony = new global::System.Data.DataColumn("StanStwierdzony", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStanStwierdzony);
                this.columnStanKsiegowy = new global::System.Data.DataColumn("StanKsiegowy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStanKsiegowy);
                this.columnNumeracja = new global::System.Data.DataColumn("Numeracja", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeracja);
                this.columnNumerLicznik = new global::System.Data.DataColumn("NumerLicznik", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumerLicznik);
                this.columnNumerInwentarzowy = new global::System.Data.DataColumn("NumerInwentarzowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumerInwentarzowy);
                this.columnIndeks = new global::System.Data.DataColumn("Indeks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndeks);
                this.columnNazwa = new global::System.Data.DataColumn("Nazwa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwa);
                this.columnPomieszczeniePrzed = new global::System.Data.DataColumn("PomieszczeniePrzed", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPomieszczeniePrzed);
                this.columnPomieszczeniePo = new global::System.Data.DataColumn("PomieszczeniePo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPomieszczeniePo);
                this.columnKsiega = new global::System.Data.DataColumn("Ksiega", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKsiega);
                this.columnNumerFabryczny = new global::System.Data.DataColumn("NumerFabryczny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumerFabryczny);
                this.columnKodKreskowy = new global::System.Data.DataColumn("KodKreskowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodKreskowy);
                this.columnOdpowiedzialni = new global::System.Data.DataColumn("Odpowiedzialni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdpowiedzialni);
                this.columnRozchodowano = new global::System.Data.DataColumn("Rozchodowano", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRozchodowano);
                this.columnPrzychodowano = new global::System.Data.DataColumn("Przychodowano", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzychodowano);
                this.columnCena = new global::System.Data.DataColumn("Cena", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCena);
                this.columnZmiana = new global::System.Data.DataColumn("Zmiana", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZmiana);
                this.columnid_ispoz = new global::System.Data.DataColumn("id_ispoz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ispoz);
                this.columnpoz = new global::System.Data.DataColumn("poz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpoz);
                // The true argument makes LP the primary key, which FindByLP depends on. DBID is
                // not unique in this table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnLP}, true));
                // DBID and StanStwierdzony default to 0, so a new row starts valid for them even
                // before they are assigned.
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.DefaultValue = ((int)(0));
                this.columnLP.AllowDBNull = false;
                this.columnLP.Unique = true;
                this.columnStanStwierdzony.AllowDBNull = false;
                this.columnStanStwierdzony.DefaultValue = 0;
                this.columnStanKsiegowy.AllowDBNull = false;
                this.columnNumeracja.AllowDBNull = false;
                this.columnNumerLicznik.AllowDBNull = false;
                this.columnNumerInwentarzowy.AllowDBNull = false;
                this.columnIndeks.AllowDBNull = false;
                this.columnNazwa.AllowDBNull = false;
                this.columnPomieszczeniePrzed.AllowDBNull = false;
                this.columnPomieszczeniePo.AllowDBNull = false;
                this.columnKsiega.AllowDBNull = false;
                this.columnOdpowiedzialni.AllowDBNull = false;
                this.columnRozchodowano.AllowDBNull = false;
                this.columnPrzychodowano.AllowDBNull = false;
                this.columnCena.AllowDBNull = false;
                this.columnZmiana.AllowDBNull = false;
            }
            
            /// <summary>
            /// The cast relies on NewRowFromBuilder returning PozycjeRow; the returned row is
            /// detached until AddPozycjeRow is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PozycjeRow NewPozycjeRow() {
                return ((PozycjeRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The factory used by NewRow, which is what makes every row of this table a
            /// PozycjeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PozycjeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PozycjeRow);
            }
            
            /// <summary>
            /// Base listeners run first, then the typed handler gets the row cast to PozycjeRow
            /// together with the same action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.pozycjeRowChangedHandler != null)) {
                    this.pozycjeRowChangedHandler(this, new PozycjeRowChangeEvent(((PozycjeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.pozycjeRowChangingHandler != null)) {
                    this.pozycjeRowChangingHandler(this, new PozycjeRowChangeEvent(((PozycjeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.pozycjeRowDeletedHandler != null)) {
                    this.pozycjeRowDeletedHandler(this, new PozycjeRowChangeEvent(((PozycjeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.pozycjeRowDeletingHandler != null)) {
                    this.pozycjeRowDeletingHandler(this, new PozycjeRowChangeEvent(((PozycjeRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Unlike calling Delete on the row, this removes it from Rows immediately, so ToXml
            /// will not meet it even as a Deleted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePozycjeRow(PozycjeRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Builds one position row from the attributes of a Pozycja element, mirroring ToXml,
            /// and adds it. String attributes without a fallback must be present, and the add
            /// enforces the LP key and the non-nullable columns.
            /// </summary>
            public void FromXml(System.Xml.XmlNode pozNode)
            {
                PozycjeRow pRow = NewPozycjeRow();

                // The numeric, decimal and boolean columns are filled through the shared parse
                // helpers; how they treat a missing or malformed attribute is decided there.
                pRow.DBID = ParseIntAttribute(pozNode, "DBID");
                pRow.LP = ParseIntAttribute(pozNode, "LP");
                pRow.StanStwierdzony = ParseIntAttribute(pozNode, "StanStwierdzony");
                pRow.StanKsiegowy = ParseIntAttribute(pozNode, "StanKsiegowy");
                pRow.Numeracja = ParseIntAttribute(pozNode, "Numeracja");
                pRow.NumerLicznik = ParseIntAttribute(pozNode, "NumerLicznik");
                // NumerInwentarzowy, Indeks, Nazwa and Odpowiedzialni have no fallback: a missing
                // attribute makes the indexer return null, so reading .Value throws.
                pRow.NumerInwentarzowy = pozNode.Attributes["NumerInwentarzowy"].Value;
                pRow.Indeks = pozNode.Attributes["Indeks"].Value;
                pRow.Nazwa = pozNode.Attributes["Nazwa"].Value;
                pRow.PomieszczeniePrzed = ParseIntAttribute(pozNode, "PomieszczeniePrzed");
                pRow.PomieszczeniePo = ParseIntAttribute(pozNode, "PomieszczeniePo");
                pRow.Ksiega = ParseIntAttribute(pozNode, "Ksiega");
                // A missing NumerFabryczny or KodKreskowy is stored as an empty string rather than
                // DBNull, so loaded rows always carry a value in these columns.
                pRow.NumerFabryczny = pozNode.Attributes["NumerFabryczny"] != null ? pozNode.Attributes["NumerFabryczny"].Value : string.Empty;
                pRow.KodKreskowy = pozNode.Attributes["KodKreskowy"] != null ? pozNode.Attributes["KodKreskowy"].Value : string.Empty;
                pRow.Odpowiedzialni = pozNode.Attributes["Odpowiedzialni"].Value;
                pRow.Rozchodowano = ParseIntAttribute(pozNode, "Rozchodowano");
                pRow.Przychodowano = ParseIntAttribute(pozNode, "Przychodowano");
                pRow.Cena = ParseDecimalAttribute(pozNode, "Cena");
                pRow.Zmiana = ParseBoolAttribute(pozNode, "Zmiana");
                // id_ispoz and poz are set only when their attributes exist; otherwise they stay
                // DBNull, which ToXml then omits.
                if (pozNode.Attributes["id_ispoz"] != null) pRow.id_ispoz = ParseIntAttribute(pozNode, "id_ispoz");
                if (pozNode.Attributes["poz"] != null) pRow.poz = ParseIntAttribute(pozNode, "poz");

                // The row is added only after every field is set, so an exception above leaves the
                // table unchanged. A duplicate LP makes this add fail.
                AddPozycjeRow(pRow);
            }

            /// <summary>
            /// Appends one Pozycja element per live row to arkusz, in collection order. owner must
            /// be the document that arkusz belongs to, because elements are created there.
            /// </summary>
            public void ToXml(System.Xml.XmlElement arkusz, System.Xml.XmlDocument owner)
            {
                foreach (PozycjeRow row in this.Rows)
                {
                    // Deleted rows are skipped because reading current values from a row in the
                    // Deleted state throws.
                    if (row.RowState == System.Data.DataRowState.Deleted)
                        continue;

                    System.Xml.XmlElement nPoz = owner.CreateElement("Pozycja");
                    nPoz.SetAttribute("DBID", row.DBID.ToString());
                    nPoz.SetAttribute("LP", row.LP.ToString());
                    nPoz.SetAttribute("StanStwierdzony", row.StanStwierdzony.ToString());
                    nPoz.SetAttribute("StanKsiegowy", row.StanKsiegowy.ToString());
                    nPoz.SetAttribute("Numeracja", row.Numeracja.ToString());
                    nPoz.SetAttribute("NumerLicznik", row.NumerLicznik.ToString());
                    nPoz.SetAttribute("NumerInwentarzowy", row.NumerInwentarzowy);
                    nPoz.SetAttribute("Indeks", row.Indeks);
                    nPoz.SetAttribute("Nazwa", row.Nazwa);
                    nPoz.SetAttribute("PomieszczeniePrzed", row.PomieszczeniePrzed.ToString());
                    nPoz.SetAttribute("PomieszczeniePo", row.PomieszczeniePo.ToString());
                    nPoz.SetAttribute("Ksiega", row.Ksiega.ToString());
                    nPoz.SetAttribute("NumerFabryczny", row.NumerFabryczny);
                    nPoz.SetAttribute("KodKreskowy", row.KodKreskowy);
                    nPoz.SetAttribute("Odpowiedzialni", row.Odpowiedzialni);
                    nPoz.SetAttribute("Rozchodowano", row.Rozchodowano.ToString());
                    nPoz.SetAttribute("Przychodowano", row.Przychodowano.ToString());
                    // Cena is written with the invariant culture so the decimal separator is
                    // always a point, for example 12.50, whatever the machine's culture.
                    nPoz.SetAttribute("Cena", row.Cena.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    // Boolean.ToString gives True or False; lower-casing yields true or false, the
                    // form XML Schema booleans use.
                    nPoz.SetAttribute("Zmiana", row.Zmiana.ToString().ToLower());
                    // id_ispoz and poz are written only when not null, so FromXml's presence
                    // checks round-trip them back to DBNull.
                    if (!row.Isid_ispozNull()) nPoz.SetAttribute("id_ispoz", row.id_ispoz.ToString());
                    if (!row.IspozNull()) nPoz.SetAttribute("poz", row.poz.ToString());
                    // Each element is appended as soon as it is built, so arkusz receives the
                    // positions in the same order as Rows.
                    arkusz.AppendChild(nPoz);
                }
            }
        }

    }
}

#pragma warning restore 1591
