/*
 * Typed row classes nested in the tallaVel DataSet give named, string-typed access to the cells of
 * the _dtRiz4Grid, _dtRoozName, _dtRizTaf and _dtDaftar_Master tables. Each row reaches its owning
 * typed table and reads or writes a cell by passing one of that table's DataColumn objects to the
 * DataRow indexer. Every property getter casts the cell to string and turns the
 * InvalidCastException that a DBNull cell causes into a StrongTypingException, so callers test the
 * matching Is...Null method before reading. The Set...Null methods put DBNull back into the same
 * cell. All writes go through the base DataRow, which raises the table's column-change events and
 * tracks the row state.
 */
namespace WelriBex {
    
    
    public partial class tallaVel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _dtRiz4GridRow : global::System.Data.DataRow {

            /// <summary>
            /// Reads and writes tedad_riz_rizGrid through the table_dtRiz4Grid column object rather
            /// than by column name or ordinal, so no name lookup happens on each access. The
            /// debugger attribute here, as on every member below, marks the accessor as non-user
            /// code, so with Just My Code on the debugger steps over it instead of stopping inside.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tedad_riz_rizGrid {
                // The getter has no fallback value: a cell holding DBNull makes it throw, so call
                // Istedad_riz_rizGridNull first whenever the cell may be empty.
                get {
                    try {
                        // The direct cast succeeds for a string cell. For DBNull.Value it raises
                        // InvalidCastException, which the catch below handles. For example, a row
                        // whose column default is DBNull and whose cell was never assigned throws
                        // here.
                        return ((string)(this[this.table_dtRiz4Grid.tedad_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Rethrows as StrongTypingException and keeps the original exception as
                        // the inner one, so its stack trace is not lost. Any InvalidCastException
                        // from the cast lands here, and the message always names DBNull.
                        throw new global::System.Data.StrongTypingException("The value for column \'tedad_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                // Assigning through the DataRow indexer raises the table's ColumnChanging and
                // ColumnChanged events, and outside an edit session it moves an Unchanged row to
                // Modified, so an accepted row becomes pending again.
                set {
                    this[this.table_dtRiz4Grid.tedad_riz_rizGridColumn] = value;
                }
            }
            
            /// <summary>
            /// Same cast-and-wrap pattern as tedad_riz_rizGrid, but against vazn_riz_rizGridColumn.
            /// The stored text comes back exactly as written, with no number parsing, so any
            /// arithmetic on it is left to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_riz_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.vazn_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Like the other getters, this reports a DBNull cell as
                        // StrongTypingException; Isvazn_riz_rizGridNull is the check that avoids
                        // it.
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.vazn_riz_rizGridColumn] = value;
                }
            }
            
            /// <summary>
            /// vazn750_rizGrid is its own cell. The accessor neither validates it nor derives it
            /// from vazn_riz_rizGrid: it only stores and returns the text it is given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.vazn750_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.vazn750_rizGridColumn] = value;
                }
            }
            
            /// <summary>
            /// fee_riz_rizGrid is kept as a string, so any separators or decimal marks are whatever
            /// the writer put in, and nothing here normalises them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fee_riz_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.fee_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fee_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.fee_riz_rizGridColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter stores whatever text it receives, and the getter does not recompute
            /// total_riz_rizGrid from tedad, vazn or fee. Whoever fills the row must keep the total
            /// consistent with those cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string total_riz_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.total_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // If the total cell was never filled, reading this property throws instead
                        // of returning an empty total. Check Istotal_riz_rizGridNull first.
                        throw new global::System.Data.StrongTypingException("The value for column \'total_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.total_riz_rizGridColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the radif_rizGrid cell holds DBNull, using DataRow.IsNull with the
            /// column object. An empty cell does not make it throw, which is why it serves as the
            /// guard before any typed read of that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isradif_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.radif_rizGridColumn);
            }
            
            /// <summary>
            /// Writes Convert.DBNull, which is DBNull.Value, so Isradif_rizGridNull returns true
            /// afterwards. The write passes through the indexer like a setter, so it also raises
            /// change events and marks the row changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setradif_rizGridNull() {
                this[this.table_dtRiz4Grid.radif_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Same DBNull test as Isradif_rizGridNull, applied to onv_Kala3_rizGridColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isonv_Kala3_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.onv_Kala3_rizGridColumn);
            }
            
            /// <summary>
            /// Clears onv_Kala3_rizGrid to DBNull. Any later typed read of that cell must be
            /// guarded by Isonv_Kala3_rizGridNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setonv_Kala3_rizGridNull() {
                this[this.table_dtRiz4Grid.onv_Kala3_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when nam_taf_rizGrid holds DBNull; the test reads the cell without casting it,
            /// so it cannot raise StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_taf_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.nam_taf_rizGridColumn);
            }
            
