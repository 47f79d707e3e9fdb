#pragma warning disable 1591

namespace WelriBex {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class tallaVel : global::System.Data.DataSet {
        
        public partial class _dtDaftar_MasterRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string onvan_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.onvan_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onvan_daftar_mast\' in table \'_dtDaftar_Master\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.onvan_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cod_hesab_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.cod_hesab_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cod_hesab_daftar_mast\' in table \'_dtDaftar_Master\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.cod_hesab_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_hesab_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.nam_hesab_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_hesab_daftar_mast\' in table \'_dtDaftar_Master\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.nam_hesab_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.sharh_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_daftar_mast\' in table \'_dtDaftar_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.sharh_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar1_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.tar1_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar1_daftar_mast\' in table \'_dtDaftar_Master\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.tar1_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar2_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.tar2_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar2_daftar_mast\' in table \'_dtDaftar_Master\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.tar2_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string myangin_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.myangin_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'myangin_daftar_mast\' in table \'_dtDaftar_Master\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.myangin_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.bed_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_daftar_mast\' in table \'_dtDaftar_Master\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.bed_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.bes_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_daftar_mast\' in table \'_dtDaftar_Master\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.bes_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tashkhis_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.tashkhis_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tashkhis_daftar_mast\' in table \'_dtDaftar_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.tashkhis_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mande_daftar_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtDaftar_Master.mande_daftar_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande_daftar_mast\' in table \'_dtDaftar_Master\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.table_dtDaftar_Master.mande_daftar_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isonvan_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.onvan_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setonvan_daftar_mastNull() {
                this[this.table_dtDaftar_Master.onvan_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscod_hesab_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.cod_hesab_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcod_hesab_daftar_mastNull() {
                this[this.table_dtDaftar_Master.cod_hesab_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_hesab_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.nam_hesab_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_hesab_daftar_mastNull() {
                this[this.table_dtDaftar_Master.nam_hesab_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.sharh_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_daftar_mastNull() {
                this[this.table_dtDaftar_Master.sharh_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar1_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.tar1_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar1_daftar_mastNull() {
                this[this.table_dtDaftar_Master.tar1_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar2_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.tar2_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar2_daftar_mastNull() {
                this[this.table_dtDaftar_Master.tar2_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismyangin_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.myangin_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmyangin_daftar_mastNull() {
                this[this.table_dtDaftar_Master.myangin_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.bed_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_daftar_mastNull() {
                this[this.table_dtDaftar_Master.bed_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.bes_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_daftar_mastNull() {
                this[this.table_dtDaftar_Master.bes_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istashkhis_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.tashkhis_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settashkhis_daftar_mastNull() {
                this[this.table_dtDaftar_Master.tashkhis_daftar_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismande_daftar_mastNull() {
                return this.IsNull(this.table_dtDaftar_Master.mande_daftar_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmande_daftar_mastNull() {
                this[this.table_dtDaftar_Master.mande_daftar_mastColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtTaraz_MasterRow : global::System.Data.DataRow {
            
            private _dtTaraz_MasterDataTable table_dtTaraz_Master;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtTaraz_MasterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtTaraz_Master = ((_dtTaraz_MasterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string onvan_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.onvan_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onvan_taraz_mast\' in table \'_dtTaraz_Master\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.onvan_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar1_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar1_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar1_taraz_mast\' in table \'_dtTaraz_Master\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar1_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar2_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar2_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar2_taraz_mast\' in table \'_dtTaraz_Master\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar2_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_gardesh_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.bed_gardesh_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_gardesh_taraz_mast\' in table \'_dtTaraz_Master\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.bed_gardesh_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_gardesh_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.bes_gardesh_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_gardesh_taraz_mast\' in table \'_dtTaraz_Master\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.bes_gardesh_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bed_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.bed_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bed_taraz_mast\' in table \'_dtTaraz_Master\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.bed_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bes_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.bes_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bes_taraz_mast\' in table \'_dtTaraz_Master\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.bes_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string madrak_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.madrak_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'madrak_taraz_mast\' in table \'_dtTaraz_Master\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.madrak_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string myangin_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.myangin_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'myangin_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.myangin_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir1_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir1_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir1_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir1_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir1_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir1_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir1_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir1_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir2_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir2_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir2_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir2_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir2_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir2_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir2_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir2_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir3_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir3_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir3_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir3_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_tir3_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_tir3_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_tir3_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_tir3_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir4_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir4_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir4_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir4_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir4_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir4_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir4_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir4_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir5_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir5_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir5_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir5_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir5_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir5_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir5_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir5_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir6_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir6_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir6_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir6_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir6_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir6_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir6_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir6_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir7_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir7_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir7_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir7_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir7_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir7_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir7_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir7_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir8_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir8_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir8_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir8_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir8_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir8_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir8_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir8_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir9_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir9_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir9_taraz_mast\' in table \'_dtTaraz_Master\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir9_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir9_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir9_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir9_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir9_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dir10_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.dir10_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dir10_taraz_mast\' in table \'_dtTaraz_Master\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.dir10_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tar_dir10_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.tar_dir10_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tar_dir10_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.tar_dir10_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string moasese_taraz_mast {
                get {
                    try {
                        return ((string)(this[this.table_dtTaraz_Master.moasese_taraz_mastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'moasese_taraz_mast\' in table \'_dtTaraz_Master\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtTaraz_Master.moasese_taraz_mastColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isonvan_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.onvan_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setonvan_taraz_mastNull() {
                this[this.table_dtTaraz_Master.onvan_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar1_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar1_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar1_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar1_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar2_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar2_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar2_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar2_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_gardesh_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.bed_gardesh_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_gardesh_taraz_mastNull() {
                this[this.table_dtTaraz_Master.bed_gardesh_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_gardesh_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.bes_gardesh_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_gardesh_taraz_mastNull() {
                this[this.table_dtTaraz_Master.bes_gardesh_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbed_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.bed_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbed_taraz_mastNull() {
                this[this.table_dtTaraz_Master.bed_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isbes_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.bes_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setbes_taraz_mastNull() {
                this[this.table_dtTaraz_Master.bes_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismadrak_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.madrak_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmadrak_taraz_mastNull() {
                this[this.table_dtTaraz_Master.madrak_taraz_mastColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismyangin_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.myangin_taraz_mastColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmyangin_taraz_mastNull() {
                this[this.table_dtTaraz_Master.myangin_taraz_mastColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
