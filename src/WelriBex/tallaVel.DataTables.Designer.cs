// The rest of the typed DataSet tallaVel: its constructor and the three tables the send screen
// (AriaSnd/Insert/AriaSndIns.cs) uses, the table classes whose rows the other pieces declare, the
// members missing from _dtTaraz_MasterDataTable and _dtFactorRow, and the row-change event types.
// All columns are text, as the rows' accessors read them; only the members used are here.
#pragma warning disable 1591

namespace WelriBex {
    
    public partial class tallaVel : global::System.Data.DataSet {
        
        private _dtRizFacDataTable table_dtRizFac;
        
        private _dtRiz4GridDataTable table_dtRiz4Grid;
        
        private _dtRizTafDataTable table_dtRizTaf;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tallaVel() {
            this.BeginInit();
            this.DataSetName = "tallaVel";
            this.table_dtRizFac = new _dtRizFacDataTable();
            base.Tables.Add(this.table_dtRizFac);
            this.table_dtRiz4Grid = new _dtRiz4GridDataTable();
            base.Tables.Add(this.table_dtRiz4Grid);
            this.table_dtRizTaf = new _dtRizTafDataTable();
            base.Tables.Add(this.table_dtRizTaf);
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public _dtRizFacDataTable _dtRizFac {
            get {
                return this.table_dtRizFac;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public _dtRiz4GridDataTable _dtRiz4Grid {
            get {
                return this.table_dtRiz4Grid;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public _dtRizTafDataTable _dtRizTaf {
            get {
                return this.table_dtRizTaf;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtFactorDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_snd_fac;
            private global::System.Data.DataColumn columnshomare_snd_fac;
            private global::System.Data.DataColumn columnnum_hesab_fac;
            private global::System.Data.DataColumn columnnam_hesab_fac;
            private global::System.Data.DataColumn columnsharh_snd_fac;
            private global::System.Data.DataColumn columnvazn_fac;
            private global::System.Data.DataColumn columnvazn_mabna_fac;
            private global::System.Data.DataColumn columngheimat_fac;
            private global::System.Data.DataColumn columnsang_fac;
            private global::System.Data.DataColumn columnpelastik_fac;
            private global::System.Data.DataColumn columndate_snd_fac;
            private global::System.Data.DataColumn columntime_snd_fac;
            private global::System.Data.DataColumn columnmande_gr_ghabl_fac;
            private global::System.Data.DataColumn columnmande_rial_ghabl_fac;
            private global::System.Data.DataColumn columnmande_gr_fac;
            private global::System.Data.DataColumn columnmande_rial_fac;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtFactorDataTable() {
                this.TableName = "_dtFactor";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_snd_facColumn {
                get {
                    return this.columnnum_snd_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shomare_snd_facColumn {
                get {
                    return this.columnshomare_snd_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_hesab_facColumn {
                get {
                    return this.columnnum_hesab_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_hesab_facColumn {
                get {
                    return this.columnnam_hesab_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_snd_facColumn {
                get {
                    return this.columnsharh_snd_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_facColumn {
                get {
                    return this.columnvazn_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_mabna_facColumn {
                get {
                    return this.columnvazn_mabna_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gheimat_facColumn {
                get {
                    return this.columngheimat_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sang_facColumn {
                get {
                    return this.columnsang_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pelastik_facColumn {
                get {
                    return this.columnpelastik_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn date_snd_facColumn {
                get {
                    return this.columndate_snd_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn time_snd_facColumn {
                get {
                    return this.columntime_snd_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mande_gr_ghabl_facColumn {
                get {
                    return this.columnmande_gr_ghabl_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mande_rial_ghabl_facColumn {
                get {
                    return this.columnmande_rial_ghabl_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mande_gr_facColumn {
                get {
                    return this.columnmande_gr_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mande_rial_facColumn {
                get {
                    return this.columnmande_rial_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtFactorRow this[int index] {
                get {
                    return ((_dtFactorRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtFactorDataTable cln = ((_dtFactorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtFactorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_snd_fac = base.Columns["num_snd_fac"];
                this.columnshomare_snd_fac = base.Columns["shomare_snd_fac"];
                this.columnnum_hesab_fac = base.Columns["num_hesab_fac"];
                this.columnnam_hesab_fac = base.Columns["nam_hesab_fac"];
                this.columnsharh_snd_fac = base.Columns["sharh_snd_fac"];
                this.columnvazn_fac = base.Columns["vazn_fac"];
                this.columnvazn_mabna_fac = base.Columns["vazn_mabna_fac"];
                this.columngheimat_fac = base.Columns["gheimat_fac"];
                this.columnsang_fac = base.Columns["sang_fac"];
                this.columnpelastik_fac = base.Columns["pelastik_fac"];
                this.columndate_snd_fac = base.Columns["date_snd_fac"];
                this.columntime_snd_fac = base.Columns["time_snd_fac"];
                this.columnmande_gr_ghabl_fac = base.Columns["mande_gr_ghabl_fac"];
                this.columnmande_rial_ghabl_fac = base.Columns["mande_rial_ghabl_fac"];
                this.columnmande_gr_fac = base.Columns["mande_gr_fac"];
                this.columnmande_rial_fac = base.Columns["mande_rial_fac"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_snd_fac = new global::System.Data.DataColumn("num_snd_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_snd_fac);
                this.columnshomare_snd_fac = new global::System.Data.DataColumn("shomare_snd_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshomare_snd_fac);
                this.columnnum_hesab_fac = new global::System.Data.DataColumn("num_hesab_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_hesab_fac);
                this.columnnam_hesab_fac = new global::System.Data.DataColumn("nam_hesab_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_hesab_fac);
                this.columnsharh_snd_fac = new global::System.Data.DataColumn("sharh_snd_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_snd_fac);
                this.columnvazn_fac = new global::System.Data.DataColumn("vazn_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_fac);
                this.columnvazn_mabna_fac = new global::System.Data.DataColumn("vazn_mabna_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_mabna_fac);
                this.columngheimat_fac = new global::System.Data.DataColumn("gheimat_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngheimat_fac);
                this.columnsang_fac = new global::System.Data.DataColumn("sang_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsang_fac);
                this.columnpelastik_fac = new global::System.Data.DataColumn("pelastik_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpelastik_fac);
                this.columndate_snd_fac = new global::System.Data.DataColumn("date_snd_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_snd_fac);
                this.columntime_snd_fac = new global::System.Data.DataColumn("time_snd_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime_snd_fac);
                this.columnmande_gr_ghabl_fac = new global::System.Data.DataColumn("mande_gr_ghabl_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande_gr_ghabl_fac);
                this.columnmande_rial_ghabl_fac = new global::System.Data.DataColumn("mande_rial_ghabl_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande_rial_ghabl_fac);
                this.columnmande_gr_fac = new global::System.Data.DataColumn("mande_gr_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande_gr_fac);
                this.columnmande_rial_fac = new global::System.Data.DataColumn("mande_rial_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande_rial_fac);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtFactorRow New_dtFactorRow() {
                return ((_dtFactorRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtFactorRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtFactorRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtRizFacDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnradif_riz_fac;
            private global::System.Data.DataColumn columnnum_kala_riz_fac;
            private global::System.Data.DataColumn columnonv_kala_riz_fac;
            private global::System.Data.DataColumn columnsharh_kala_riz_fac;
            private global::System.Data.DataColumn columnnum_hesab1_riz_fac;
            private global::System.Data.DataColumn columnnum_hesab2_riz_fac;
            private global::System.Data.DataColumn columnnam_hesab1_riz_fac;
            private global::System.Data.DataColumn columnnam_hesab2_riz_fac;
            private global::System.Data.DataColumn columndate_snd_riz_fac;
            private global::System.Data.DataColumn columndate_snd2_riz_fac;
            private global::System.Data.DataColumn columntime_snd_riz_fac;
            private global::System.Data.DataColumn columngheimat_riz_fac;
            private global::System.Data.DataColumn columnnoe_amaliat_riz_fac;
            private global::System.Data.DataColumn columnnoe_amaliat_cod_riz_fac;
            private global::System.Data.DataColumn columnayar_riz_fac;
            private global::System.Data.DataColumn columntedad_riz_fac;
            private global::System.Data.DataColumn columnvazn_riz_fac;
            private global::System.Data.DataColumn columnvazn_mabna_riz_fac;
            private global::System.Data.DataColumn columnojrat_riz_fac;
            private global::System.Data.DataColumn columnmablagh_riz_fac;
            private global::System.Data.DataColumn columnpelastik_riz_fac;
            private global::System.Data.DataColumn columnsang_riz_fac;
            private global::System.Data.DataColumn columnnum_snd_riz_fac;
            private global::System.Data.DataColumn columnnum_factor_riz_fac;
            private global::System.Data.DataColumn columnsharh_snd_riz_fac;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizFacDataTable() {
                this.TableName = "_dtRizFac";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radif_riz_facColumn {
                get {
                    return this.columnradif_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_kala_riz_facColumn {
                get {
                    return this.columnnum_kala_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onv_kala_riz_facColumn {
                get {
                    return this.columnonv_kala_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_kala_riz_facColumn {
                get {
                    return this.columnsharh_kala_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_hesab1_riz_facColumn {
                get {
                    return this.columnnum_hesab1_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_hesab2_riz_facColumn {
                get {
                    return this.columnnum_hesab2_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_hesab1_riz_facColumn {
                get {
                    return this.columnnam_hesab1_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_hesab2_riz_facColumn {
                get {
                    return this.columnnam_hesab2_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn date_snd_riz_facColumn {
                get {
                    return this.columndate_snd_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn date_snd2_riz_facColumn {
                get {
                    return this.columndate_snd2_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn time_snd_riz_facColumn {
                get {
                    return this.columntime_snd_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gheimat_riz_facColumn {
                get {
                    return this.columngheimat_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noe_amaliat_riz_facColumn {
                get {
                    return this.columnnoe_amaliat_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noe_amaliat_cod_riz_facColumn {
                get {
                    return this.columnnoe_amaliat_cod_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ayar_riz_facColumn {
                get {
                    return this.columnayar_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tedad_riz_facColumn {
                get {
                    return this.columntedad_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_riz_facColumn {
                get {
                    return this.columnvazn_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_mabna_riz_facColumn {
                get {
                    return this.columnvazn_mabna_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ojrat_riz_facColumn {
                get {
                    return this.columnojrat_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mablagh_riz_facColumn {
                get {
                    return this.columnmablagh_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pelastik_riz_facColumn {
                get {
                    return this.columnpelastik_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sang_riz_facColumn {
                get {
                    return this.columnsang_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_snd_riz_facColumn {
                get {
                    return this.columnnum_snd_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_factor_riz_facColumn {
                get {
                    return this.columnnum_factor_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_snd_riz_facColumn {
                get {
                    return this.columnsharh_snd_riz_fac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizFacRow this[int index] {
                get {
                    return ((_dtRizFacRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtRizFacDataTable cln = ((_dtRizFacDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtRizFacDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnradif_riz_fac = base.Columns["radif_riz_fac"];
                this.columnnum_kala_riz_fac = base.Columns["num_kala_riz_fac"];
                this.columnonv_kala_riz_fac = base.Columns["onv_kala_riz_fac"];
                this.columnsharh_kala_riz_fac = base.Columns["sharh_kala_riz_fac"];
                this.columnnum_hesab1_riz_fac = base.Columns["num_hesab1_riz_fac"];
                this.columnnum_hesab2_riz_fac = base.Columns["num_hesab2_riz_fac"];
                this.columnnam_hesab1_riz_fac = base.Columns["nam_hesab1_riz_fac"];
                this.columnnam_hesab2_riz_fac = base.Columns["nam_hesab2_riz_fac"];
                this.columndate_snd_riz_fac = base.Columns["date_snd_riz_fac"];
                this.columndate_snd2_riz_fac = base.Columns["date_snd2_riz_fac"];
                this.columntime_snd_riz_fac = base.Columns["time_snd_riz_fac"];
                this.columngheimat_riz_fac = base.Columns["gheimat_riz_fac"];
                this.columnnoe_amaliat_riz_fac = base.Columns["noe_amaliat_riz_fac"];
                this.columnnoe_amaliat_cod_riz_fac = base.Columns["noe_amaliat_cod_riz_fac"];
                this.columnayar_riz_fac = base.Columns["ayar_riz_fac"];
                this.columntedad_riz_fac = base.Columns["tedad_riz_fac"];
                this.columnvazn_riz_fac = base.Columns["vazn_riz_fac"];
                this.columnvazn_mabna_riz_fac = base.Columns["vazn_mabna_riz_fac"];
                this.columnojrat_riz_fac = base.Columns["ojrat_riz_fac"];
                this.columnmablagh_riz_fac = base.Columns["mablagh_riz_fac"];
                this.columnpelastik_riz_fac = base.Columns["pelastik_riz_fac"];
                this.columnsang_riz_fac = base.Columns["sang_riz_fac"];
                this.columnnum_snd_riz_fac = base.Columns["num_snd_riz_fac"];
                this.columnnum_factor_riz_fac = base.Columns["num_factor_riz_fac"];
                this.columnsharh_snd_riz_fac = base.Columns["sharh_snd_riz_fac"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnradif_riz_fac = new global::System.Data.DataColumn("radif_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_riz_fac);
                this.columnnum_kala_riz_fac = new global::System.Data.DataColumn("num_kala_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_kala_riz_fac);
                this.columnonv_kala_riz_fac = new global::System.Data.DataColumn("onv_kala_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonv_kala_riz_fac);
                this.columnsharh_kala_riz_fac = new global::System.Data.DataColumn("sharh_kala_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_kala_riz_fac);
                this.columnnum_hesab1_riz_fac = new global::System.Data.DataColumn("num_hesab1_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_hesab1_riz_fac);
                this.columnnum_hesab2_riz_fac = new global::System.Data.DataColumn("num_hesab2_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_hesab2_riz_fac);
                this.columnnam_hesab1_riz_fac = new global::System.Data.DataColumn("nam_hesab1_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_hesab1_riz_fac);
                this.columnnam_hesab2_riz_fac = new global::System.Data.DataColumn("nam_hesab2_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_hesab2_riz_fac);
                this.columndate_snd_riz_fac = new global::System.Data.DataColumn("date_snd_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_snd_riz_fac);
                this.columndate_snd2_riz_fac = new global::System.Data.DataColumn("date_snd2_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_snd2_riz_fac);
                this.columntime_snd_riz_fac = new global::System.Data.DataColumn("time_snd_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime_snd_riz_fac);
                this.columngheimat_riz_fac = new global::System.Data.DataColumn("gheimat_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngheimat_riz_fac);
                this.columnnoe_amaliat_riz_fac = new global::System.Data.DataColumn("noe_amaliat_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoe_amaliat_riz_fac);
                this.columnnoe_amaliat_cod_riz_fac = new global::System.Data.DataColumn("noe_amaliat_cod_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoe_amaliat_cod_riz_fac);
                this.columnayar_riz_fac = new global::System.Data.DataColumn("ayar_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnayar_riz_fac);
                this.columntedad_riz_fac = new global::System.Data.DataColumn("tedad_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntedad_riz_fac);
                this.columnvazn_riz_fac = new global::System.Data.DataColumn("vazn_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_riz_fac);
                this.columnvazn_mabna_riz_fac = new global::System.Data.DataColumn("vazn_mabna_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_mabna_riz_fac);
                this.columnojrat_riz_fac = new global::System.Data.DataColumn("ojrat_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnojrat_riz_fac);
                this.columnmablagh_riz_fac = new global::System.Data.DataColumn("mablagh_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablagh_riz_fac);
                this.columnpelastik_riz_fac = new global::System.Data.DataColumn("pelastik_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpelastik_riz_fac);
                this.columnsang_riz_fac = new global::System.Data.DataColumn("sang_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsang_riz_fac);
                this.columnnum_snd_riz_fac = new global::System.Data.DataColumn("num_snd_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_snd_riz_fac);
                this.columnnum_factor_riz_fac = new global::System.Data.DataColumn("num_factor_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_factor_riz_fac);
                this.columnsharh_snd_riz_fac = new global::System.Data.DataColumn("sharh_snd_riz_fac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_snd_riz_fac);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizFacRow New_dtRizFacRow() {
                return ((_dtRizFacRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtRizFacRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtRizFacRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtModatDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnsharh_modat;
            private global::System.Data.DataColumn columnmodat_modat;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtModatDataTable() {
                this.TableName = "_dtModat";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_modatColumn {
                get {
                    return this.columnsharh_modat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modat_modatColumn {
                get {
                    return this.columnmodat_modat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtModatRow this[int index] {
                get {
                    return ((_dtModatRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtModatDataTable cln = ((_dtModatDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtModatDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsharh_modat = base.Columns["sharh_modat"];
                this.columnmodat_modat = base.Columns["modat_modat"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsharh_modat = new global::System.Data.DataColumn("sharh_modat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_modat);
                this.columnmodat_modat = new global::System.Data.DataColumn("modat_modat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodat_modat);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtModatRow New_dtModatRow() {
                return ((_dtModatRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtModatRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtModatRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtTarazDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_hesab_taraz;
            private global::System.Data.DataColumn columnnam_hesab_taraz;
            private global::System.Data.DataColumn columnbed_taraz;
            private global::System.Data.DataColumn columnbes_taraz;
            private global::System.Data.DataColumn columnmbed_taraz;
            private global::System.Data.DataColumn columnmbes_taraz;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTarazDataTable() {
                this.TableName = "_dtTaraz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_hesab_tarazColumn {
                get {
                    return this.columnnum_hesab_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_hesab_tarazColumn {
                get {
                    return this.columnnam_hesab_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_tarazColumn {
                get {
                    return this.columnbed_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_tarazColumn {
                get {
                    return this.columnbes_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mbed_tarazColumn {
                get {
                    return this.columnmbed_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mbes_tarazColumn {
                get {
                    return this.columnmbes_taraz;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTarazRow this[int index] {
                get {
                    return ((_dtTarazRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtTarazDataTable cln = ((_dtTarazDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtTarazDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_hesab_taraz = base.Columns["num_hesab_taraz"];
                this.columnnam_hesab_taraz = base.Columns["nam_hesab_taraz"];
                this.columnbed_taraz = base.Columns["bed_taraz"];
                this.columnbes_taraz = base.Columns["bes_taraz"];
                this.columnmbed_taraz = base.Columns["mbed_taraz"];
                this.columnmbes_taraz = base.Columns["mbes_taraz"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_hesab_taraz = new global::System.Data.DataColumn("num_hesab_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_hesab_taraz);
                this.columnnam_hesab_taraz = new global::System.Data.DataColumn("nam_hesab_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_hesab_taraz);
                this.columnbed_taraz = new global::System.Data.DataColumn("bed_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_taraz);
                this.columnbes_taraz = new global::System.Data.DataColumn("bes_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_taraz);
                this.columnmbed_taraz = new global::System.Data.DataColumn("mbed_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmbed_taraz);
                this.columnmbes_taraz = new global::System.Data.DataColumn("mbes_taraz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmbes_taraz);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTarazRow New_dtTarazRow() {
                return ((_dtTarazRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtTarazRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtTarazRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtCheksDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_chek_cheks;
            private global::System.Data.DataColumn columnnum_raft1_cheks;
            private global::System.Data.DataColumn columnnum_barg1_cheks;
            private global::System.Data.DataColumn columnnum_raft2_cheks;
            private global::System.Data.DataColumn columnvalid_cheks;
            private global::System.Data.DataColumn columnsarresid2_cheks;
            private global::System.Data.DataColumn columnnum_taf_cheks;
            private global::System.Data.DataColumn columnmablagh_cheks;
            private global::System.Data.DataColumn columnsharh_cheks;
            private global::System.Data.DataColumn columnkarmozd_cheks;
            private global::System.Data.DataColumn columndarsad_cheks;
            private global::System.Data.DataColumn columnstate_cheks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksDataTable() {
                this.TableName = "_dtCheks";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_chek_cheksColumn {
                get {
                    return this.columnnum_chek_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_raft1_cheksColumn {
                get {
                    return this.columnnum_raft1_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_barg1_cheksColumn {
                get {
                    return this.columnnum_barg1_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_raft2_cheksColumn {
                get {
                    return this.columnnum_raft2_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn valid_cheksColumn {
                get {
                    return this.columnvalid_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarresid2_cheksColumn {
                get {
                    return this.columnsarresid2_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_taf_cheksColumn {
                get {
                    return this.columnnum_taf_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mablagh_cheksColumn {
                get {
                    return this.columnmablagh_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_cheksColumn {
                get {
                    return this.columnsharh_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn karmozd_cheksColumn {
                get {
                    return this.columnkarmozd_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn darsad_cheksColumn {
                get {
                    return this.columndarsad_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn state_cheksColumn {
                get {
                    return this.columnstate_cheks;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksRow this[int index] {
                get {
                    return ((_dtCheksRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtCheksDataTable cln = ((_dtCheksDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtCheksDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_chek_cheks = base.Columns["num_chek_cheks"];
                this.columnnum_raft1_cheks = base.Columns["num_raft1_cheks"];
                this.columnnum_barg1_cheks = base.Columns["num_barg1_cheks"];
                this.columnnum_raft2_cheks = base.Columns["num_raft2_cheks"];
                this.columnvalid_cheks = base.Columns["valid_cheks"];
                this.columnsarresid2_cheks = base.Columns["sarresid2_cheks"];
                this.columnnum_taf_cheks = base.Columns["num_taf_cheks"];
                this.columnmablagh_cheks = base.Columns["mablagh_cheks"];
                this.columnsharh_cheks = base.Columns["sharh_cheks"];
                this.columnkarmozd_cheks = base.Columns["karmozd_cheks"];
                this.columndarsad_cheks = base.Columns["darsad_cheks"];
                this.columnstate_cheks = base.Columns["state_cheks"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_chek_cheks = new global::System.Data.DataColumn("num_chek_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_chek_cheks);
                this.columnnum_raft1_cheks = new global::System.Data.DataColumn("num_raft1_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_raft1_cheks);
                this.columnnum_barg1_cheks = new global::System.Data.DataColumn("num_barg1_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_barg1_cheks);
                this.columnnum_raft2_cheks = new global::System.Data.DataColumn("num_raft2_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_raft2_cheks);
                this.columnvalid_cheks = new global::System.Data.DataColumn("valid_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalid_cheks);
                this.columnsarresid2_cheks = new global::System.Data.DataColumn("sarresid2_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarresid2_cheks);
                this.columnnum_taf_cheks = new global::System.Data.DataColumn("num_taf_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_taf_cheks);
                this.columnmablagh_cheks = new global::System.Data.DataColumn("mablagh_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablagh_cheks);
                this.columnsharh_cheks = new global::System.Data.DataColumn("sharh_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_cheks);
                this.columnkarmozd_cheks = new global::System.Data.DataColumn("karmozd_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkarmozd_cheks);
                this.columndarsad_cheks = new global::System.Data.DataColumn("darsad_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndarsad_cheks);
                this.columnstate_cheks = new global::System.Data.DataColumn("state_cheks", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstate_cheks);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksRow New_dtCheksRow() {
                return ((_dtCheksRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtCheksRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtCheksRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtCheksGridDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_chek_grid;
            private global::System.Data.DataColumn columnsarresid_grid;
            private global::System.Data.DataColumn columnnam_taf_grid;
            private global::System.Data.DataColumn columnbank_grid;
            private global::System.Data.DataColumn columnshobe_grid;
            private global::System.Data.DataColumn columnsho_hesab_grid;
            private global::System.Data.DataColumn columnmablagh_grid;
            private global::System.Data.DataColumn columnvaziat_grid;
            private global::System.Data.DataColumn columnnum_raft1_grid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksGridDataTable() {
                this.TableName = "_dtCheksGrid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_chek_gridColumn {
                get {
                    return this.columnnum_chek_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarresid_gridColumn {
                get {
                    return this.columnsarresid_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_taf_gridColumn {
                get {
                    return this.columnnam_taf_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bank_gridColumn {
                get {
                    return this.columnbank_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn shobe_gridColumn {
                get {
                    return this.columnshobe_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sho_hesab_gridColumn {
                get {
                    return this.columnsho_hesab_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mablagh_gridColumn {
                get {
                    return this.columnmablagh_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vaziat_gridColumn {
                get {
                    return this.columnvaziat_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_raft1_gridColumn {
                get {
                    return this.columnnum_raft1_grid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksGridRow this[int index] {
                get {
                    return ((_dtCheksGridRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtCheksGridDataTable cln = ((_dtCheksGridDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtCheksGridDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_chek_grid = base.Columns["num_chek_grid"];
                this.columnsarresid_grid = base.Columns["sarresid_grid"];
                this.columnnam_taf_grid = base.Columns["nam_taf_grid"];
                this.columnbank_grid = base.Columns["bank_grid"];
                this.columnshobe_grid = base.Columns["shobe_grid"];
                this.columnsho_hesab_grid = base.Columns["sho_hesab_grid"];
                this.columnmablagh_grid = base.Columns["mablagh_grid"];
                this.columnvaziat_grid = base.Columns["vaziat_grid"];
                this.columnnum_raft1_grid = base.Columns["num_raft1_grid"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_chek_grid = new global::System.Data.DataColumn("num_chek_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_chek_grid);
                this.columnsarresid_grid = new global::System.Data.DataColumn("sarresid_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarresid_grid);
                this.columnnam_taf_grid = new global::System.Data.DataColumn("nam_taf_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_taf_grid);
                this.columnbank_grid = new global::System.Data.DataColumn("bank_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbank_grid);
                this.columnshobe_grid = new global::System.Data.DataColumn("shobe_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnshobe_grid);
                this.columnsho_hesab_grid = new global::System.Data.DataColumn("sho_hesab_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsho_hesab_grid);
                this.columnmablagh_grid = new global::System.Data.DataColumn("mablagh_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmablagh_grid);
                this.columnvaziat_grid = new global::System.Data.DataColumn("vaziat_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvaziat_grid);
                this.columnnum_raft1_grid = new global::System.Data.DataColumn("num_raft1_grid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_raft1_grid);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksGridRow New_dtCheksGridRow() {
                return ((_dtCheksGridRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtCheksGridRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtCheksGridRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtRiz4GridDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnradif_rizGrid;
            private global::System.Data.DataColumn columnonv_Kala3_rizGrid;
            private global::System.Data.DataColumn columnnam_taf_rizGrid;
            private global::System.Data.DataColumn columnnoe_riz_rizGrid;
            private global::System.Data.DataColumn columnayar_riz_rizGrid;
            private global::System.Data.DataColumn columntedad_riz_rizGrid;
            private global::System.Data.DataColumn columnvazn_riz_rizGrid;
            private global::System.Data.DataColumn columnvazn750_rizGrid;
            private global::System.Data.DataColumn columnfee_riz_rizGrid;
            private global::System.Data.DataColumn columntotal_riz_rizGrid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRiz4GridDataTable() {
                this.TableName = "_dtRiz4Grid";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radif_rizGridColumn {
                get {
                    return this.columnradif_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onv_Kala3_rizGridColumn {
                get {
                    return this.columnonv_Kala3_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_taf_rizGridColumn {
                get {
                    return this.columnnam_taf_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noe_riz_rizGridColumn {
                get {
                    return this.columnnoe_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ayar_riz_rizGridColumn {
                get {
                    return this.columnayar_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tedad_riz_rizGridColumn {
                get {
                    return this.columntedad_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_riz_rizGridColumn {
                get {
                    return this.columnvazn_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_rizGridColumn {
                get {
                    return this.columnvazn750_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fee_riz_rizGridColumn {
                get {
                    return this.columnfee_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn total_riz_rizGridColumn {
                get {
                    return this.columntotal_riz_rizGrid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRiz4GridRow this[int index] {
                get {
                    return ((_dtRiz4GridRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtRiz4GridDataTable cln = ((_dtRiz4GridDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtRiz4GridDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnradif_rizGrid = base.Columns["radif_rizGrid"];
                this.columnonv_Kala3_rizGrid = base.Columns["onv_Kala3_rizGrid"];
                this.columnnam_taf_rizGrid = base.Columns["nam_taf_rizGrid"];
                this.columnnoe_riz_rizGrid = base.Columns["noe_riz_rizGrid"];
                this.columnayar_riz_rizGrid = base.Columns["ayar_riz_rizGrid"];
                this.columntedad_riz_rizGrid = base.Columns["tedad_riz_rizGrid"];
                this.columnvazn_riz_rizGrid = base.Columns["vazn_riz_rizGrid"];
                this.columnvazn750_rizGrid = base.Columns["vazn750_rizGrid"];
                this.columnfee_riz_rizGrid = base.Columns["fee_riz_rizGrid"];
                this.columntotal_riz_rizGrid = base.Columns["total_riz_rizGrid"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnradif_rizGrid = new global::System.Data.DataColumn("radif_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_rizGrid);
                this.columnonv_Kala3_rizGrid = new global::System.Data.DataColumn("onv_Kala3_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonv_Kala3_rizGrid);
                this.columnnam_taf_rizGrid = new global::System.Data.DataColumn("nam_taf_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_taf_rizGrid);
                this.columnnoe_riz_rizGrid = new global::System.Data.DataColumn("noe_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnoe_riz_rizGrid);
                this.columnayar_riz_rizGrid = new global::System.Data.DataColumn("ayar_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnayar_riz_rizGrid);
                this.columntedad_riz_rizGrid = new global::System.Data.DataColumn("tedad_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntedad_riz_rizGrid);
                this.columnvazn_riz_rizGrid = new global::System.Data.DataColumn("vazn_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_riz_rizGrid);
                this.columnvazn750_rizGrid = new global::System.Data.DataColumn("vazn750_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_rizGrid);
                this.columnfee_riz_rizGrid = new global::System.Data.DataColumn("fee_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfee_riz_rizGrid);
                this.columntotal_riz_rizGrid = new global::System.Data.DataColumn("total_riz_rizGrid", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_riz_rizGrid);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRiz4GridRow New_dtRiz4GridRow() {
                return ((_dtRiz4GridRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtRiz4GridRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtRiz4GridRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtDaftar_MasterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnonvan_daftar_mast;
            private global::System.Data.DataColumn columncod_hesab_daftar_mast;
            private global::System.Data.DataColumn columnnam_hesab_daftar_mast;
            private global::System.Data.DataColumn columnsharh_daftar_mast;
            private global::System.Data.DataColumn columntar1_daftar_mast;
            private global::System.Data.DataColumn columntar2_daftar_mast;
            private global::System.Data.DataColumn columnmyangin_daftar_mast;
            private global::System.Data.DataColumn columnbed_daftar_mast;
            private global::System.Data.DataColumn columnbes_daftar_mast;
            private global::System.Data.DataColumn columntashkhis_daftar_mast;
            private global::System.Data.DataColumn columnmande_daftar_mast;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtDaftar_MasterDataTable() {
                this.TableName = "_dtDaftar_Master";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onvan_daftar_mastColumn {
                get {
                    return this.columnonvan_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cod_hesab_daftar_mastColumn {
                get {
                    return this.columncod_hesab_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_hesab_daftar_mastColumn {
                get {
                    return this.columnnam_hesab_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_daftar_mastColumn {
                get {
                    return this.columnsharh_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar1_daftar_mastColumn {
                get {
                    return this.columntar1_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar2_daftar_mastColumn {
                get {
                    return this.columntar2_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn myangin_daftar_mastColumn {
                get {
                    return this.columnmyangin_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_daftar_mastColumn {
                get {
                    return this.columnbed_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_daftar_mastColumn {
                get {
                    return this.columnbes_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tashkhis_daftar_mastColumn {
                get {
                    return this.columntashkhis_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mande_daftar_mastColumn {
                get {
                    return this.columnmande_daftar_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtDaftar_MasterRow this[int index] {
                get {
                    return ((_dtDaftar_MasterRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtDaftar_MasterDataTable cln = ((_dtDaftar_MasterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtDaftar_MasterDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnonvan_daftar_mast = base.Columns["onvan_daftar_mast"];
                this.columncod_hesab_daftar_mast = base.Columns["cod_hesab_daftar_mast"];
                this.columnnam_hesab_daftar_mast = base.Columns["nam_hesab_daftar_mast"];
                this.columnsharh_daftar_mast = base.Columns["sharh_daftar_mast"];
                this.columntar1_daftar_mast = base.Columns["tar1_daftar_mast"];
                this.columntar2_daftar_mast = base.Columns["tar2_daftar_mast"];
                this.columnmyangin_daftar_mast = base.Columns["myangin_daftar_mast"];
                this.columnbed_daftar_mast = base.Columns["bed_daftar_mast"];
                this.columnbes_daftar_mast = base.Columns["bes_daftar_mast"];
                this.columntashkhis_daftar_mast = base.Columns["tashkhis_daftar_mast"];
                this.columnmande_daftar_mast = base.Columns["mande_daftar_mast"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonvan_daftar_mast = new global::System.Data.DataColumn("onvan_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvan_daftar_mast);
                this.columncod_hesab_daftar_mast = new global::System.Data.DataColumn("cod_hesab_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncod_hesab_daftar_mast);
                this.columnnam_hesab_daftar_mast = new global::System.Data.DataColumn("nam_hesab_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_hesab_daftar_mast);
                this.columnsharh_daftar_mast = new global::System.Data.DataColumn("sharh_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_daftar_mast);
                this.columntar1_daftar_mast = new global::System.Data.DataColumn("tar1_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar1_daftar_mast);
                this.columntar2_daftar_mast = new global::System.Data.DataColumn("tar2_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar2_daftar_mast);
                this.columnmyangin_daftar_mast = new global::System.Data.DataColumn("myangin_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmyangin_daftar_mast);
                this.columnbed_daftar_mast = new global::System.Data.DataColumn("bed_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_daftar_mast);
                this.columnbes_daftar_mast = new global::System.Data.DataColumn("bes_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_daftar_mast);
                this.columntashkhis_daftar_mast = new global::System.Data.DataColumn("tashkhis_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntashkhis_daftar_mast);
                this.columnmande_daftar_mast = new global::System.Data.DataColumn("mande_daftar_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande_daftar_mast);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtDaftar_MasterRow New_dtDaftar_MasterRow() {
                return ((_dtDaftar_MasterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtDaftar_MasterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtDaftar_MasterRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtSumKardxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnvazn_motofareghe_sumKardx;
            private global::System.Data.DataColumn columnvazn750_motofareghe_sumKardx;
            private global::System.Data.DataColumn columnvazn_abshode_sumKardx;
            private global::System.Data.DataColumn columnvazn750_abshode_sumKardx;
            private global::System.Data.DataColumn columnvazn_kar_sumKardx;
            private global::System.Data.DataColumn columnvazn750_kar_sumKardx;
            private global::System.Data.DataColumn columnvazn_kargah_sumKardx;
            private global::System.Data.DataColumn columnvazn750_kargah_sumKardx;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtSumKardxDataTable() {
                this.TableName = "_dtSumKardx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_motofareghe_sumKardxColumn {
                get {
                    return this.columnvazn_motofareghe_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_motofareghe_sumKardxColumn {
                get {
                    return this.columnvazn750_motofareghe_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_abshode_sumKardxColumn {
                get {
                    return this.columnvazn_abshode_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_abshode_sumKardxColumn {
                get {
                    return this.columnvazn750_abshode_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_kar_sumKardxColumn {
                get {
                    return this.columnvazn_kar_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_kar_sumKardxColumn {
                get {
                    return this.columnvazn750_kar_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_kargah_sumKardxColumn {
                get {
                    return this.columnvazn_kargah_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_kargah_sumKardxColumn {
                get {
                    return this.columnvazn750_kargah_sumKardx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtSumKardxRow this[int index] {
                get {
                    return ((_dtSumKardxRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtSumKardxDataTable cln = ((_dtSumKardxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtSumKardxDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnvazn_motofareghe_sumKardx = base.Columns["vazn_motofareghe_sumKardx"];
                this.columnvazn750_motofareghe_sumKardx = base.Columns["vazn750_motofareghe_sumKardx"];
                this.columnvazn_abshode_sumKardx = base.Columns["vazn_abshode_sumKardx"];
                this.columnvazn750_abshode_sumKardx = base.Columns["vazn750_abshode_sumKardx"];
                this.columnvazn_kar_sumKardx = base.Columns["vazn_kar_sumKardx"];
                this.columnvazn750_kar_sumKardx = base.Columns["vazn750_kar_sumKardx"];
                this.columnvazn_kargah_sumKardx = base.Columns["vazn_kargah_sumKardx"];
                this.columnvazn750_kargah_sumKardx = base.Columns["vazn750_kargah_sumKardx"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnvazn_motofareghe_sumKardx = new global::System.Data.DataColumn("vazn_motofareghe_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_motofareghe_sumKardx);
                this.columnvazn750_motofareghe_sumKardx = new global::System.Data.DataColumn("vazn750_motofareghe_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_motofareghe_sumKardx);
                this.columnvazn_abshode_sumKardx = new global::System.Data.DataColumn("vazn_abshode_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_abshode_sumKardx);
                this.columnvazn750_abshode_sumKardx = new global::System.Data.DataColumn("vazn750_abshode_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_abshode_sumKardx);
                this.columnvazn_kar_sumKardx = new global::System.Data.DataColumn("vazn_kar_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_kar_sumKardx);
                this.columnvazn750_kar_sumKardx = new global::System.Data.DataColumn("vazn750_kar_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_kar_sumKardx);
                this.columnvazn_kargah_sumKardx = new global::System.Data.DataColumn("vazn_kargah_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_kargah_sumKardx);
                this.columnvazn750_kargah_sumKardx = new global::System.Data.DataColumn("vazn750_kargah_sumKardx", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_kargah_sumKardx);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtSumKardxRow New_dtSumKardxRow() {
                return ((_dtSumKardxRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtSumKardxRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtSumKardxRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtRoozNameDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnsnd_date_roozName;
            private global::System.Data.DataColumn columnonv_taf_roozName;
            private global::System.Data.DataColumn columnsharh_snd_roozName;
            private global::System.Data.DataColumn columnnum_snd_roozName;
            private global::System.Data.DataColumn columnbed_roozName;
            private global::System.Data.DataColumn columnbes_roozName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRoozNameDataTable() {
                this.TableName = "_dtRoozName";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn snd_date_roozNameColumn {
                get {
                    return this.columnsnd_date_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onv_taf_roozNameColumn {
                get {
                    return this.columnonv_taf_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_snd_roozNameColumn {
                get {
                    return this.columnsharh_snd_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_snd_roozNameColumn {
                get {
                    return this.columnnum_snd_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_roozNameColumn {
                get {
                    return this.columnbed_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_roozNameColumn {
                get {
                    return this.columnbes_roozName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRoozNameRow this[int index] {
                get {
                    return ((_dtRoozNameRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtRoozNameDataTable cln = ((_dtRoozNameDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtRoozNameDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsnd_date_roozName = base.Columns["snd_date_roozName"];
                this.columnonv_taf_roozName = base.Columns["onv_taf_roozName"];
                this.columnsharh_snd_roozName = base.Columns["sharh_snd_roozName"];
                this.columnnum_snd_roozName = base.Columns["num_snd_roozName"];
                this.columnbed_roozName = base.Columns["bed_roozName"];
                this.columnbes_roozName = base.Columns["bes_roozName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsnd_date_roozName = new global::System.Data.DataColumn("snd_date_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsnd_date_roozName);
                this.columnonv_taf_roozName = new global::System.Data.DataColumn("onv_taf_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonv_taf_roozName);
                this.columnsharh_snd_roozName = new global::System.Data.DataColumn("sharh_snd_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_snd_roozName);
                this.columnnum_snd_roozName = new global::System.Data.DataColumn("num_snd_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_snd_roozName);
                this.columnbed_roozName = new global::System.Data.DataColumn("bed_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_roozName);
                this.columnbes_roozName = new global::System.Data.DataColumn("bes_roozName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_roozName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRoozNameRow New_dtRoozNameRow() {
                return ((_dtRoozNameRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtRoozNameRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtRoozNameRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtRizTafDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_snd_rizTaf;
            private global::System.Data.DataColumn columndate_taf_rizTaf;
            private global::System.Data.DataColumn columnnum_taf_rizTaf;
            private global::System.Data.DataColumn columntime_taf_rizTaf;
            private global::System.Data.DataColumn columnsharh_taf_rizTaf;
            private global::System.Data.DataColumn columnbed_grm_taf_rizTaf;
            private global::System.Data.DataColumn columnbes_grm_taf_rizTaf;
            private global::System.Data.DataColumn columnbed_rial_taf_rizTaf;
            private global::System.Data.DataColumn columnbes_rial_taf_rizTaf;
            private global::System.Data.DataColumn columnbed_dolar_taf_rizTaf;
            private global::System.Data.DataColumn columnbes_dolar_taf_rizTaf;
            private global::System.Data.DataColumn columnbed_dh_taf_rizTaf;
            private global::System.Data.DataColumn columnbes_dh_taf_rizTaf;
            private global::System.Data.DataColumn columnbed_eu_taf_rizTaf;
            private global::System.Data.DataColumn columnbes_eu_taf_rizTaf;
            private global::System.Data.DataColumn columnplastik_taf_rizTaf;
            private global::System.Data.DataColumn columnsang_taf_rizTaf;
            private global::System.Data.DataColumn columnmarjoei_taf_rizTaf;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizTafDataTable() {
                this.TableName = "_dtRizTaf";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_snd_rizTafColumn {
                get {
                    return this.columnnum_snd_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn date_taf_rizTafColumn {
                get {
                    return this.columndate_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_taf_rizTafColumn {
                get {
                    return this.columnnum_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn time_taf_rizTafColumn {
                get {
                    return this.columntime_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sharh_taf_rizTafColumn {
                get {
                    return this.columnsharh_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_grm_taf_rizTafColumn {
                get {
                    return this.columnbed_grm_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_grm_taf_rizTafColumn {
                get {
                    return this.columnbes_grm_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_rial_taf_rizTafColumn {
                get {
                    return this.columnbed_rial_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_rial_taf_rizTafColumn {
                get {
                    return this.columnbes_rial_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_dolar_taf_rizTafColumn {
                get {
                    return this.columnbed_dolar_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_dolar_taf_rizTafColumn {
                get {
                    return this.columnbes_dolar_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_dh_taf_rizTafColumn {
                get {
                    return this.columnbed_dh_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_dh_taf_rizTafColumn {
                get {
                    return this.columnbes_dh_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_eu_taf_rizTafColumn {
                get {
                    return this.columnbed_eu_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_eu_taf_rizTafColumn {
                get {
                    return this.columnbes_eu_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn plastik_taf_rizTafColumn {
                get {
                    return this.columnplastik_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sang_taf_rizTafColumn {
                get {
                    return this.columnsang_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marjoei_taf_rizTafColumn {
                get {
                    return this.columnmarjoei_taf_rizTaf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizTafRow this[int index] {
                get {
                    return ((_dtRizTafRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtRizTafDataTable cln = ((_dtRizTafDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtRizTafDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_snd_rizTaf = base.Columns["num_snd_rizTaf"];
                this.columndate_taf_rizTaf = base.Columns["date_taf_rizTaf"];
                this.columnnum_taf_rizTaf = base.Columns["num_taf_rizTaf"];
                this.columntime_taf_rizTaf = base.Columns["time_taf_rizTaf"];
                this.columnsharh_taf_rizTaf = base.Columns["sharh_taf_rizTaf"];
                this.columnbed_grm_taf_rizTaf = base.Columns["bed_grm_taf_rizTaf"];
                this.columnbes_grm_taf_rizTaf = base.Columns["bes_grm_taf_rizTaf"];
                this.columnbed_rial_taf_rizTaf = base.Columns["bed_rial_taf_rizTaf"];
                this.columnbes_rial_taf_rizTaf = base.Columns["bes_rial_taf_rizTaf"];
                this.columnbed_dolar_taf_rizTaf = base.Columns["bed_dolar_taf_rizTaf"];
                this.columnbes_dolar_taf_rizTaf = base.Columns["bes_dolar_taf_rizTaf"];
                this.columnbed_dh_taf_rizTaf = base.Columns["bed_dh_taf_rizTaf"];
                this.columnbes_dh_taf_rizTaf = base.Columns["bes_dh_taf_rizTaf"];
                this.columnbed_eu_taf_rizTaf = base.Columns["bed_eu_taf_rizTaf"];
                this.columnbes_eu_taf_rizTaf = base.Columns["bes_eu_taf_rizTaf"];
                this.columnplastik_taf_rizTaf = base.Columns["plastik_taf_rizTaf"];
                this.columnsang_taf_rizTaf = base.Columns["sang_taf_rizTaf"];
                this.columnmarjoei_taf_rizTaf = base.Columns["marjoei_taf_rizTaf"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_snd_rizTaf = new global::System.Data.DataColumn("num_snd_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_snd_rizTaf);
                this.columndate_taf_rizTaf = new global::System.Data.DataColumn("date_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndate_taf_rizTaf);
                this.columnnum_taf_rizTaf = new global::System.Data.DataColumn("num_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_taf_rizTaf);
                this.columntime_taf_rizTaf = new global::System.Data.DataColumn("time_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntime_taf_rizTaf);
                this.columnsharh_taf_rizTaf = new global::System.Data.DataColumn("sharh_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsharh_taf_rizTaf);
                this.columnbed_grm_taf_rizTaf = new global::System.Data.DataColumn("bed_grm_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_grm_taf_rizTaf);
                this.columnbes_grm_taf_rizTaf = new global::System.Data.DataColumn("bes_grm_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_grm_taf_rizTaf);
                this.columnbed_rial_taf_rizTaf = new global::System.Data.DataColumn("bed_rial_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_rial_taf_rizTaf);
                this.columnbes_rial_taf_rizTaf = new global::System.Data.DataColumn("bes_rial_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_rial_taf_rizTaf);
                this.columnbed_dolar_taf_rizTaf = new global::System.Data.DataColumn("bed_dolar_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_dolar_taf_rizTaf);
                this.columnbes_dolar_taf_rizTaf = new global::System.Data.DataColumn("bes_dolar_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_dolar_taf_rizTaf);
                this.columnbed_dh_taf_rizTaf = new global::System.Data.DataColumn("bed_dh_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_dh_taf_rizTaf);
                this.columnbes_dh_taf_rizTaf = new global::System.Data.DataColumn("bes_dh_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_dh_taf_rizTaf);
                this.columnbed_eu_taf_rizTaf = new global::System.Data.DataColumn("bed_eu_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_eu_taf_rizTaf);
                this.columnbes_eu_taf_rizTaf = new global::System.Data.DataColumn("bes_eu_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_eu_taf_rizTaf);
                this.columnplastik_taf_rizTaf = new global::System.Data.DataColumn("plastik_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplastik_taf_rizTaf);
                this.columnsang_taf_rizTaf = new global::System.Data.DataColumn("sang_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsang_taf_rizTaf);
                this.columnmarjoei_taf_rizTaf = new global::System.Data.DataColumn("marjoei_taf_rizTaf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmarjoei_taf_rizTaf);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizTafRow New_dtRizTafRow() {
                return ((_dtRizTafRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtRizTafRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtRizTafRow);
            }
        }
        
        public partial class _dtTaraz_MasterDataTable {
            
            private global::System.Data.DataColumn columnonvan_taraz_mast;
            private global::System.Data.DataColumn columntar1_taraz_mast;
            private global::System.Data.DataColumn columntar2_taraz_mast;
            private global::System.Data.DataColumn columnbed_gardesh_taraz_mast;
            private global::System.Data.DataColumn columnbes_gardesh_taraz_mast;
            private global::System.Data.DataColumn columnbed_taraz_mast;
            private global::System.Data.DataColumn columnbes_taraz_mast;
            private global::System.Data.DataColumn columnmadrak_taraz_mast;
            private global::System.Data.DataColumn columnmyangin_taraz_mast;
            private global::System.Data.DataColumn columndir1_taraz_mast;
            private global::System.Data.DataColumn columntar_dir1_taraz_mast;
            private global::System.Data.DataColumn columndir2_taraz_mast;
            private global::System.Data.DataColumn columntar_dir2_taraz_mast;
            private global::System.Data.DataColumn columndir3_taraz_mast;
            private global::System.Data.DataColumn columntar_tir3_taraz_mast;
            private global::System.Data.DataColumn columndir4_taraz_mast;
            private global::System.Data.DataColumn columntar_dir4_taraz_mast;
            private global::System.Data.DataColumn columndir5_taraz_mast;
            private global::System.Data.DataColumn columntar_dir5_taraz_mast;
            private global::System.Data.DataColumn columndir6_taraz_mast;
            private global::System.Data.DataColumn columntar_dir6_taraz_mast;
            private global::System.Data.DataColumn columndir7_taraz_mast;
            private global::System.Data.DataColumn columntar_dir7_taraz_mast;
            private global::System.Data.DataColumn columndir8_taraz_mast;
            private global::System.Data.DataColumn columntar_dir8_taraz_mast;
            private global::System.Data.DataColumn columndir9_taraz_mast;
            private global::System.Data.DataColumn columntar_dir9_taraz_mast;
            private global::System.Data.DataColumn columndir10_taraz_mast;
            private global::System.Data.DataColumn columntar_dir10_taraz_mast;
            private global::System.Data.DataColumn columnmoasese_taraz_mast;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTaraz_MasterDataTable() {
                this.TableName = "_dtTaraz_Master";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn onvan_taraz_mastColumn {
                get {
                    return this.columnonvan_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar1_taraz_mastColumn {
                get {
                    return this.columntar1_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar2_taraz_mastColumn {
                get {
                    return this.columntar2_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_gardesh_taraz_mastColumn {
                get {
                    return this.columnbed_gardesh_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_gardesh_taraz_mastColumn {
                get {
                    return this.columnbes_gardesh_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bed_taraz_mastColumn {
                get {
                    return this.columnbed_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bes_taraz_mastColumn {
                get {
                    return this.columnbes_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn madrak_taraz_mastColumn {
                get {
                    return this.columnmadrak_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn myangin_taraz_mastColumn {
                get {
                    return this.columnmyangin_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir1_taraz_mastColumn {
                get {
                    return this.columndir1_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir1_taraz_mastColumn {
                get {
                    return this.columntar_dir1_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir2_taraz_mastColumn {
                get {
                    return this.columndir2_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir2_taraz_mastColumn {
                get {
                    return this.columntar_dir2_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir3_taraz_mastColumn {
                get {
                    return this.columndir3_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_tir3_taraz_mastColumn {
                get {
                    return this.columntar_tir3_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir4_taraz_mastColumn {
                get {
                    return this.columndir4_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir4_taraz_mastColumn {
                get {
                    return this.columntar_dir4_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir5_taraz_mastColumn {
                get {
                    return this.columndir5_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir5_taraz_mastColumn {
                get {
                    return this.columntar_dir5_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir6_taraz_mastColumn {
                get {
                    return this.columndir6_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir6_taraz_mastColumn {
                get {
                    return this.columntar_dir6_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir7_taraz_mastColumn {
                get {
                    return this.columndir7_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir7_taraz_mastColumn {
                get {
                    return this.columntar_dir7_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir8_taraz_mastColumn {
                get {
                    return this.columndir8_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir8_taraz_mastColumn {
                get {
                    return this.columntar_dir8_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir9_taraz_mastColumn {
                get {
                    return this.columndir9_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir9_taraz_mastColumn {
                get {
                    return this.columntar_dir9_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dir10_taraz_mastColumn {
                get {
                    return this.columndir10_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tar_dir10_taraz_mastColumn {
                get {
                    return this.columntar_dir10_taraz_mast;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn moasese_taraz_mastColumn {
                get {
                    return this.columnmoasese_taraz_mast;
                }
            }
            
            public event _dtTaraz_MasterRowChangeEventHandler _dtTaraz_MasterRowChanging;
            
            public event _dtTaraz_MasterRowChangeEventHandler _dtTaraz_MasterRowChanged;
            
            public event _dtTaraz_MasterRowChangeEventHandler _dtTaraz_MasterRowDeleting;
            
        }
        
        public partial class _dtFactorRow {
            
            private _dtFactorDataTable table_dtFactor;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtFactor = ((_dtFactorDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _dtDaftarRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtDaftarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _dtTempRoozRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtTempRoozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        public delegate void _dtListKardxRowChangeEventHandler(object sender, _dtListKardxRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class _dtListKardxRowChangeEvent : global::System.EventArgs {
            
            private _dtListKardxRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtListKardxRowChangeEvent(_dtListKardxRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtListKardxRow Row {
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
        
        public delegate void _dtTaraz_MasterRowChangeEventHandler(object sender, _dtTaraz_MasterRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class _dtTaraz_MasterRowChangeEvent : global::System.EventArgs {
            
            private _dtTaraz_MasterRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTaraz_MasterRowChangeEvent(_dtTaraz_MasterRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTaraz_MasterRow Row {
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
    }
}

#pragma warning restore 1591
