/*
 * Strongly typed tables nested in DataSetArkusz: four dictionaries (Ksiegi, Pomieszczenia,
 * Indeksy, Numeracja) filled from XML nodes, a list of removed DBIDs (Usuniete) that is read from
 * and written back to XML, and a flat PDAView table that the main form fills for its grid. Each
 * public constructor builds columns and constraints in InitClass, and each dictionary table makes
 * DBID a non-null primary key, so a repeated DBID fails on insert. NewRowFromBuilder and
 * GetRowType make NewRow return the typed row classes that FromXml casts to. Each dictionary
 * FromXml sets Info, sets Max to the child count and calls Step once per child.
 */
namespace BRATANIA.BO {
    public partial class DataSetArkusz : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class KsiegiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached column references, filled by InitClass for a new table or by InitVars from
            /// the existing Columns by name, and returned by the DBIDColumn and OpisColumn
            /// properties.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnOpis;

            /// <summary>
            /// Names the table and builds its columns and DBID key through InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KsiegiDataTable() {
                this.TableName = "Ksiegi";
                // BeginInit and EndInit bracket the setup, so the DataTable treats the columns and
                // constraint added in InitClass as one initialization.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from another table but no columns or rows; the source
            /// table must belong to a DataSet, because that DataSet's settings are read for
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KsiegiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are set only where the source table
                // overrides its DataSet's value, so otherwise this table keeps inheriting them
                // from whatever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is by culture name.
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
            /// Column accessors return the cached fields without any lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }

            /// <summary>
            /// Loads one Ksiegi row per child of ksiegiNode, each child carrying DBID and Opis
            /// attributes; rows are appended to whatever the table already holds.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode ksiegiNode, IProgress progress)
            {
                progress.Info = "Czytanie słowników - Księgi";
                // Max equals the child count, so one Step per child brings the progress target to
                // its maximum; an empty node sets Max to 0 and adds no rows.
                progress.Max = ksiegiNode.ChildNodes.Count;
                foreach (global::System.Xml.XmlNode pozNode in ksiegiNode.ChildNodes)
                {
                    // Step comes before the row is built, so a child that then fails to parse has
                    // already been counted.
                    progress.Step();
                    // The cast holds because NewRowFromBuilder makes NewRow create a KsiegiRow.
                    var row = (KsiegiRow)this.NewRow();
                    // int.Parse throws FormatException on non-numeric text and OverflowException
                    // beyond the int range, e.g. 2147483648; when the DBID attribute is absent the
                    // indexer returns null and reading Value throws.
                    row.DBID = int.Parse(pozNode.Attributes["DBID"].Value);
                    row.Opis = pozNode.Attributes["Opis"].Value;
                    // Adding checks the primary key on DBID: a second child with the same DBID
                    // raises ConstraintException and ends the load, leaving the rows added before
                    // it in place.
                    this.Rows.Add(row);
                }
            }

