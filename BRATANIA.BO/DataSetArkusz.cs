/*
 * Holds one inventory sheet and its dictionaries as a typed DataSet of ten linked tables, and
 * loads them from XML files. The constructor builds the tables, foreign keys and relations through
 * InitClass. InitVars re-binds the typed fields by table name after cloning, deserialization or
 * removal of a table. FromXml fills either the sheet tables (Arkusz, Inwentaryzacja, Pozycje,
 * Usuniete) or the dictionary tables (Ksiegi, Pomieszczenia, Indeksy, Numeracja), then accepts all
 * changes. Afterwards NeedToSave reports whether the sheet has been edited, and each deleted
 * Pozycje row that has a positive DBID is recorded in Usuniete.
 */
#pragma warning disable 1591

namespace BRATANIA.BO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetArkusz : global::System.Data.DataSet {
        /// <summary>
        /// One field per typed table. InitClass creates them; InitVars looks them up again by table
        /// name, so a field becomes null when its table is missing from Tables.
        /// </summary>
        private ArkuszDataTable tableArkusz;
        private InwentaryzacjaDataTable tableInwentaryzacja;
        private PozycjeDataTable tablePozycje;
        private PomieszczeniaDataTable tablePomieszczenia;
        private KsiegiDataTable tableKsiegi;
        private IndeksyDataTable tableIndeksy;
        private PDAViewDataTable tablePDAView;
        private NumeracjaDataTable tableNumeracja;
        private UsunieteDataTable tableUsuniete;
        private FormatDataTable tableFormat;
        /// <summary>
        /// Relation fields are also re-bound by name in InitVars; the collection's string indexer
        /// yields null for a name it does not hold.
        /// </summary>
        private global::System.Data.DataRelation relationFK_Indeksy_Pozycje;
        private global::System.Data.DataRelation relationFK_Ksiegi_Pozycje;
        private global::System.Data.DataRelation relationFK_Pozycje_PDAView;
        private global::System.Data.DataRelation relationFK_Numeracja_Format;
        private global::System.Data.DataRelation relationPomieszczeniaPoPozycje;
        private global::System.Data.DataRelation relationPomieszczeniaPrzedPozycje;
        /// <summary>
        /// Path of the last dictionary file loaded by FromXml; a repeat call with the same path
        /// skips reloading the dictionary tables.
        /// </summary>
        private string lastDictFile;
        /// <summary>
        /// Path passed to the most recent FromXml call, set before loading so SourceFile shows it
        /// even when loading fails.
        /// </summary>
        private string xmlFile;
        private string validationError;
        /// <summary>
        /// Starts as IncludeSchema, which sends ReadXmlSerializable down its path that rebuilds the
        /// tables from the incoming schema.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetArkusz() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            // One handler serves both collections; SchemaChanged reacts only to removals, so the
            // typed fields never point at a table or relation that is gone.
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            // Every deletion of a Pozycje row goes through Pozycje_PozycjeRowDeleting, which
            // records the row's database id in Usuniete.
            this.Pozycje.PozycjeRowDeleting += new PozycjeRowChangeEventHandler(this.Pozycje_PozycjeRowDeleting);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ArkuszDataTable Arkusz {
            get {
                return this.tableArkusz;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public InwentaryzacjaDataTable Inwentaryzacja {
            get {
                return this.tableInwentaryzacja;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PozycjeDataTable Pozycje {
            get {
                return this.tablePozycje;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PomieszczeniaDataTable Pomieszczenia {
            get {
                return this.tablePomieszczenia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public KsiegiDataTable Ksiegi {
            get {
                return this.tableKsiegi;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IndeksyDataTable Indeksy {
            get {
                return this.tableIndeksy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PDAViewDataTable PDAView {
            get {
                return this.tablePDAView;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public NumeracjaDataTable Numeracja {
            get {
                return this.tableNumeracja;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UsunieteDataTable Usuniete {
            get {
                return this.tableUsuniete;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FormatDataTable Format {
            get {
                return this.tableFormat;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Rebuilds the schema without attaching the collection and row-deleting handlers that the
        /// public constructor adds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            // The base clone copies the schema into a new instance, but its typed fields are still
            // unset at that point.
            DataSetArkusz cln = ((DataSetArkusz)(base.Clone()));
            // Binds the clone's fields to its own copied tables and relations rather than leaving
            // them empty.
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the tables and relations first, so the typed tables added below do
                // not collide with ones built by the constructor.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // A plain DataSet is used so the incoming schema is read exactly as written,
                // before any typed wrapping.
                ds.ReadXml(reader);
                if ((ds.Tables["Arkusz"] != null)) {
                    // Each of the ten tables is wrapped only if the incoming XML contains it; an
                    // absent table stays absent and its field becomes null in InitVars.
                    base.Tables.Add(new ArkuszDataTable(ds.Tables["Arkusz"]));
                }
                if ((ds.Tables["Inwentaryzacja"] != null)) {
                    base.Tables.Add(new InwentaryzacjaDataTable(ds.Tables["Inwentaryzacja"]));
                }
                if ((ds.Tables["Pozycje"] != null)) {
                    base.Tables.Add(new PozycjeDataTable(ds.Tables["Pozycje"]));
                }
                if ((ds.Tables["Pomieszczenia"] != null)) {
                    base.Tables.Add(new PomieszczeniaDataTable(ds.Tables["Pomieszczenia"]));
                }
                if ((ds.Tables["Ksiegi"] != null)) {
                    base.Tables.Add(new KsiegiDataTable(ds.Tables["Ksiegi"]));
                }
                if ((ds.Tables["Indeksy"] != null)) {
                    base.Tables.Add(new IndeksyDataTable(ds.Tables["Indeksy"]));
                }
                if ((ds.Tables["PDAView"] != null)) {
                    base.Tables.Add(new PDAViewDataTable(ds.Tables["PDAView"]));
                }
                if ((ds.Tables["Numeracja"] != null)) {
                    base.Tables.Add(new NumeracjaDataTable(ds.Tables["Numeracja"]));
                }
                if ((ds.Tables["Usuniete"] != null)) {
                    base.Tables.Add(new UsunieteDataTable(ds.Tables["Usuniete"]));
                }
                if ((ds.Tables["Format"] != null)) {
                    base.Tables.Add(new FormatDataTable(ds.Tables["Format"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add copies the rows into the typed tables and
                // also adds any table or column the typed schema does not know.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Re-binds the typed fields to the tables just added, since Reset left them
                // pointing at the discarded ones.
                this.InitVars();
            }
            else {
                // Without an embedded schema, rows are read into the tables built by InitClass and
                // then re-bound.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing, or the reader would start at the end and
            // find no schema.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The string indexer of the table collection yields null for a missing name, so the
            // null checks below skip tables that are absent.
            this.tableArkusz = ((ArkuszDataTable)(base.Tables["Arkusz"]));
            if ((initTable == true)) {
                if ((this.tableArkusz != null)) {
                    this.tableArkusz.InitVars();
                }
            }
            this.tableInwentaryzacja = ((InwentaryzacjaDataTable)(base.Tables["Inwentaryzacja"]));
            if ((initTable == true)) {
                if ((this.tableInwentaryzacja != null)) {
                    this.tableInwentaryzacja.InitVars();
                }
            }
            this.tablePozycje = ((PozycjeDataTable)(base.Tables["Pozycje"]));
            if ((initTable == true)) {
                if ((this.tablePozycje != null)) {
                    this.tablePozycje.InitVars();
                }
            }
            this.tablePomieszczenia = ((PomieszczeniaDataTable)(base.Tables["Pomieszczenia"]));
            if ((initTable == true)) {
                if ((this.tablePomieszczenia != null)) {
                    this.tablePomieszczenia.InitVars();
                }
            }
            this.tableKsiegi = ((KsiegiDataTable)(base.Tables["Ksiegi"]));
            if ((initTable == true)) {
                if ((this.tableKsiegi != null)) {
                    this.tableKsiegi.InitVars();
                }
            }
            this.tableIndeksy = ((IndeksyDataTable)(base.Tables["Indeksy"]));
            if ((initTable == true)) {
                if ((this.tableIndeksy != null)) {
                    this.tableIndeksy.InitVars();
                }
            }
            this.tablePDAView = ((PDAViewDataTable)(base.Tables["PDAView"]));
            if ((initTable == true)) {
                if ((this.tablePDAView != null)) {
                    this.tablePDAView.InitVars();
                }
            }
            this.tableNumeracja = ((NumeracjaDataTable)(base.Tables["Numeracja"]));
            if ((initTable == true)) {
                if ((this.tableNumeracja != null)) {
                    this.tableNumeracja.InitVars();
                }
            }
            this.tableUsuniete = ((UsunieteDataTable)(base.Tables["Usuniete"]));
            if ((initTable == true)) {
                if ((this.tableUsuniete != null)) {
                    this.tableUsuniete.InitVars();
                }
            }
            this.tableFormat = ((FormatDataTable)(base.Tables["Format"]));
            if ((initTable == true)) {
                if ((this.tableFormat != null)) {
                    this.tableFormat.InitVars();
                }
            }
            // Relations are looked up by name after the tables, so a renamed relation leaves its
            // field null.
            this.relationFK_Indeksy_Pozycje = this.Relations["FK_Indeksy_Pozycje"];
            this.relationFK_Ksiegi_Pozycje = this.Relations["FK_Ksiegi_Pozycje"];
            this.relationFK_Pozycje_PDAView = this.Relations["FK_Pozycje_PDAView"];
            this.relationFK_Numeracja_Format = this.Relations["FK_Numeracja_Format"];
            this.relationPomieszczeniaPoPozycje = this.Relations["PomieszczeniaPoPozycje"];
            this.relationPomieszczeniaPrzedPozycje = this.Relations["PomieszczeniaPrzedPozycje"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSetArkusz";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetArkusz.xsd";
            // With constraints on, every Pozycje row must match existing Indeksy and Ksiegi rows;
            // FromXml turns this off while loading.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableArkusz = new ArkuszDataTable();
            base.Tables.Add(this.tableArkusz);
            this.tableInwentaryzacja = new InwentaryzacjaDataTable();
            base.Tables.Add(this.tableInwentaryzacja);
            this.tablePozycje = new PozycjeDataTable();
            base.Tables.Add(this.tablePozycje);
            this.tablePomieszczenia = new PomieszczeniaDataTable();
            base.Tables.Add(this.tablePomieszczenia);
            this.tableKsiegi = new KsiegiDataTable();
            base.Tables.Add(this.tableKsiegi);
            this.tableIndeksy = new IndeksyDataTable();
            base.Tables.Add(this.tableIndeksy);
            this.tablePDAView = new PDAViewDataTable();
            base.Tables.Add(this.tablePDAView);
            this.tableNumeracja = new NumeracjaDataTable();
            base.Tables.Add(this.tableNumeracja);
            this.tableUsuniete = new UsunieteDataTable();
            base.Tables.Add(this.tableUsuniete);
            this.tableFormat = new FormatDataTable();
            base.Tables.Add(this.tableFormat);
            global::System.Data.ForeignKeyConstraint fkc;
            // A Pozycje.Indeks value must exist as an Indeksy.DBID. The rules set below are None,
            // so changes to parent keys or deletions of parents are not passed on to Pozycje.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Indeksy_Pozycje", new global::System.Data.DataColumn[] {
                        this.tableIndeksy.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.IndeksColumn});
            this.tablePozycje.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Ksiegi_Pozycje", new global::System.Data.DataColumn[] {
                        this.tableKsiegi.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.KsiegaColumn});
            this.tablePozycje.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.None;
            // The PDAView link uses Cascade on every rule: deleting a Pozycje row or changing its
            // LP deletes or updates the matching PDAView rows, and accepting or rejecting changes
            // on the parent carries over to them.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Pozycje_PDAView", new global::System.Data.DataColumn[] {
                        this.tablePozycje.LPColumn}, new global::System.Data.DataColumn[] {
                        this.tablePDAView.LPColumn});
            this.tablePDAView.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Numeracja to Format is also fully cascading: removing a Numeracja row removes every
            // Format row whose Numer equals its DBID.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Numeracja_Format", new global::System.Data.DataColumn[] {
                        this.tableNumeracja.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFormat.NumerColumn});
            this.tableFormat.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Relations are created with createConstraints false because the matching
            // ForeignKeyConstraints were added explicitly above; they serve for navigating between
            // parent and child rows.
            this.relationFK_Indeksy_Pozycje = new global::System.Data.DataRelation("FK_Indeksy_Pozycje", new global::System.Data.DataColumn[] {
                        this.tableIndeksy.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.IndeksColumn}, false);
            this.Relations.Add(this.relationFK_Indeksy_Pozycje);
            this.relationFK_Ksiegi_Pozycje = new global::System.Data.DataRelation("FK_Ksiegi_Pozycje", new global::System.Data.DataColumn[] {
                        this.tableKsiegi.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.KsiegaColumn}, false);
            this.Relations.Add(this.relationFK_Ksiegi_Pozycje);
            this.relationFK_Pozycje_PDAView = new global::System.Data.DataRelation("FK_Pozycje_PDAView", new global::System.Data.DataColumn[] {
                        this.tablePozycje.LPColumn}, new global::System.Data.DataColumn[] {
                        this.tablePDAView.LPColumn}, false);
            this.Relations.Add(this.relationFK_Pozycje_PDAView);
            this.relationFK_Numeracja_Format = new global::System.Data.DataRelation("FK_Numeracja_Format", new global::System.Data.DataColumn[] {
                        this.tableNumeracja.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFormat.NumerColumn}, false);
            this.Relations.Add(this.relationFK_Numeracja_Format);
            // Both Pomieszczenia relations link Pomieszczenia.DBID to a different Pozycje column;
            // this method adds no ForeignKeyConstraint for either of them.
            this.relationPomieszczeniaPoPozycje = new global::System.Data.DataRelation("PomieszczeniaPoPozycje", new global::System.Data.DataColumn[] {
                        this.tablePomieszczenia.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.PomieszczeniePoColumn}, false);
            this.Relations.Add(this.relationPomieszczeniaPoPozycje);
            this.relationPomieszczeniaPrzedPozycje = new global::System.Data.DataRelation("PomieszczeniaPrzedPozycje", new global::System.Data.DataColumn[] {
                        this.tablePomieszczenia.DBIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePozycje.PomieszczeniePrzedColumn}, false);
            this.Relations.Add(this.relationPomieszczeniaPrzedPozycje);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeArkusz() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeInwentaryzacja() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePozycje() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePomieszczenia() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeKsiegi() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeIndeksy() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePDAView() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeNumeracja() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUsuniete() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeFormat() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Additions need no re-binding because the fields are set when tables are created;
            // only a removal can leave a field pointing at a detached object.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DataSetArkusz ds = new DataSetArkusz();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard is limited to the DataSet's namespace.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Existing schemas are checked only when the set already holds one for this target
            // namespace; otherwise the schema is added at once.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Each candidate schema is written to the second stream (cleared first
                        // with SetLength(0)), and the bytes are compared only when the two lengths
                        // are equal.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop reads both streams in step until the first stream is
                            // exhausted or a pair of bytes differs; s1 reaching its end counts as
                            // a match and returns without adding a duplicate.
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
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no schema for the namespace matched, so the DataSet schema joins the
            // set.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Path given to the latest FromXml call, or null before the first one.
        /// </summary>
        public string SourceFile
        {
            get
            {
                return this.xmlFile;
            }
        }

        /// <summary>
        /// True only when there is at least one Arkusz row and at least one Pozycje row, and also
        /// the first Arkusz row is modified or some Pozycje row is modified, deleted or added.
        /// </summary>
        public bool NeedToSave
        {
            get
            {
                // Only Arkusz[0] is checked, so edits to any further Arkusz row do not count. Each
                // Select uses an empty filter and sort and picks rows by DataViewRowState. After
                // FromXml calls AcceptChanges, all these states are cleared and the value is false
                // until the next edit.
                return this.Arkusz.Count > 0 && this.Pozycje.Count > 0 && (this.Arkusz[0].RowState == global::System.Data.DataRowState.Modified || this.Pozycje.Select("", "", global::System.Data.DataViewRowState.ModifiedCurrent).Length > 0 || (this.Pozycje.Select("", "", global::System.Data.DataViewRowState.Deleted).Length > 0 || this.Pozycje.Select("", "", global::System.Data.DataViewRowState.Added).Length > 0));
            }
        }

        /// <summary>
        /// Attached to Pozycje in the constructor. A row with DBID 5 adds a Usuniete row holding 5,
        /// while a row with DBID 0 or a negative DBID adds nothing.
        /// </summary>
        public void Pozycje_PozycjeRowDeleting(object sender, PozycjeRowChangeEvent e)
        {
            if (e.Row.DBID <= 0)
                return;
            this.Usuniete.AddUsunieteRow(e.Row.DBID);
        }

        public static int ParseIntAttribute(global::System.Xml.XmlNode node, string name)
        {
            // A missing attribute gives 0. A present but non-numeric value makes int.Parse throw
            // FormatException, and int.Parse follows the current culture.
            if (node.Attributes[name] == null)
                return 0;
            return int.Parse(node.Attributes[name].Value);
        }

        /// <summary>
        /// A missing attribute gives false. bool.Parse accepts "true" or "false" in any letter
        /// case, while a value such as "1" throws FormatException.
        /// </summary>
        public static bool ParseBoolAttribute(global::System.Xml.XmlNode node, string name)
        {
            if (node.Attributes[name] == null)
                return false;
            return bool.Parse(node.Attributes[name].Value);
        }

        /// <summary>
        /// A missing attribute gives 0M. The invariant culture makes "12.50" parse as twelve and a
        /// half whatever the machine's regional settings are.
        /// </summary>
        public static decimal ParseDecimalAttribute(global::System.Xml.XmlNode node, string name)
        {
            if (node.Attributes[name] == null)
                return 0M;
            return decimal.Parse(node.Attributes[name].Value, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Loads either a sheet or a dictionary file chosen by importType. Child nodes of the root
        /// element are taken by position, so the file must keep that element order. On success all
        /// changes are accepted, which makes NeedToSave false.
        /// </summary>
        public XmlImportStatus FromXml(string xmlFile, XmlImportType importType, IProgress progress)
        {
            this.xmlFile = xmlFile;
            global::System.Xml.XmlDocument xml = new global::System.Xml.XmlDocument();
            XmlImportStatus status = this.LoadXmlDocument(xml, importType, progress);
            // A status other than OK is returned as it is, and this method changes no table before
            // that point.
            if (status != XmlImportStatus.OK)
                return status;
            switch (importType)
            {
                case XmlImportType.Arkusz:
                    progress.Info = "Wczytywanie arkusza";
                    // Constraints are off during loading so Pozycje rows can be added before they
                    // are checked against the dictionary tables.
                    this.EnforceConstraints = false;
                    this.Inwentaryzacja.Clear();
                    this.Arkusz.Clear();
                    this.Pozycje.Clear();
                    // Usuniete is cleared after Pozycje, so the load starts with an empty deletion
                    // list.
                    this.Usuniete.Clear();
                    // The first root child holds Inwentaryzacja data and the second holds Arkusz
                    // data; the children of the second are then read as items.
                    this.Inwentaryzacja.FromXml(xml.DocumentElement.ChildNodes[0]);
                    this.Arkusz.FromXml(xml.DocumentElement.ChildNodes[1]);
                    progress.Info = "Czytanie arkusza - Pozycje";
                    // The progress maximum is the count of every child node of the Arkusz element,
                    // so elements that are skipped still advance the progress by one step.
                    progress.Max = xml.DocumentElement.ChildNodes[1].ChildNodes.Count;
                    foreach (global::System.Xml.XmlNode current in xml.DocumentElement.ChildNodes[1].ChildNodes)
                    {
                        progress.Step();
                        // Only elements named Pozycja or Usuniete are loaded; any other child node
                        // is passed over.
                        switch (current.LocalName)
                        {
                            case "Pozycja":
                                this.Pozycje.FromXml(current);
                                continue;
                            case "Usuniete":
                                this.Usuniete.FromXml(current);
                                continue;
                            default:
                                continue;
                        }
                    }
                    // Pozycje rows whose Nazwa equals the literal "-----" get the Opis of the
                    // Indeksy row whose DBID equals their Indeks; when no such row exists, the
                    // name stays unchanged.
                    foreach (PozycjeRow dataRow in this.Pozycje.Select("NAZWA='-----'"))
                    {
                        IndeksyRow indeksyRow = this.Indeksy.FindByDBID(dataRow.Indeks);
                        if (indeksyRow != null)
                            dataRow.Nazwa = indeksyRow.Opis;
                    }
                    try
                    {
                        // Turning constraints back on checks every row loaded so far and throws
                        // when a foreign-key value has no parent row in the dictionary tables.
                        this.EnforceConstraints = true;
                        break;
                    }
                    catch
                    {
                        // The failure is reported in a warning dialog and GeneralError is returned
                        // without calling AcceptChanges, so the loaded rows keep their added
                        // state.
                        Messages.Warning("Nie wszystkie wartości zawarte we wczytywanym arkuszu\nmają odzwierciedlenie w pliku słownika.\nMoże to dotyczyć kodów pomieszczeń, ksiąg inwentarzowych bądź wartości indeksów.\n\nProszę o zweryfikowanie zawartości słowników bądź arkusza!");
                        return XmlImportStatus.GeneralError;
                    }
                case XmlImportType.Slowniki:
                    // The check compares file paths only: loading the same path again skips the
                    // work even if the file has changed since.
                    if (this.lastDictFile != xmlFile)
                    {
                        this.Ksiegi.Clear();
                        this.Pomieszczenia.Clear();
                        this.Indeksy.Clear();
                        this.Numeracja.Clear();
                        // The four dictionary tables come from root children 0 to 3 in this fixed
                        // order, and each reports to the same progress object.
                        this.Ksiegi.FromXml(xml.DocumentElement.ChildNodes[0], progress);
                        this.Pomieszczenia.FromXml(xml.DocumentElement.ChildNodes[1], progress);
                        this.Indeksy.FromXml(xml.DocumentElement.ChildNodes[2], progress);
                        this.Numeracja.FromXml(xml.DocumentElement.ChildNodes[3], progress);
                        // Recorded only after all four tables have loaded, so an exception during
                        // loading leaves the previous path in place.
                        this.lastDictFile = xmlFile;
                    }
                    break;
                default:
                    // Any import type other than the two handled ones throws ApplicationException.
                    throw new global::System.ApplicationException("Wrong export type!");
            }
            // Marks every row as unchanged, so later edits, additions and deletions are the only
            // things NeedToSave reports.
            this.AcceptChanges();
            return XmlImportStatus.OK;
        }
    }
}

#pragma warning restore 1591
