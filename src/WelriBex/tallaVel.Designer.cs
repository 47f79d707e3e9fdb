namespace WelriBex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class tallaVel : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class _dtTaraz_MasterDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            public event _dtTaraz_MasterRowChangeEventHandler _dtTaraz_MasterRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Add_dtTaraz_MasterRow(_dtTaraz_MasterRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTaraz_MasterRow Add_dtTaraz_MasterRow(string onvan_taraz_mast, string tar1_taraz_mast, string tar2_taraz_mast, string bed_gardesh_taraz_mast, string bes_gardesh_taraz_mast, string bed_taraz_mast, string bes_taraz_mast, string madrak_taraz_mast, string myangin_taraz_mast, string dir1_taraz_mast, string tar_dir1_taraz_mast, string dir2_taraz_mast, string tar_dir2_taraz_mast, string dir3_taraz_mast, string tar_tir3_taraz_mast, string dir4_taraz_mast, string tar_dir4_taraz_mast, string dir5_taraz_mast, string tar_dir5_taraz_mast, string dir6_taraz_mast, string tar_dir6_taraz_mast, string dir7_taraz_mast, string tar_dir7_taraz_mast, string dir8_taraz_mast, string tar_dir8_taraz_mast, string dir9_taraz_mast, string tar_dir9_taraz_mast, string dir10_taraz_mast, string tar_dir10_taraz_mast, string moasese_taraz_mast) {
                _dtTaraz_MasterRow rowdtTaraz_MasterRow = ((_dtTaraz_MasterRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        onvan_taraz_mast,
                        tar1_taraz_mast,
                        tar2_taraz_mast,
                        bed_gardesh_taraz_mast,
                        bes_gardesh_taraz_mast,
                        bed_taraz_mast,
                        bes_taraz_mast,
                        madrak_taraz_mast,
                        myangin_taraz_mast,
                        dir1_taraz_mast,
                        tar_dir1_taraz_mast,
                        dir2_taraz_mast,
                        tar_dir2_taraz_mast,
                        dir3_taraz_mast,
                        tar_tir3_taraz_mast,
                        dir4_taraz_mast,
                        tar_dir4_taraz_mast,
                        dir5_taraz_mast,
                        tar_dir5_taraz_mast,
                        dir6_taraz_mast,
                        tar_dir6_taraz_mast,
                        dir7_taraz_mast,
                        tar_dir7_taraz_mast,
                        dir8_taraz_mast,
                        tar_dir8_taraz_mast,
                        dir9_taraz_mast,
                        tar_dir9_taraz_mast,
                        dir10_taraz_mast,
                        tar_dir10_taraz_mast,
                        moasese_taraz_mast};
                rowdtTaraz_MasterRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtTaraz_MasterRow);
                return rowdtTaraz_MasterRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtTaraz_MasterDataTable cln = ((_dtTaraz_MasterDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtTaraz_MasterDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnonvan_taraz_mast = base.Columns["onvan_taraz_mast"];
                this.columntar1_taraz_mast = base.Columns["tar1_taraz_mast"];
                this.columntar2_taraz_mast = base.Columns["tar2_taraz_mast"];
                this.columnbed_gardesh_taraz_mast = base.Columns["bed_gardesh_taraz_mast"];
                this.columnbes_gardesh_taraz_mast = base.Columns["bes_gardesh_taraz_mast"];
                this.columnbed_taraz_mast = base.Columns["bed_taraz_mast"];
                this.columnbes_taraz_mast = base.Columns["bes_taraz_mast"];
                this.columnmadrak_taraz_mast = base.Columns["madrak_taraz_mast"];
                this.columnmyangin_taraz_mast = base.Columns["myangin_taraz_mast"];
                this.columndir1_taraz_mast = base.Columns["dir1_taraz_mast"];
                this.columntar_dir1_taraz_mast = base.Columns["tar_dir1_taraz_mast"];
                this.columndir2_taraz_mast = base.Columns["dir2_taraz_mast"];
                this.columntar_dir2_taraz_mast = base.Columns["tar_dir2_taraz_mast"];
                this.columndir3_taraz_mast = base.Columns["dir3_taraz_mast"];
                this.columntar_tir3_taraz_mast = base.Columns["tar_tir3_taraz_mast"];
                this.columndir4_taraz_mast = base.Columns["dir4_taraz_mast"];
                this.columntar_dir4_taraz_mast = base.Columns["tar_dir4_taraz_mast"];
                this.columndir5_taraz_mast = base.Columns["dir5_taraz_mast"];
                this.columntar_dir5_taraz_mast = base.Columns["tar_dir5_taraz_mast"];
                this.columndir6_taraz_mast = base.Columns["dir6_taraz_mast"];
                this.columntar_dir6_taraz_mast = base.Columns["tar_dir6_taraz_mast"];
                this.columndir7_taraz_mast = base.Columns["dir7_taraz_mast"];
                this.columntar_dir7_taraz_mast = base.Columns["tar_dir7_taraz_mast"];
                this.columndir8_taraz_mast = base.Columns["dir8_taraz_mast"];
                this.columntar_dir8_taraz_mast = base.Columns["tar_dir8_taraz_mast"];
                this.columndir9_taraz_mast = base.Columns["dir9_taraz_mast"];
                this.columntar_dir9_taraz_mast = base.Columns["tar_dir9_taraz_mast"];
                this.columndir10_taraz_mast = base.Columns["dir10_taraz_mast"];
                this.columntar_dir10_taraz_mast = base.Columns["tar_dir10_taraz_mast"];
                this.columnmoasese_taraz_mast = base.Columns["moasese_taraz_mast"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnonvan_taraz_mast = new global::System.Data.DataColumn("onvan_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnonvan_taraz_mast);
                this.columntar1_taraz_mast = new global::System.Data.DataColumn("tar1_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar1_taraz_mast);
                this.columntar2_taraz_mast = new global::System.Data.DataColumn("tar2_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar2_taraz_mast);
                this.columnbed_gardesh_taraz_mast = new global::System.Data.DataColumn("bed_gardesh_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_gardesh_taraz_mast);
                this.columnbes_gardesh_taraz_mast = new global::System.Data.DataColumn("bes_gardesh_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_gardesh_taraz_mast);
                this.columnbed_taraz_mast = new global::System.Data.DataColumn("bed_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbed_taraz_mast);
                this.columnbes_taraz_mast = new global::System.Data.DataColumn("bes_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbes_taraz_mast);
                this.columnmadrak_taraz_mast = new global::System.Data.DataColumn("madrak_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmadrak_taraz_mast);
                this.columnmyangin_taraz_mast = new global::System.Data.DataColumn("myangin_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmyangin_taraz_mast);
                this.columndir1_taraz_mast = new global::System.Data.DataColumn("dir1_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir1_taraz_mast);
                this.columntar_dir1_taraz_mast = new global::System.Data.DataColumn("tar_dir1_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir1_taraz_mast);
                this.columndir2_taraz_mast = new global::System.Data.DataColumn("dir2_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir2_taraz_mast);
                this.columntar_dir2_taraz_mast = new global::System.Data.DataColumn("tar_dir2_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir2_taraz_mast);
                this.columndir3_taraz_mast = new global::System.Data.DataColumn("dir3_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir3_taraz_mast);
                this.columntar_tir3_taraz_mast = new global::System.Data.DataColumn("tar_tir3_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_tir3_taraz_mast);
                this.columndir4_taraz_mast = new global::System.Data.DataColumn("dir4_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir4_taraz_mast);
                this.columntar_dir4_taraz_mast = new global::System.Data.DataColumn("tar_dir4_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir4_taraz_mast);
                this.columndir5_taraz_mast = new global::System.Data.DataColumn("dir5_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir5_taraz_mast);
                this.columntar_dir5_taraz_mast = new global::System.Data.DataColumn("tar_dir5_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir5_taraz_mast);
                this.columndir6_taraz_mast = new global::System.Data.DataColumn("dir6_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir6_taraz_mast);
                this.columntar_dir6_taraz_mast = new global::System.Data.DataColumn("tar_dir6_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir6_taraz_mast);
                this.columndir7_taraz_mast = new global::System.Data.DataColumn("dir7_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir7_taraz_mast);
                this.columntar_dir7_taraz_mast = new global::System.Data.DataColumn("tar_dir7_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir7_taraz_mast);
                this.columndir8_taraz_mast = new global::System.Data.DataColumn("dir8_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir8_taraz_mast);
                this.columntar_dir8_taraz_mast = new global::System.Data.DataColumn("tar_dir8_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir8_taraz_mast);
                this.columndir9_taraz_mast = new global::System.Data.DataColumn("dir9_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir9_taraz_mast);
                this.columntar_dir9_taraz_mast = new global::System.Data.DataColumn("tar_dir9_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir9_taraz_mast);
                this.columndir10_taraz_mast = new global::System.Data.DataColumn("dir10_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndir10_taraz_mast);
                this.columntar_dir10_taraz_mast = new global::System.Data.DataColumn("tar_dir10_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntar_dir10_taraz_mast);
                this.columnmoasese_taraz_mast = new global::System.Data.DataColumn("moasese_taraz_mast", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmoasese_taraz_mast);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTaraz_MasterRow New_dtTaraz_MasterRow() {
                return ((_dtTaraz_MasterRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtTaraz_MasterRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtTaraz_MasterRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this._dtTaraz_MasterRowChanged != null)) {
                    this._dtTaraz_MasterRowChanged(this, new _dtTaraz_MasterRowChangeEvent(((_dtTaraz_MasterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this._dtTaraz_MasterRowChanging != null)) {
                    this._dtTaraz_MasterRowChanging(this, new _dtTaraz_MasterRowChangeEvent(((_dtTaraz_MasterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this._dtTaraz_MasterRowDeleted != null)) {
                    this._dtTaraz_MasterRowDeleted(this, new _dtTaraz_MasterRowChangeEvent(((_dtTaraz_MasterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this._dtTaraz_MasterRowDeleting != null)) {
                    this._dtTaraz_MasterRowDeleting(this, new _dtTaraz_MasterRowChangeEvent(((_dtTaraz_MasterRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Remove_dtTaraz_MasterRow(_dtTaraz_MasterRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                tallaVel ds = new tallaVel();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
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
                attribute2.FixedValue = "_dtTaraz_MasterDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class _dtListKardxDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnnum_kala_lstKardex;
            
            private global::System.Data.DataColumn columnnam_lstKardex;
            
            private global::System.Data.DataColumn columnayar_lstKardex;
            
            private global::System.Data.DataColumn columnvazn_lstKardex;
            
            private global::System.Data.DataColumn columnvazn750_lstKardex;
            
            private global::System.Data.DataColumn columntedad_lstKardex;
            
            private global::System.Data.DataColumn columngheimat_lstKardex;
            
            private global::System.Data.DataColumn columnradif_lstKardex;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtListKardxDataTable() {
                this.TableName = "_dtListKardx";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtListKardxDataTable(global::System.Data.DataTable table) {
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
            protected _dtListKardxDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn num_kala_lstKardexColumn {
                get {
                    return this.columnnum_kala_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nam_lstKardexColumn {
                get {
                    return this.columnnam_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ayar_lstKardexColumn {
                get {
                    return this.columnayar_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn_lstKardexColumn {
                get {
                    return this.columnvazn_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vazn750_lstKardexColumn {
                get {
                    return this.columnvazn750_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tedad_lstKardexColumn {
                get {
                    return this.columntedad_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gheimat_lstKardexColumn {
                get {
                    return this.columngheimat_lstKardex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn radif_lstKardexColumn {
                get {
                    return this.columnradif_lstKardex;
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
            public _dtListKardxRow this[int index] {
                get {
                    return ((_dtListKardxRow)(this.Rows[index]));
                }
            }
            
            public event _dtListKardxRowChangeEventHandler _dtListKardxRowChanging;
            
            public event _dtListKardxRowChangeEventHandler _dtListKardxRowChanged;
            
            public event _dtListKardxRowChangeEventHandler _dtListKardxRowDeleting;
            
            public event _dtListKardxRowChangeEventHandler _dtListKardxRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Add_dtListKardxRow(_dtListKardxRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtListKardxRow Add_dtListKardxRow(string num_kala_lstKardex, string nam_lstKardex, string ayar_lstKardex, string vazn_lstKardex, string vazn750_lstKardex, string tedad_lstKardex, string gheimat_lstKardex, string radif_lstKardex) {
                _dtListKardxRow rowdtListKardxRow = ((_dtListKardxRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        num_kala_lstKardex,
                        nam_lstKardex,
                        ayar_lstKardex,
                        vazn_lstKardex,
                        vazn750_lstKardex,
                        tedad_lstKardex,
                        gheimat_lstKardex,
                        radif_lstKardex};
                rowdtListKardxRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtListKardxRow);
                return rowdtListKardxRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _dtListKardxDataTable cln = ((_dtListKardxDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _dtListKardxDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnum_kala_lstKardex = base.Columns["num_kala_lstKardex"];
                this.columnnam_lstKardex = base.Columns["nam_lstKardex"];
                this.columnayar_lstKardex = base.Columns["ayar_lstKardex"];
                this.columnvazn_lstKardex = base.Columns["vazn_lstKardex"];
                this.columnvazn750_lstKardex = base.Columns["vazn750_lstKardex"];
                this.columntedad_lstKardex = base.Columns["tedad_lstKardex"];
                this.columngheimat_lstKardex = base.Columns["gheimat_lstKardex"];
                this.columnradif_lstKardex = base.Columns["radif_lstKardex"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnum_kala_lstKardex = new global::System.Data.DataColumn("num_kala_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnum_kala_lstKardex);
                this.columnnam_lstKardex = new global::System.Data.DataColumn("nam_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnam_lstKardex);
                this.columnayar_lstKardex = new global::System.Data.DataColumn("ayar_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnayar_lstKardex);
                this.columnvazn_lstKardex = new global::System.Data.DataColumn("vazn_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn_lstKardex);
                this.columnvazn750_lstKardex = new global::System.Data.DataColumn("vazn750_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvazn750_lstKardex);
                this.columntedad_lstKardex = new global::System.Data.DataColumn("tedad_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntedad_lstKardex);
                this.columngheimat_lstKardex = new global::System.Data.DataColumn("gheimat_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngheimat_lstKardex);
                this.columnradif_lstKardex = new global::System.Data.DataColumn("radif_lstKardex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnradif_lstKardex);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtListKardxRow New_dtListKardxRow() {
                return ((_dtListKardxRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _dtListKardxRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_dtListKardxRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this._dtListKardxRowChanged != null)) {
                    this._dtListKardxRowChanged(this, new _dtListKardxRowChangeEvent(((_dtListKardxRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this._dtListKardxRowChanging != null)) {
                    this._dtListKardxRowChanging(this, new _dtListKardxRowChangeEvent(((_dtListKardxRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this._dtListKardxRowDeleted != null)) {
                    this._dtListKardxRowDeleted(this, new _dtListKardxRowChangeEvent(((_dtListKardxRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this._dtListKardxRowDeleting != null)) {
                    this._dtListKardxRowDeleting(this, new _dtListKardxRowChangeEvent(((_dtListKardxRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Remove_dtListKardxRow(_dtListKardxRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