            /// <summary>
            /// Puts DBNull into nam_taf_rizGrid through the row indexer, which counts as an edit of
            /// the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_taf_rizGridNull() {
                this[this.table_dtRiz4Grid.nam_taf_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for noe_riz_rizGrid, done through the cached column object rather than a
            /// name lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnoe_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.noe_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Resets noe_riz_rizGrid to DBNull; after this, Isnoe_riz_rizGridNull reports true
            /// until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnoe_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.noe_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for ayar_riz_rizGrid; returns false for any stored value, including text
            /// that holds no characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isayar_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.ayar_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Empties ayar_riz_rizGrid by writing DBNull, which raises the table's column-change
            /// events like any other assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setayar_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.ayar_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the tedad_riz_rizGrid getter: when this returns true, that getter would
            /// throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istedad_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.tedad_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Makes tedad_riz_rizGrid DBNull, so Istedad_riz_rizGridNull returns true and the
            /// getter throws until the property is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settedad_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.tedad_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for vazn_riz_rizGrid: a true result means the getter would fail, so branch on
            /// this before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.vazn_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Clears vazn_riz_rizGrid to DBNull through the indexer, leaving the other cells of
            /// the row untouched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.vazn_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for vazn750_rizGrid, independent of the vazn_riz_rizGrid check: either cell
            /// can be DBNull while the other holds text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.vazn750_rizGridColumn);
            }
            
