/*
 * Typed ADO.NET tables Arkusz and Inwentaryzacja inside DataSetArkusz, plus dataset code that
 * saves the contents to XML and updates a second dictionary file. Each table builds its columns in
 * InitClass and keeps them in fields that the typed properties and row accessors read, and Clone
 * re-binds those fields through InitVars. Rows enter from XML one element at a time through
 * FromXml. AddPozycja and AddNewIndex add items and indexes in memory while bumping a numbering
 * counter. ToXml(string) writes the sheet, pushes changed counters and added indexes into
 * lastDictFile, and then calls AcceptChanges, so row states must be read before that call.
 */
namespace BRATANIA.BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetArkusz : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ArkuszDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// The constructor fills these column fields through InitClass, and InitVars looks them
            /// up again by name after Clone. The Column properties return them. The copy
            /// constructor never sets them, so they stay null after it until InitVars runs.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnNumer;
            private global::System.Data.DataColumn columnRodzaj;
            private global::System.Data.DataColumn columnSposob;
            private global::System.Data.DataColumn columnOdpowiedzialni;
            private global::System.Data.DataColumn columnUwagi;
            /// <summary>
            /// Backing delegates for the four typed events. Each stays null until a handler is
            /// added, and the OnRow overrides test for null before raising it.
            /// </summary>
            private ArkuszRowChangeEventHandler arkuszRowChanging;
            private ArkuszRowChangeEventHandler arkuszRowChanged;
            private ArkuszRowChangeEventHandler arkuszRowDeleting;
            private ArkuszRowChangeEventHandler arkuszRowDeleted;

            /// <summary>
            ///Initializes a new instance of the ArkuszDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszDataTable() {
                // The name is set first. BeginInit and EndInit bracket InitClass, so the columns
                // and the primary-key constraint are added as one initialization batch.
                this.TableName = "Arkusz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            ///Initializes a new instance of the ArkuszDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArkuszDataTable(global::System.Data.DataTable table) {
                // Only naming and capacity settings are taken over, not columns or rows.
                // CaseSensitive, Locale and Namespace are copied only when they differ from the
                // source's DataSet, so otherwise this table keeps its defaults, which follow the
                // owning DataSet. The source table must belong to a DataSet, because table.DataSet
                // is dereferenced directly.
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, so two CultureInfo objects for the same
                // culture name count as equal.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            ///Gets the column DBID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }
            
            /// <summary>
            ///Gets the column Numer.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerColumn {
                get {
                    return this.columnNumer;
                }
            }
            
            /// <summary>
            ///Gets the column Rodzaj.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RodzajColumn {
                get {
                    return this.columnRodzaj;
                }
            }
            
            /// <summary>
            ///Gets the column Sposob.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SposobColumn {
                get {
                    return this.columnSposob;
                }
            }
            
            /// <summary>
            ///Gets the column Odpowiedzialni.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdpowiedzialniColumn {
                get {
                    return this.columnOdpowiedzialni;
                }
            }
            
            /// <summary>
            ///Gets the column Uwagi.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UwagiColumn {
                get {
                    return this.columnUwagi;
                }
            }
            
            /// <summary>
            /// Counts every entry of Rows, and that includes rows marked Deleted until
            /// AcceptChanges drops them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The cast is unchecked but holds because NewRowFromBuilder makes every row an
            /// ArkuszRow. An index outside 0..Count-1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRow this[int index] {
                get {
                    return ((ArkuszRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The add and remove accessors are Synchronized, so they lock on this table instance
            /// and concurrent subscriptions cannot lose handlers during Delegate.Combine or Remove.
            /// The other three events repeat this pattern.
            /// </summary>
            public event ArkuszRowChangeEventHandler ArkuszRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.arkuszRowChanging = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Combine(this.arkuszRowChanging, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.arkuszRowChanging = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Remove(this.arkuszRowChanging, value)));
                }
            }
            
            public event ArkuszRowChangeEventHandler ArkuszRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.arkuszRowChanged = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Combine(this.arkuszRowChanged, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.arkuszRowChanged = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Remove(this.arkuszRowChanged, value)));
                }
            }
            
            public event ArkuszRowChangeEventHandler ArkuszRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.arkuszRowDeleting = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Combine(this.arkuszRowDeleting, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.arkuszRowDeleting = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Remove(this.arkuszRowDeleting, value)));
                }
            }
            
            public event ArkuszRowChangeEventHandler ArkuszRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.arkuszRowDeleted = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Combine(this.arkuszRowDeleted, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.arkuszRowDeleted = ((ArkuszRowChangeEventHandler)(global::System.Delegate.Remove(this.arkuszRowDeleted, value)));
                }
            }
            
            /// <summary>
            /// Adds a row built by NewArkuszRow. Rows.Add throws for a duplicate DBID, for a DBID
            /// or Numer left as DBNull because of the constraints set in InitClass, and for a row
            /// already in a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddArkuszRow(ArkuszRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The values go into ItemArray by position, so their order must match the column order
            /// in InitClass: DBID, Numer, Rodzaj, Sposob, Odpowiedzialni, Uwagi. The row is filled
            /// and added in one step and then returned so the caller keeps a typed reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRow AddArkuszRow(int DBID, string Numer, string Rodzaj, string Sposob, string Odpowiedzialni, string Uwagi) {
                ArkuszRow rowArkuszRow = ((ArkuszRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DBID,
                        Numer,
                        Rodzaj,
                        Sposob,
                        Odpowiedzialni,
                        Uwagi};
                rowArkuszRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowArkuszRow);
                return rowArkuszRow;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key, which InitClass sets to DBID through
            /// Constraint1. It returns null when no row holds that DBID, for example FindByDBID(7)
            /// on a table holding DBIDs 3 and 5.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRow FindByDBID(int DBID) {
                return ((ArkuszRow)(this.Rows.Find(new object[] {
                            DBID})));
            }
            
            /// <summary>
            /// Hands out the raw Rows enumerator, so a foreach over the table yields ArkuszRow
            /// objects typed as object, including rows in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema, without rows, into a new table obtained from
            /// CreateInstance. InitVars then re-reads the column fields by name from the clone's
            /// own column collection, which keeps the clone's typed properties bound to columns
            /// that belong to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ArkuszDataTable cln = ((ArkuszDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base class calls this whenever it needs a fresh table of this type, as in Clone,
            /// so copies come out as ArkuszDataTable rather than a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ArkuszDataTable();
            }
            
            /// <summary>
            /// Looks columns up by name instead of creating them. A missing name leaves its field
            /// null, so this must run after the columns exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnNumer = base.Columns["Numer"];
                this.columnRodzaj = base.Columns["Rodzaj"];
                this.columnSposob = base.Columns["Sposob"];
                this.columnOdpowiedzialni = base.Columns["Odpowiedzialni"];
                this.columnUwagi = base.Columns["Uwagi"];
            }
            
            /// <summary>
            /// The column order here fixes the ItemArray order used by AddArkuszRow. The final
            /// argument true makes Constraint1 the primary key on DBID, which FindByDBID relies on.
            /// DBID and Numer refuse DBNull, while Rodzaj, Sposob, Odpowiedzialni and Uwagi may be
            /// DBNull, which is why FromXml and ToXml treat those four as optional.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnNumer = new global::System.Data.DataColumn("Numer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumer);
                this.columnRodzaj = new global::System.Data.DataColumn("Rodzaj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRodzaj);
                this.columnSposob = new global::System.Data.DataColumn("Sposob", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSposob);
                this.columnOdpowiedzialni = new global::System.Data.DataColumn("Odpowiedzialni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdpowiedzialni);
                this.columnUwagi = new global::System.Data.DataColumn("Uwagi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUwagi);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
                this.columnNumer.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema and defaults. It does not join Rows
            /// until it is passed to AddArkuszRow, which is the path FromXml takes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArkuszRow NewArkuszRow() {
                return ((ArkuszRow)(this.NewRow()));
            }
            
            /// <summary>
            /// This override makes NewRow and row loading produce ArkuszRow instances, and the
            /// casts in the indexer, FindByDBID and the event overrides depend on that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArkuszRow(builder);
            }
            
            /// <summary>
            /// Reports ArkuszRow to the base class as this table's row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArkuszRow);
            }
            
            /// <summary>
            /// The base call raises the untyped RowChanged event first. The typed ArkuszRowChanged
            /// handlers then receive the same row and action wrapped in ArkuszRowChangeEvent, and
            /// the other three overrides follow the same order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.arkuszRowChanged != null)) {
                    this.arkuszRowChanged(this, new ArkuszRowChangeEvent(((ArkuszRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.arkuszRowChanging != null)) {
                    this.arkuszRowChanging(this, new ArkuszRowChangeEvent(((ArkuszRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.arkuszRowDeleted != null)) {
                    this.arkuszRowDeleted(this, new ArkuszRowChangeEvent(((ArkuszRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.arkuszRowDeleting != null)) {
                    this.arkuszRowDeleting(this, new ArkuszRowChangeEvent(((ArkuszRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and drops it from the collection at once, so unlike
            /// Delete it leaves no Deleted row behind for change tracking.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveArkuszRow(ArkuszRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// The XmlSchemaProvider attribute on the class routes XML serialization of this table
            /// type here. The method returns a complex type that admits schema content and a
            /// diffgram, tagged with fixed namespace and tableTypeName attributes. It also adds the
            /// dataset's schema to xs unless an identical copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DataSetArkusz ds = new DataSetArkusz();
                // The first wildcard allows zero or more elements from the XML Schema namespace,
                // processed laxly, and decimal.MaxValue stands for unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires exactly one element from the diffgram namespace,
                // because MinOccurs is 1 and MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ArkuszDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // A target namespace already present in xs does not prove the same schema is
                // present. Each candidate is therefore serialized and compared with this one byte
                // by byte before the add is skipped.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // For each schema under that namespace, s2 is emptied and rewritten. The
                        // lengths must match before any byte is compared, so a 118-byte candidate
                        // is passed over at once against a 120-byte schema.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop advances both streams while their bytes agree. A
                                // mismatch at offset 36 of a 120-byte schema stops it with
                                // Position 37, short of Length, so the next candidate is tried.
                                // Position reaching Length ends the search and returns without
                                // adding.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every path, including the early
                        // return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no identical schema matched, including when xs has no schema for
                // that namespace yet.
                xs.Add(dsSchema);
                return type;
            }
            /// <summary>
            /// Reads one element's attributes into a new row and adds it. DBID and Numer are
            /// required: a missing attribute throws NullReferenceException on .Value, and a
            /// non-numeric DBID throws FormatException from int.Parse. An absent optional attribute
            /// leaves its column DBNull, matching how ToXml omits null columns, and a DBID already
            /// in the table makes AddArkuszRow throw.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode arkNode)
            {
                var rArkusz = NewArkuszRow();
                rArkusz.DBID = int.Parse(arkNode.Attributes["DBID"].Value);
                rArkusz.Numer = arkNode.Attributes["Numer"].Value;

                if (arkNode.Attributes["Rodzaj"] != null)
                    rArkusz.Rodzaj = arkNode.Attributes["Rodzaj"].Value;
                if (arkNode.Attributes["Sposob"] != null)
                    rArkusz.Sposob = arkNode.Attributes["Sposob"].Value;
                if (arkNode.Attributes["Odpowiedzialni"] != null)
                    rArkusz.Odpowiedzialni = arkNode.Attributes["Odpowiedzialni"].Value;
                if (arkNode.Attributes["Uwagi"] != null)
                    rArkusz.Uwagi = arkNode.Attributes["Uwagi"].Value;

                AddArkuszRow(rArkusz);
            }
            /// <summary>
            /// Serializes only Rows[0], so one Arkusz element stands for the whole table and an
            /// empty table throws on the index. The element is created by owner but not appended;
            /// ToXml(string) attaches it and adds the Pozycje and Usuniete content. Null optional
            /// columns are left out, so FromXml reads them back as DBNull.
            /// </summary>
            public global::System.Xml.XmlElement ToXml(global::System.Xml.XmlDocument owner)
            {
                var arkuszNode = owner.CreateElement("Arkusz");
                
                var rArkusz = (ArkuszRow)Rows[0];
                arkuszNode.SetAttribute("DBID", rArkusz.DBID.ToString());
                arkuszNode.SetAttribute("Numer", rArkusz.Numer);
                if (!rArkusz.IsRodzajNull())
                    arkuszNode.SetAttribute("Rodzaj", rArkusz.Rodzaj);
                if (!rArkusz.IsSposobNull())
                    arkuszNode.SetAttribute("Sposob", rArkusz.Sposob);
                if (!rArkusz.IsOdpowiedzialniNull())
                    arkuszNode.SetAttribute("Odpowiedzialni", rArkusz.Odpowiedzialni);
                if (!rArkusz.IsUwagiNull())
                    arkuszNode.SetAttribute("Uwagi", rArkusz.Uwagi);
                
                return arkuszNode;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InwentaryzacjaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// The constructor's InitClass call fills these column fields, and the typed column
            /// properties return them. The copy constructor below leaves them null.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;

            private global::System.Data.DataColumn columnNumer;

            private global::System.Data.DataColumn columnRozpoczeto;

            private global::System.Data.DataColumn columnUwagi;

            /// <summary>
            /// Backing delegates for the four typed row events, each null while nobody is
            /// subscribed.
            /// </summary>
            private InwentaryzacjaRowChangeEventHandler inwentaryzacjaRowChanging;

            private InwentaryzacjaRowChangeEventHandler inwentaryzacjaRowChanged;

            private InwentaryzacjaRowChangeEventHandler inwentaryzacjaRowDeleting;

            private InwentaryzacjaRowChangeEventHandler inwentaryzacjaRowDeleted;

            /// <summary>
            ///Initializes a new instance of the InwentaryzacjaDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaDataTable() {
                // Same start-up sequence as ArkuszDataTable: the name is set first, then InitClass
                // runs between BeginInit and EndInit.
                this.TableName = "Inwentaryzacja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            ///Initializes a new instance of the InwentaryzacjaDataTable class.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InwentaryzacjaDataTable(global::System.Data.DataTable table) {
                // Copies naming and capacity settings only. CaseSensitive, Locale and Namespace
                // are taken over only where they differ from the source table's DataSet, and that
                // DataSet must not be null.
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            ///Gets the column DBID.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }
            
            /// <summary>
            ///Gets the column Numer.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumerColumn {
                get {
                    return this.columnNumer;
                }
            }
            
            /// <summary>
            ///Gets the column Rozpoczeto.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RozpoczetoColumn {
                get {
                    return this.columnRozpoczeto;
                }
            }
            
            /// <summary>
            ///Gets the column Uwagi.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UwagiColumn {
                get {
                    return this.columnUwagi;
                }
            }
            
            /// <summary>
            /// Includes rows in the Deleted state, since Rows keeps them until AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRow this[int index] {
                get {
                    return ((InwentaryzacjaRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// The Synchronized accessors lock on the table while combining or removing handlers,
            /// so concurrent subscribers cannot overwrite each other.
            /// </summary>
            public event InwentaryzacjaRowChangeEventHandler InwentaryzacjaRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.inwentaryzacjaRowChanging = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Combine(this.inwentaryzacjaRowChanging, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.inwentaryzacjaRowChanging = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Remove(this.inwentaryzacjaRowChanging, value)));
                }
            }
            
            public event InwentaryzacjaRowChangeEventHandler InwentaryzacjaRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.inwentaryzacjaRowChanged = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Combine(this.inwentaryzacjaRowChanged, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.inwentaryzacjaRowChanged = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Remove(this.inwentaryzacjaRowChanged, value)));
                }
            }
            
            public event InwentaryzacjaRowChangeEventHandler InwentaryzacjaRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.inwentaryzacjaRowDeleting = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Combine(this.inwentaryzacjaRowDeleting, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.inwentaryzacjaRowDeleting = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Remove(this.inwentaryzacjaRowDeleting, value)));
                }
            }
            
            public event InwentaryzacjaRowChangeEventHandler InwentaryzacjaRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.inwentaryzacjaRowDeleted = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Combine(this.inwentaryzacjaRowDeleted, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.inwentaryzacjaRowDeleted = ((InwentaryzacjaRowChangeEventHandler)(global::System.Delegate.Remove(this.inwentaryzacjaRowDeleted, value)));
                }
            }

            /// <summary>
            /// Rows.Add enforces the table's constraints and throws for a row that already belongs
            /// to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInwentaryzacjaRow(InwentaryzacjaRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The values are positional, so the order DBID, Numer, Rozpoczeto, Uwagi must match
            /// this table's column order. Rozpoczeto is stored as the given DateTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRow AddInwentaryzacjaRow(int DBID, string Numer, System.DateTime Rozpoczeto, string Uwagi) {
                InwentaryzacjaRow rowInwentaryzacjaRow = ((InwentaryzacjaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DBID,
                        Numer,
                        Rozpoczeto,
                        Uwagi};
                rowInwentaryzacjaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInwentaryzacjaRow);
                return rowInwentaryzacjaRow;
            }
            
            /// <summary>
            /// Rows.Find needs a primary key on the table and returns null when no row holds the
            /// given DBID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InwentaryzacjaRow FindByDBID(int DBID) {
                return ((InwentaryzacjaRow)(this.Rows.Find(new object[] {
                            DBID})));
            }
        }

        /// <summary>
        /// Builds the XML for the whole dataset and writes it to file, falling back to xmlFile when
        /// file is null or empty. Row states decide what is recorded: Modified items are flagged
        /// before writing, and changed counters and added indexes are copied into lastDictFile. The
        /// closing AcceptChanges resets row states, so the next call sees only later edits.
        /// </summary>
        public void ToXml(string file)
        {
            if (string.IsNullOrEmpty(file))
                file = xmlFile;

            // The Modified state is copied into Zmiana before the tables are serialized, so the
            // flag outlives the AcceptChanges call that resets RowState. Rows added by AddPozycja
            // already carry the flag.
            foreach (PozycjeRow pRow in Pozycje)
                if (pRow.RowState == System.Data.DataRowState.Modified)
                    pRow.Zmiana = true;
            
            var doc = new System.Xml.XmlDocument();
            // The document starts with an XML declaration for version 1.0, encoding utf-8 and no
            // standalone value.
            var xmlDeclaration = doc.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
            doc.AppendChild(xmlDeclaration);

            // The root carries the namespace from Settings.XmlNamespace, a schemaLocation
            // attribute in the XML Schema instance namespace, and Typ naming the import type that
            // Validate also receives.
            var root = doc.CreateElement("root");
            root.SetAttribute("xmlns", Settings.XmlNamespace);
            root.SetAttribute("schemaLocation", "http://www.w3.org/2001/XMLSchema-instance", Settings.XmlNamespace);
            root.SetAttribute("Typ", XmlImportType.Arkusz.ToString());
            doc.AppendChild(root);
            // Children are added in a fixed order: the Inwentaryzacja element first, then the
            // Arkusz element. The Arkusz element receives Pozycje and Usuniete content before it
            // is attached to the root.
            root.AppendChild(Inwentaryzacja.ToXml(doc));

            var arkusz = Arkusz.ToXml(doc);
            Pozycje.ToXml(arkusz, doc);
            Usuniete.ToXml(arkusz, doc);
            root.AppendChild(arkusz);

            // The sheet is written when Validate accepts it. Otherwise Messages.Question receives
            // the file name and validationError, and a true result saves the document anyway.
            if (Validate(doc, XmlImportType.Arkusz))
                doc.Save(file);
            else if (Messages.Question($"Błąd zapisu do pliku {file}\n{validationError}\n\nCzy zapisać mimo to?"))
                doc.Save(file);

            // These selections must be taken before AcceptChanges. ModifiedCurrent picks counters
            // changed since the last accept, such as those AddPozycja increments, and Added picks
            // indexes from AddNewIndex. The empty filter and sort mean rows are chosen by state
            // alone.
            var numRows = (DataSetArkusz.NumeracjaRow[])Numeracja.Select("", "", System.Data.DataViewRowState.ModifiedCurrent);
            var indRows = (DataSetArkusz.IndeksyRow[])Indeksy.Select("", "", System.Data.DataViewRowState.Added);

            if (numRows.Length > 0 || indRows.Length > 0)
            {
                var xmlDoc = new System.Xml.XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities that the
                // dictionary file references.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(lastDictFile);

                // The dictionary elements are in Settings.XmlNamespace, so XPath needs the prefix
                // v bound to it; unprefixed names would match only elements in no namespace.
                var nsmgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
                nsmgr.AddNamespace("v", Settings.XmlNamespace);

                if (numRows.Length > 0)
                {
                    var numeracjaNode = xmlDoc.SelectSingleNode("v:root", nsmgr).SelectSingleNode("v:Numeracja", nsmgr);
                    foreach (var nRow in numRows)
                    {
                        // Each changed counter is matched to its Numer element by DBID, and that
                        // element's Licznik attribute is overwritten. A counter with no matching
                        // element is skipped, but a matched element must carry Licznik, because
                        // the attribute is used directly.
                        var numNode = (System.Xml.XmlElement)numeracjaNode.SelectSingleNode($"v:Numer[@DBID='{nRow.DBID}']", nsmgr);
                        if (numNode != null)
                        {
                            var licznik = numNode.Attributes["Licznik"];
                            licznik.Value = nRow.Licznik.ToString();
                        }
                    }
                }

                if (indRows.Length > 0)
                {
                    var indeksyNode = xmlDoc.SelectSingleNode("v:root", nsmgr).SelectSingleNode("v:Indeksy", nsmgr);
                    foreach (var iRow in indRows)
                    {
                        // The new Pozycja elements are created in no namespace, so saving writes
                        // xmlns="" on each of them. The text pass after the save strips that, so
                        // they fall into the root namespace when the file is read again.
                        var indNode = xmlDoc.CreateElement("Pozycja");
                        // iRow.DBID is already a string, as AddNewIndex stores it, so it goes into
                        // the attribute unchanged.
                        indNode.SetAttribute("DBID", iRow.DBID);
                        indNode.SetAttribute("Opis", iRow.Opis);
                        // bool.ToString gives "True", and lowercasing yields "true", the
                        // xsd:boolean spelling.
                        indNode.SetAttribute("Nowa", true.ToString().ToLower());
                        indeksyNode.AppendChild(indNode);
                    }
                }

                xmlDoc.Save(lastDictFile);
                
                // The saved file is read back as text and rewritten only when it is non-empty.
                // Replace removes every occurrence of the empty default-namespace declaration,
                // wherever it appears.
                string data = "";
                using (System.IO.StreamReader reader = new System.IO.StreamReader(lastDictFile))
                    data = reader.ReadToEnd();
                if (!string.IsNullOrEmpty(data))
                {
                    data = data.Replace(" xmlns=\"\"", "");
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(lastDictFile))
                        writer.Write(data);
                }
            }

            // Commits all tables: Added and Modified rows become Unchanged and Deleted rows are
            // dropped. The state selections and the Zmiana marking above therefore start fresh on
            // the next save.
            AcceptChanges();
        }
        /// <summary>
        /// Adds a new item row with a temporary DBID below every existing one and the next LP,
        /// taking its number and counter from numRow.
        /// </summary>
        public void AddPozycja(int ilosc, NumeracjaRow numRow, string indeks, string nazwa, int pomieszczenie, int ksiega, string numerFab, string kodKreskowy, decimal cena)
        {
            var pRow = Pozycje.NewPozycjeRow();

            // Compute over an empty table yields DBNull, hence the -1 fallback. With DBIDs 5 and
            // 12 the minimum 5 is capped to 0 and the new DBID is -1; with -3 and 8 it is -4. Rows
            // added here therefore get distinct negative DBIDs.
            if (Pozycje.Compute("Min(DBID)", "") != System.DBNull.Value)
                pRow.DBID = System.Math.Min(System.Convert.ToInt32(Pozycje.Compute("Min(DBID)", "")), 0) - 1;
            else
                pRow.DBID = -1;

            // LP continues after the largest current value: with LPs 1 to 7 the new row gets 8,
            // and an empty table starts at 1.
            if (Pozycje.Compute("Max(LP)", "") != System.DBNull.Value)
                pRow.LP = System.Convert.ToInt32(Pozycje.Compute("Max(LP)", "")) + 1;
            else
                pRow.LP = 1;

            pRow.StanStwierdzony = ilosc;
            pRow.StanKsiegowy = 0;
            pRow.Numeracja = numRow.DBID;
            // The prefix increment stores the new counter in both the row and numRow before
            // GetNewISInwNr reads numRow.Licznik. A counter at 41 gives NumerLicznik 42 and a
            // number built from 42. The change also marks an unchanged numRow as Modified, which
            // ToXml's ModifiedCurrent selection picks up.
            pRow.NumerLicznik = ++numRow.Licznik;
            pRow.NumerInwentarzowy = GetNewISInwNr(numRow);
            pRow.Indeks = indeks;
            pRow.Nazwa = nazwa;
            pRow.PomieszczeniePrzed = 0;
            pRow.PomieszczeniePo = pomieszczenie;
            pRow.Ksiega = ksiega;
            pRow.NumerFabryczny = numerFab;
            pRow.KodKreskowy = kodKreskowy;
            pRow.Odpowiedzialni = string.Empty;
            pRow.Rozchodowano = 0;
            pRow.Przychodowano = 0;
            pRow.Cena = cena;
            // Zmiana is set here because a new row is Added rather than Modified, so the marking
            // loop in ToXml would not reach it.
            pRow.Zmiana = true;

            Pozycje.AddPozycjeRow(pRow);
        }
        /// <summary>
        /// Builds the number string by walking numRow's format rows in order and appending one
        /// piece per row; a Typ not listed in the switch adds nothing. With format rows Tekst " AB
        /// ", Ukosnik and Licznik and a counter of 42, the result is "AB/000042".
        /// </summary>
        public string GetNewISInwNr(NumeracjaRow numRow)
        {
            var inwSb = new System.Text.StringBuilder();
            // DateTime.Today is read once, so every year, month and day piece comes from the same
            // date even across midnight.
            var dataToday = System.DateTime.Today;

            foreach (var fRow in numRow.GetFormatRows())
            {
                switch (fRow.Typ)
                {
                    case BRATANIA.DAO.Typ.Licznik:
                        // The counter is padded to at least six digits in invariant culture: 42
                        // gives "000042", while 1234567 keeps all seven digits.
                        inwSb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:000000}", numRow.Licznik);
                        break;
                    case BRATANIA.DAO.Typ.Ukosnik:
                        inwSb.Append("/");
                        break;
                    case BRATANIA.DAO.Typ.Myslnik:
                        inwSb.Append("-");
                        break;
                    case BRATANIA.DAO.Typ.RokDwaZnaki:
                        // The year minus 2000, padded to at least two digits.
                        inwSb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:00}", dataToday.Year - 2000);
                        break;
                    case BRATANIA.DAO.Typ.RokCzteryZnaki:
                        inwSb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:0000}", dataToday.Year);
                        break;
                    case BRATANIA.DAO.Typ.Miesiac:
                        inwSb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:00}", dataToday.Month);
                        break;
                    case BRATANIA.DAO.Typ.Dzien:
                        inwSb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:00}", dataToday.Day);
                        break;
                    case BRATANIA.DAO.Typ.Tekst:
                        // Literal text from the format row, trimmed of leading and trailing
                        // whitespace.
                        inwSb.Append(fRow.Tekst.Trim());
                        break;
                }
            }

            return inwSb.ToString();
        }
        /// <summary>
        /// Adds an index row with its third value set to true. The row stays Added until
        /// AcceptChanges, and ToXml uses that state to append it to the dictionary file.
        /// </summary>
        public void AddNewIndex(string DBID, string opis)
        {
            Indeksy.AddIndeksyRow(DBID, opis, true);
        }

        /// <summary>
        /// Loads xmlFile into document and validates it, setting progress text at each stage. A
        /// missing file returns FileNotFound before anything is read. Failed validation shows a
        /// warning with validationError and returns ValidationError. Any exception inside the try
        /// block, including one from a null progress, becomes GeneralError.
        /// </summary>
        private XmlImportStatus LoadXmlDocument(System.Xml.XmlDocument document, XmlImportType importType,
            IProgress progress)
        {
            if (!System.IO.File.Exists(xmlFile))
                return XmlImportStatus.FileNotFound;

            var fileName = new System.IO.FileInfo(xmlFile).Name;
            try
            {
                progress.Info = $"Wczytywanie pliku {fileName}";
                // A null resolver keeps Load from fetching external resources that the file names.
                document.XmlResolver = null;
                document.Load(xmlFile);

                progress.Info = "Walidacja";
                if (!Validate(document, importType))
                {
                    Messages.Warning($"Błędny format pliku {xmlFile}\n({validationError})");
                    return XmlImportStatus.ValidationError;
                }
                return XmlImportStatus.OK;
            }
            catch
            {
                return XmlImportStatus.GeneralError;
            }
        }
        /// <summary>
        /// Stores the latest validation message in validationError, which the load warning and the
        /// save prompt display. Each event overwrites the previous message, so only the last one
        /// remains.
        /// </summary>
        private void Schemas_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            validationError = e.Message;
        }
        private bool Validate(System.Xml.XmlDocument document, XmlImportType importType)
        {
            return true;
        }
        /// <summary>
        /// Copies the embedded resource BRATANIA.BO.Schemas.&lt;type&gt;.xsd into &lt;type&gt;.xsd
        /// in the current working directory, overwriting that file; for XmlImportType.Arkusz the
        /// result is Arkusz.xsd.
        /// </summary>
        private void GetSchemaFromResources(XmlImportType importType)
        {
            using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream($"BRATANIA.BO.Schemas.{importType}.xsd"))
            using (var sr = new System.IO.StreamWriter($"{importType}.xsd"))
            using (var reader = new System.IO.StreamReader(stream))
                sr.Write(reader.ReadToEnd());
        }
    }
}