            /// <summary>
            /// Lets a foreach over the table itself walk its Rows; items come out as DataRow
            /// objects, so callers cast them to KsiegiRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the cached fields by looking columns up by name; a name missing from Columns
            /// leaves its field null instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnOpis = base.Columns["Opis"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // DBID is an int column and Opis a string column, both mapped as XML elements.
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                // The final true makes this constraint the primary key on DBID, which both
                // Rows.Find and the duplicate check in Rows.Add rely on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                // States the non-null and unique rules that the primary-key constraint already
                // implies.
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
            }

            /// <summary>
            /// Called by NewRow; returning the typed row here is what makes the casts to KsiegiRow
            /// valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KsiegiRow(builder);
            }

            /// <summary>
            /// Reports KsiegiRow as the row type of this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KsiegiRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PomieszczeniaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Same layout as Ksiegi, an int DBID key plus a string Opis; the main form shows this
            /// Opis for the rooms a position refers to.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnOpis;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PomieszczeniaDataTable() {
                this.TableName = "Pomieszczenia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings only, as in the Ksiegi table, and likewise needs a source that
            /// belongs to a DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PomieszczeniaDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }

            /// <summary>
            /// Reads the rooms dictionary like Ksiegi: one row per child with an integer DBID and
            /// Opis, one Step per child, and a repeated DBID ends the load with
            /// ConstraintException.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode pomieszczeniaNode, IProgress progress)
            {
                progress.Info = "Czytanie słowników - Pomieszczenia";
                progress.Max = pomieszczeniaNode.ChildNodes.Count;
                foreach (global::System.Xml.XmlNode pozNode in pomieszczeniaNode.ChildNodes)
                {
                    progress.Step();
                    // NewRowFromBuilder below supplies the PomieszczeniaRow for this cast.
                    var row = (PomieszczeniaRow)this.NewRow();
                    row.DBID = int.Parse(pozNode.Attributes["DBID"].Value);
                    row.Opis = pozNode.Attributes["Opis"].Value;
                    this.Rows.Add(row);
                }
            }

            /// <summary>
            /// Enumerates Rows so the table can be used directly in foreach.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnOpis = base.Columns["Opis"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                // Primary key on DBID, keeping each room ID to one row.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PomieszczeniaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PomieszczeniaRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class IndeksyDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Unlike the other dictionaries, DBID here is a string, so keys compare as text: 01
            /// and 1 are different rows, and letter case counts only when the table's CaseSensitive
            /// setting is true.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnOpis;
            /// <summary>
            /// Boolean column filled from each child's Nowa attribute in FromXml.
            /// </summary>
            private global::System.Data.DataColumn columnNowy;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyDataTable() {
                this.TableName = "Indeksy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IndeksyDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NowyColumn {
                get {
                    return this.columnNowy;
                }
            }

            /// <summary>
            /// Creates a typed row, sets all three columns at once and appends it; a DBID already
            /// in the table throws ConstraintException, so a returned row is always attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyRow AddIndeksyRow(string DBID, string Opis, bool Nowy) {
                IndeksyRow rowIndeksyRow = ((IndeksyRow)(this.NewRow()));
                // Array order must match the column order made in InitClass: DBID, Opis, Nowy.
                object[] columnValuesArray = new object[] {
                        DBID,
                        Opis,
                        Nowy};
                // ItemArray assigns by position, so this array and the column order have to change
                // together.
                rowIndeksyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowIndeksyRow);
                return rowIndeksyRow;
            }

            /// <summary>
            /// Looks a row up by the primary key and returns null when no row has that DBID;
            /// Rows.Find throws without the primary key set in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndeksyRow FindByDBID(string DBID) {
                return ((IndeksyRow)(this.Rows.Find(new object[] {
                            DBID})));
            }

            /// <summary>
            /// Builds each row through AddIndeksyRow, so DBID keeps the raw attribute text with no
            /// numeric parsing, and Opis is taken as text too.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode indeksyNode, IProgress progress)
            {
                progress.Info = "Czytanie słowników - Indeksy";
                progress.Max = indeksyNode.ChildNodes.Count;
                foreach (global::System.Xml.XmlNode pozNode in indeksyNode.ChildNodes)
                {
                    progress.Step();
                    // ParseBoolAttribute turns the Nowa attribute into the value stored in Nowy.
                    AddIndeksyRow(pozNode.Attributes["DBID"].Value, pozNode.Attributes["Opis"].Value, ParseBoolAttribute(pozNode, "Nowa"));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnOpis = base.Columns["Opis"];
                this.columnNowy = base.Columns["Nowy"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // String DBID, matching the parameter types of AddIndeksyRow and FindByDBID.
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                // Nowy is the only bool column among the tables here.
                this.columnNowy = new global::System.Data.DataColumn("Nowy", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNowy);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IndeksyRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IndeksyRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class NumeracjaDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Numbering schemes with an int DBID key, Opis, an int Licznik and a string Przyklad;
            /// the elements of each scheme's format go to the Format table of the same
            /// DataSetArkusz.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;
            private global::System.Data.DataColumn columnOpis;
            private global::System.Data.DataColumn columnLicznik;
            private global::System.Data.DataColumn columnPrzyklad;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NumeracjaDataTable() {
                this.TableName = "Numeracja";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NumeracjaDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LicznikColumn {
                get {
                    return this.columnLicznik;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzykladColumn {
                get {
                    return this.columnPrzyklad;
                }
            }

            /// <summary>
            /// Reads one Numeracja row per child of numeracjaNode and, for each, one Format row per
            /// grandchild; progress counts only the scheme nodes, so the bar stays still while a
            /// scheme's format list is read.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode numeracjaNode, IProgress progress)
            {
                progress.Info = "Czytanie słowników - Numeracja";
                progress.Max = numeracjaNode.ChildNodes.Count;
                foreach (global::System.Xml.XmlNode numNode in numeracjaNode.ChildNodes)
                {
                    progress.Step();
                    var row = (NumeracjaRow)this.NewRow();
                    // DBID needs plain integer text; Licznik goes through ParseIntAttribute
                    // instead, while Opis and Przyklad are copied as text.
                    row.DBID = int.Parse(numNode.Attributes["DBID"].Value);
                    row.Opis = numNode.Attributes["Opis"].Value;
                    row.Licznik = ParseIntAttribute(numNode, "Licznik");
                    row.Przyklad = numNode.Attributes["Przyklad"].Value;
                    // The row enters the table before its children are read, so every Format row
                    // is created against a scheme already in the table.
                    this.Rows.Add(row);
                    // Each grandchild's Typ attribute, parsed as an integer, selects an element
                    // kind from the Typ constants (Licznik 0 up to Tekst 7), and its Tekst
                    // attribute is passed unchanged; the cast needs this table to sit inside a
                    // DataSetArkusz.
                    foreach (global::System.Xml.XmlNode formatNode in numNode.ChildNodes)
                        ((DataSetArkusz)this.DataSet).Format.AddFormatRow(row, ParseIntAttribute(formatNode, "Typ"), formatNode.Attributes["Tekst"].Value);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
                this.columnOpis = base.Columns["Opis"];
                this.columnLicznik = base.Columns["Licznik"];
                this.columnPrzyklad = base.Columns["Przyklad"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                // Licznik is an int column; InitClass sets no non-null rule on it or on Przyklad.
                this.columnLicznik = new global::System.Data.DataColumn("Licznik", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicznik);
                this.columnPrzyklad = new global::System.Data.DataColumn("Przyklad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzyklad);
                // DBID is the primary key here as in the other dictionaries.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnDBID}, true));
                this.columnDBID.AllowDBNull = false;
                this.columnDBID.Unique = true;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NumeracjaRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NumeracjaRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class UsunieteDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Holds DBIDs of removed entries in a single int column with no key: only a non-null
            /// value is required, so the same DBID may appear in several rows.
            /// </summary>
            private global::System.Data.DataColumn columnDBID;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsunieteDataTable() {
                this.TableName = "Usuniete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsunieteDataTable(global::System.Data.DataTable table) {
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DBIDColumn {
                get {
                    return this.columnDBID;
                }
            }

            /// <summary>
            /// Creates and appends a row holding only DBID; a DBID already present is accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsunieteRow AddUsunieteRow(int DBID) {
                UsunieteRow rowUsunieteRow = ((UsunieteRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DBID};
                rowUsunieteRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUsunieteRow);
                return rowUsunieteRow;
            }

            /// <summary>
            /// Handles one Usuniete element rather than a container, adding one row per call, so
            /// the caller loops over the elements; no progress is reported.
            /// </summary>
            public void FromXml(global::System.Xml.XmlNode usunNode)
            {
                // Non-numeric DBID text makes int.Parse throw FormatException before any row is
                // added.
                AddUsunieteRow(int.Parse(usunNode.Attributes["DBID"].Value));
            }

            /// <summary>
            /// Writes each row back as an element named Usuniete with a DBID attribute, appended
            /// directly under arkusz, the shape FromXml reads, so saving and reloading reproduces
            /// the list; an empty table writes nothing.
            /// </summary>
            public void ToXml(global::System.Xml.XmlElement arkusz, global::System.Xml.XmlDocument owner)
            {
                foreach (UsunieteRow row in this.Rows)
                {
                    // Elements come from owner, which has to be the document arkusz belongs to,
                    // because AppendChild rejects nodes created by another document.
                    var usunNode = owner.CreateElement("Usuniete");
                    usunNode.SetAttribute("DBID", row.DBID.ToString());
                    arkusz.AppendChild(usunNode);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDBID = base.Columns["DBID"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDBID = new global::System.Data.DataColumn("DBID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBID);
                // Non-null is the only rule; no Unique flag or constraint is set, unlike the
                // dictionary tables.
                this.columnDBID.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsunieteRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsunieteRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public class PDAViewDataTable : global::System.Data.DataTable {
            /// <summary>
            /// LP, StanStwierdzony and StanKsiegowy are int columns and the other six are strings;
            /// the main form clears and refills this table from Pozycje, so it holds derived data
            /// only.
            /// </summary>
            private global::System.Data.DataColumn columnLP;
            private global::System.Data.DataColumn columnStanStwierdzony;
            private global::System.Data.DataColumn columnStanKsiegowy;
            private global::System.Data.DataColumn columnNrInwent;
            private global::System.Data.DataColumn columnIndeks;
            private global::System.Data.DataColumn columnPomieszczeniePrzed;
            private global::System.Data.DataColumn columnPomieszczeniePo;
            private global::System.Data.DataColumn columnKod;
            private global::System.Data.DataColumn columnNrFab;

            /// <summary>
            /// Set up like the other tables, but PDAView gets no key, so rows stay in the order
            /// they were added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDAViewDataTable() {
                this.TableName = "PDAView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PDAViewDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn NrInwentColumn {
                get {
                    return this.columnNrInwent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndeksColumn {
                get {
                    return this.columnIndeks;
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
            public global::System.Data.DataColumn KodColumn {
                get {
                    return this.columnKod;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrFabColumn {
                get {
                    return this.columnNrFab;
                }
            }

            /// <summary>
            /// Appends one row in the column order of InitClass; with no key, a repeated LP is
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PDAViewRow AddPDAViewRow(int LP, int StanStwierdzony, int StanKsiegowy, string NrInwent, string Indeks, string PomieszczeniePrzed, string PomieszczeniePo, string Kod, string NrFab) {
                PDAViewRow rowPDAViewRow = ((PDAViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LP,
                        StanStwierdzony,
                        StanKsiegowy,
                        NrInwent,
                        Indeks,
                        PomieszczeniePrzed,
                        PomieszczeniePo,
                        Kod,
                        NrFab};
                // Values land by position, so reordering parameters or columns would put them in
                // the wrong columns.
                rowPDAViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPDAViewRow);
                return rowPDAViewRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLP = base.Columns["LP"];
                this.columnStanStwierdzony = base.Columns["StanStwierdzony"];
                this.columnStanKsiegowy = base.Columns["StanKsiegowy"];
                this.columnNrInwent = base.Columns["NrInwent"];
                this.columnIndeks = base.Columns["Indeks"];
                this.columnPomieszczeniePrzed = base.Columns["PomieszczeniePrzed"];
                this.columnPomieszczeniePo = base.Columns["PomieszczeniePo"];
                this.columnKod = base.Columns["Kod"];
                this.columnNrFab = base.Columns["NrFab"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Nine columns in the order AddPDAViewRow relies on; the main form builds one grid
                // column per entry, using the column name as header.
                this.columnLP = new global::System.Data.DataColumn("LP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLP);
                this.columnStanStwierdzony = new global::System.Data.DataColumn("StanStwierdzony", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStanStwierdzony);
                this.columnStanKsiegowy = new global::System.Data.DataColumn("StanKsiegowy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStanKsiegowy);
                this.columnNrInwent = new global::System.Data.DataColumn("NrInwent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrInwent);
                this.columnIndeks = new global::System.Data.DataColumn("Indeks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndeks);
                this.columnPomieszczeniePrzed = new global::System.Data.DataColumn("PomieszczeniePrzed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPomieszczeniePrzed);
                this.columnPomieszczeniePo = new global::System.Data.DataColumn("PomieszczeniePo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPomieszczeniePo);
                this.columnKod = new global::System.Data.DataColumn("Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKod);
                this.columnNrFab = new global::System.Data.DataColumn("NrFab", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrFab);
                // LP is the only column that rejects null; the string and other int columns accept
                // it.
                this.columnLP.AllowDBNull = false;
            }

            /// <summary>
            /// Typed row factory used by NewRow inside AddPDAViewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PDAViewRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PDAViewRow);
            }
        }
    }
}