            /// <summary>
            /// Writes DBNull into vazn750_rizGrid only; no other column of the row is cleared with
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_rizGridNull() {
                this[this.table_dtRiz4Grid.vazn750_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when fee_riz_rizGrid is DBNull; use it before reading fee so that an unpriced
            /// row does not throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfee_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.fee_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Sets fee_riz_rizGrid to DBNull. total_riz_rizGrid keeps its value, because nothing
            /// here links the two cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfee_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.fee_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for total_riz_rizGrid, the last cell that has both a typed getter and null
            /// helpers in this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istotal_riz_rizGridNull() {
                return this.IsNull(this.table_dtRiz4Grid.total_riz_rizGridColumn);
            }
            
            /// <summary>
            /// Clears total_riz_rizGrid. Like every Set...Null method, it goes through the indexer,
            /// so row state and change events follow the same rules as a normal assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settotal_riz_rizGridNull() {
                this[this.table_dtRiz4Grid.total_riz_rizGridColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtRoozNameRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table, cast to its typed form once in the constructor. Every accessor
            /// takes its column objects from this field instead of casting Table on each call.
            /// </summary>
            private _dtRoozNameDataTable table_dtRoozName;

            /// <summary>
            /// The constructor is internal, so only code in this assembly can create a row, given a
            /// DataRowBuilder that the owning table supplies. The base constructor binds the row to
            /// that table before the cast below reads this.Table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtRoozNameRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast needs the builder to come from a _dtRoozNameDataTable; a builder from
                // any other table type makes it throw InvalidCastException while the row is being
                // built.
                this.table_dtRoozName = ((_dtRoozNameDataTable)(this.Table));
            }
            
            /// <summary>
            /// snd_date_roozName is stored as a string, so no date parsing or calendar conversion
            /// happens here, and sorting or comparing it compares text unless the caller parses it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string snd_date_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.snd_date_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // A row with no send date reaches this throw. Callers that list such rows
                        // check Issnd_date_roozNameNull first.
                        throw new global::System.Data.StrongTypingException("The value for column \'snd_date_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.snd_date_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads onv_taf_roozName with the same cast-and-wrap pattern; the text is returned
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string onv_taf_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.onv_taf_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onv_taf_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.onv_taf_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// sharh_snd_roozName is a free-text cell. The setter stores any string, and the getter
            /// fails only for DBNull, or for a non-string value in the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_snd_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.sharh_snd_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_snd_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.sharh_snd_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// num_snd_roozName is text. A DataView sorted on this column compares strings, so "10"
            /// orders before "9" unless the caller converts the values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_snd_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.num_snd_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_snd_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.num_snd_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// bed_roozName and bes_roozName are separate string cells. Adding or netting them
            /// needs parsing by the caller, and a DBNull in either one makes its own getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.bed_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.bed_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Mirror of bed_roozName for the bes_roozName column; the two are never cross-checked
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_roozName {
                get {
                    try {
                        return ((string)(this[this.table_dtRoozName.bes_roozNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_roozName\' in table \'_dtRoozName\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRoozName.bes_roozNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for snd_date_roozName; true when the cell is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issnd_date_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.snd_date_roozNameColumn);
            }
            
            /// <summary>
            /// Writes DBNull into snd_date_roozName, which leaves the row editable but makes the
            /// date getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsnd_date_roozNameNull() {
                this[this.table_dtRoozName.snd_date_roozNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for onv_taf_roozName, read without a cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isonv_taf_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.onv_taf_roozNameColumn);
            }
            
            /// <summary>
            /// Clears onv_taf_roozName through the indexer, which raises the table's column-change
            /// events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setonv_taf_roozNameNull() {
                this[this.table_dtRoozName.onv_taf_roozNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for sharh_snd_roozName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_snd_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.sharh_snd_roozNameColumn);
            }
            
            /// <summary>
            /// Resets sharh_snd_roozName to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_snd_roozNameNull() {
                this[this.table_dtRoozName.sharh_snd_roozNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for num_snd_roozName before a typed read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_snd_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.num_snd_roozNameColumn);
            }
            
            /// <summary>
            /// Puts DBNull into num_snd_roozName; in a sorted DataView, DBNull values sort ahead of
            /// any string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_snd_roozNameNull() {
                this[this.table_dtRoozName.num_snd_roozNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for bed_roozName; use it together with Isbes_roozNameNull when both
            /// amounts are read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.bed_roozNameColumn);
            }
            
            /// <summary>
            /// Clears bed_roozName only; bes_roozName keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_roozNameNull() {
                this[this.table_dtRoozName.bed_roozNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DBNull test for bes_roozName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_roozNameNull() {
                return this.IsNull(this.table_dtRoozName.bes_roozNameColumn);
            }
            
            /// <summary>
            /// Clears bes_roozName, the last cell of this row class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_roozNameNull() {
                this[this.table_dtRoozName.bes_roozNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtRizTafRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table, cached once by the constructor and used by every accessor in
            /// this row to look up its column objects.
            /// </summary>
            private _dtRizTafDataTable table_dtRizTaf;

            /// <summary>
            /// Internal constructor given a DataRowBuilder by the owning table. The base call
            /// attaches the row, so this.Table is set before it is read below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtRizTafRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the builder belongs to a table other than
                // _dtRizTafDataTable, so a row of this type cannot exist outside that table.
                this.table_dtRizTaf = ((_dtRizTafDataTable)(this.Table));
            }
            
            /// <summary>
            /// num_snd_rizTaf is held as text, and this getter returns it unchanged or throws
            /// StrongTypingException for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_snd_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.num_snd_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_snd_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.num_snd_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// date_taf_rizTaf and time_taf_rizTaf are separate string cells. Ordering rows by when
            /// they happened needs both, compared as the caller chooses, because nothing here
            /// combines them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string date_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.date_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.date_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// num_taf_rizTaf uses the same pattern. As a string, "100" compares below "20" in any
            /// text sort.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.num_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.num_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// time_taf_rizTaf is stored as text with no time parsing; its format is whatever the
            /// writer supplied.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string time_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.time_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.time_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Free-text sharh_taf_rizTaf cell. The setter accepts any string, and only DBNull
            /// makes the getter fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.sharh_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.sharh_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// The bed and bes columns come in pairs per unit here (grm, rial, dolar, dh, eu), each
            /// a separate string cell. bed_grm_taf_rizTaf stands alone: no balance is computed from
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_grm_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bed_grm_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_grm_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bed_grm_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart of bed_grm_taf_rizTaf. Netting the two needs both cells parsed by the
            /// caller, and a DBNull in either throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_grm_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bes_grm_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_grm_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bes_grm_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// bed_rial_taf_rizTaf is text, so amounts with separators come back exactly as they
            /// were stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_rial_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bed_rial_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_rial_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bed_rial_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart of bed_rial_taf_rizTaf, with the same DBNull rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_rial_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bes_rial_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_rial_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bes_rial_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// bed_dolar_taf_rizTaf follows the same string-cell pattern as the other bed columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_dolar_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bed_dolar_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_dolar_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bed_dolar_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart of bed_dolar_taf_rizTaf; check Isbes_dolar_taf_rizTafNull before
            /// reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_dolar_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bes_dolar_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_dolar_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bes_dolar_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// bed_dh_taf_rizTaf is a string cell read through the cached column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_dh_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bed_dh_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_dh_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bed_dh_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart of bed_dh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_dh_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bes_dh_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_dh_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bes_dh_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// bed_eu_taf_rizTaf, same pattern; nothing converts between this and the other unit
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_eu_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bed_eu_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_eu_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bed_eu_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Counterpart of bed_eu_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_eu_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.bes_eu_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_eu_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.bes_eu_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// plastik_taf_rizTaf is a separate string cell and has no pairing with the bed and bes
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string plastik_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.plastik_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'plastik_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.plastik_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// sang_taf_rizTaf is a string cell with the same DBNull behaviour as every other
            /// getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sang_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.sang_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sang_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.sang_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// marjoei_taf_rizTaf is the last typed property of this row and is read and written
            /// like the rest.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string marjoei_taf_rizTaf {
                get {
                    try {
                        return ((string)(this[this.table_dtRizTaf.marjoei_taf_rizTafColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'marjoei_taf_rizTaf\' in table \'_dtRizTaf\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizTaf.marjoei_taf_rizTafColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for num_snd_rizTaf; true when the cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_snd_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.num_snd_rizTafColumn);
            }
            
            /// <summary>
            /// Clears num_snd_rizTaf to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_snd_rizTafNull() {
                this[this.table_dtRizTaf.num_snd_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for date_taf_rizTaf. A row can lack a date while still having a time, since
            /// the two cells are independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdate_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.date_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears the date cell only; time_taf_rizTaf is left as it was.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdate_taf_rizTafNull() {
                this[this.table_dtRizTaf.date_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for num_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.num_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Puts DBNull into num_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_taf_rizTafNull() {
                this[this.table_dtRizTaf.num_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for time_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istime_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.time_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears time_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settime_taf_rizTafNull() {
                this[this.table_dtRizTaf.time_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for sharh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.sharh_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Resets sharh_taf_rizTaf to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_taf_rizTafNull() {
                this[this.table_dtRizTaf.sharh_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bed_grm_taf_rizTaf. When adding up a column across rows, skipping rows
            /// where this is true avoids the getter's exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_grm_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bed_grm_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bed_grm_taf_rizTaf without touching bes_grm_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_grm_taf_rizTafNull() {
                this[this.table_dtRizTaf.bed_grm_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bes_grm_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_grm_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bes_grm_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bes_grm_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_grm_taf_rizTafNull() {
                this[this.table_dtRizTaf.bes_grm_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bed_rial_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_rial_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bed_rial_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bed_rial_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_rial_taf_rizTafNull() {
                this[this.table_dtRizTaf.bed_rial_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bes_rial_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_rial_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bes_rial_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bes_rial_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_rial_taf_rizTafNull() {
                this[this.table_dtRizTaf.bes_rial_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bed_dolar_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_dolar_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bed_dolar_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bed_dolar_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_dolar_taf_rizTafNull() {
                this[this.table_dtRizTaf.bed_dolar_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bes_dolar_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_dolar_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bes_dolar_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bes_dolar_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_dolar_taf_rizTafNull() {
                this[this.table_dtRizTaf.bes_dolar_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bed_dh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_dh_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bed_dh_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bed_dh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_dh_taf_rizTafNull() {
                this[this.table_dtRizTaf.bed_dh_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bes_dh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_dh_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bes_dh_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bes_dh_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_dh_taf_rizTafNull() {
                this[this.table_dtRizTaf.bes_dh_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bed_eu_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_eu_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bed_eu_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bed_eu_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_eu_taf_rizTafNull() {
                this[this.table_dtRizTaf.bed_eu_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for bes_eu_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_eu_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.bes_eu_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears bes_eu_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_eu_taf_rizTafNull() {
                this[this.table_dtRizTaf.bes_eu_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for plastik_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isplastik_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.plastik_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears plastik_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setplastik_taf_rizTafNull() {
                this[this.table_dtRizTaf.plastik_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for sang_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issang_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.sang_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears sang_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsang_taf_rizTafNull() {
                this[this.table_dtRizTaf.sang_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for marjoei_taf_rizTaf.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismarjoei_taf_rizTafNull() {
                return this.IsNull(this.table_dtRizTaf.marjoei_taf_rizTafColumn);
            }
            
            /// <summary>
            /// Clears marjoei_taf_rizTaf. Like every Set...Null method, this edits the row, so an
            /// accepted row shows up as Modified again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmarjoei_taf_rizTafNull() {
                this[this.table_dtRizTaf.marjoei_taf_rizTafColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtDaftar_MasterRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed owning table for this row, filled by the constructor below. In the code here
            /// this row class declares no typed column accessors of its own.
            /// </summary>
            private _dtDaftar_MasterDataTable table_dtDaftar_Master;

            /// <summary>
            /// Internal constructor that receives its DataRowBuilder from the owning table, like
            /// the other row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtDaftar_MasterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table as _dtDaftar_MasterDataTable; a builder from any other
                // table type makes this cast throw InvalidCastException.
                this.table_dtDaftar_Master = ((_dtDaftar_MasterDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
