namespace WelriBex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("tallaVel")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class tallaVel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _dtRizFacRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_snd_riz_facNull() {
                this[this.table_dtRizFac.num_snd_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_factor_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.num_factor_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_factor_riz_facNull() {
                this[this.table_dtRizFac.num_factor_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_snd_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.sharh_snd_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_snd_riz_facNull() {
                this[this.table_dtRizFac.sharh_snd_riz_facColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtModatRow : global::System.Data.DataRow {
            
            private _dtModatDataTable table_dtModat;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtModatRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtModat = ((_dtModatDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_modat {
                get {
                    try {
                        return ((string)(this[this.table_dtModat.sharh_modatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_modat\' in table \'_dtModat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtModat.sharh_modatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string modat_modat {
                get {
                    try {
                        return ((string)(this[this.table_dtModat.modat_modatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modat_modat\' in table \'_dtModat\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtModat.modat_modatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_modatNull() {
                return this.IsNull(this.table_dtModat.sharh_modatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_modatNull() {
                this[this.table_dtModat.sharh_modatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismodat_modatNull() {
                return this.IsNull(this.table_dtModat.modat_modatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmodat_modatNull() {
                this[this.table_dtModat.modat_modatColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtTarazRow : global::System.Data.DataRow {
            
            private _dtTarazDataTable table_dtTaraz;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtTarazRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtTaraz = ((_dtTarazDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_hesab_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.num_hesab_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_hesab_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.num_hesab_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_hesab_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.nam_hesab_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_hesab_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.nam_hesab_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.bed_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.bed_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.bes_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.bes_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mbed_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.mbed_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mbed_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.mbed_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mbes_taraz {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz.mbes_tarazColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mbes_taraz\' in table \'_dtTaraz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz.mbes_tarazColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_hesab_tarazNull() {
                return this.IsNull(this.table_dtTaraz.num_hesab_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_hesab_tarazNull() {
                this[this.table_dtTaraz.num_hesab_tarazColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_hesab_tarazNull() {
                return this.IsNull(this.table_dtTaraz.nam_hesab_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_hesab_tarazNull() {
                this[this.table_dtTaraz.nam_hesab_tarazColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_tarazNull() {
                return this.IsNull(this.table_dtTaraz.bed_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_tarazNull() {
                this[this.table_dtTaraz.bed_tarazColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_tarazNull() {
                return this.IsNull(this.table_dtTaraz.bes_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_tarazNull() {
                this[this.table_dtTaraz.bes_tarazColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismbed_tarazNull() {
                return this.IsNull(this.table_dtTaraz.mbed_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmbed_tarazNull() {
                this[this.table_dtTaraz.mbed_tarazColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismbes_tarazNull() {
                return this.IsNull(this.table_dtTaraz.mbes_tarazColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmbes_tarazNull() {
                this[this.table_dtTaraz.mbes_tarazColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtCheksRow : global::System.Data.DataRow {
            
            private _dtCheksDataTable table_dtCheks;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtCheksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtCheks = ((_dtCheksDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_chek_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.num_chek_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_chek_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.num_chek_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_raft1_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.num_raft1_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_raft1_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.num_raft1_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_barg1_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.num_barg1_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_barg1_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.num_barg1_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_raft2_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.num_raft2_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_raft2_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.num_raft2_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string valid_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.valid_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'valid_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.valid_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarresid2_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.sarresid2_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarresid2_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.sarresid2_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_taf_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.num_taf_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_taf_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.num_taf_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mablagh_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.mablagh_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablagh_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.mablagh_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.sharh_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.sharh_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string karmozd_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.karmozd_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'karmozd_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.karmozd_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string darsad_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.darsad_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'darsad_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.darsad_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string state_cheks {
                get {
                    try {
                        return ((string)(this[this.table_dtCheks.state_cheksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'state_cheks\' in table \'_dtCheks\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheks.state_cheksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_chek_cheksNull() {
                return this.IsNull(this.table_dtCheks.num_chek_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_chek_cheksNull() {
                this[this.table_dtCheks.num_chek_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_raft1_cheksNull() {
                return this.IsNull(this.table_dtCheks.num_raft1_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_raft1_cheksNull() {
                this[this.table_dtCheks.num_raft1_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_barg1_cheksNull() {
                return this.IsNull(this.table_dtCheks.num_barg1_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_barg1_cheksNull() {
                this[this.table_dtCheks.num_barg1_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_raft2_cheksNull() {
                return this.IsNull(this.table_dtCheks.num_raft2_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_raft2_cheksNull() {
                this[this.table_dtCheks.num_raft2_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvalid_cheksNull() {
                return this.IsNull(this.table_dtCheks.valid_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvalid_cheksNull() {
                this[this.table_dtCheks.valid_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issarresid2_cheksNull() {
                return this.IsNull(this.table_dtCheks.sarresid2_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsarresid2_cheksNull() {
                this[this.table_dtCheks.sarresid2_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_taf_cheksNull() {
                return this.IsNull(this.table_dtCheks.num_taf_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_taf_cheksNull() {
                this[this.table_dtCheks.num_taf_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismablagh_cheksNull() {
                return this.IsNull(this.table_dtCheks.mablagh_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmablagh_cheksNull() {
                this[this.table_dtCheks.mablagh_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_cheksNull() {
                return this.IsNull(this.table_dtCheks.sharh_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_cheksNull() {
                this[this.table_dtCheks.sharh_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskarmozd_cheksNull() {
                return this.IsNull(this.table_dtCheks.karmozd_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkarmozd_cheksNull() {
                this[this.table_dtCheks.karmozd_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdarsad_cheksNull() {
                return this.IsNull(this.table_dtCheks.darsad_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdarsad_cheksNull() {
                this[this.table_dtCheks.darsad_cheksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstate_cheksNull() {
                return this.IsNull(this.table_dtCheks.state_cheksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstate_cheksNull() {
                this[this.table_dtCheks.state_cheksColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtCheksGridRow : global::System.Data.DataRow {
            
            private _dtCheksGridDataTable table_dtCheksGrid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtCheksGridRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtCheksGrid = ((_dtCheksGridDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_chek_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.num_chek_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_chek_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.num_chek_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarresid_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.sarresid_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarresid_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.sarresid_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_taf_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.nam_taf_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_taf_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.nam_taf_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bank_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.bank_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bank_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.bank_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string shobe_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.shobe_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'shobe_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.shobe_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sho_hesab_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.sho_hesab_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sho_hesab_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.sho_hesab_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mablagh_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.mablagh_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablagh_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.mablagh_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vaziat_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.vaziat_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vaziat_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.vaziat_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_raft1_grid {
                get {
                    try {
                        return ((string)(this[this.table_dtCheksGrid.num_raft1_gridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_raft1_grid\' in table \'_dtCheksGrid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtCheksGrid.num_raft1_gridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_chek_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.num_chek_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_chek_gridNull() {
                this[this.table_dtCheksGrid.num_chek_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issarresid_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.sarresid_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsarresid_gridNull() {
                this[this.table_dtCheksGrid.sarresid_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_taf_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.nam_taf_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_taf_gridNull() {
                this[this.table_dtCheksGrid.nam_taf_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbank_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.bank_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbank_gridNull() {
                this[this.table_dtCheksGrid.bank_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isshobe_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.shobe_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setshobe_gridNull() {
                this[this.table_dtCheksGrid.shobe_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issho_hesab_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.sho_hesab_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsho_hesab_gridNull() {
                this[this.table_dtCheksGrid.sho_hesab_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismablagh_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.mablagh_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmablagh_gridNull() {
                this[this.table_dtCheksGrid.mablagh_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvaziat_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.vaziat_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvaziat_gridNull() {
                this[this.table_dtCheksGrid.vaziat_gridColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_raft1_gridNull() {
                return this.IsNull(this.table_dtCheksGrid.num_raft1_gridColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_raft1_gridNull() {
                this[this.table_dtCheksGrid.num_raft1_gridColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtRiz4GridRow : global::System.Data.DataRow {
            
            private _dtRiz4GridDataTable table_dtRiz4Grid;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtRiz4GridRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtRiz4Grid = ((_dtRiz4GridDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string radif_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.radif_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.radif_rizGridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string onv_Kala3_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.onv_Kala3_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onv_Kala3_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.onv_Kala3_rizGridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_taf_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.nam_taf_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_taf_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.nam_taf_rizGridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string noe_riz_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.noe_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noe_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.noe_riz_rizGridColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ayar_riz_rizGrid {
                get {
                    try {
                        return ((string)(this[this.table_dtRiz4Grid.ayar_riz_rizGridColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ayar_riz_rizGrid\' in table \'_dtRiz4Grid\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRiz4Grid.ayar_riz_rizGridColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
