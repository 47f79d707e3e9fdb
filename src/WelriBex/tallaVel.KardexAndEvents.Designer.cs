namespace WelriBex {
    
    
    public partial class tallaVel : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _dtTaraz_MasterRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir1_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir1_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir1_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir1_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir1_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir1_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir1_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir1_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir2_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir2_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir2_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir2_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir2_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir2_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir2_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir2_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir3_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir3_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir3_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir3_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_tir3_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_tir3_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_tir3_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_tir3_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir4_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir4_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir4_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir4_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir4_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir4_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir4_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir4_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir5_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir5_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir5_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir5_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir5_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir5_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir5_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir5_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir6_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir6_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir6_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir6_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir6_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir6_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir6_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir6_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir7_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir7_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir7_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir7_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir7_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir7_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir7_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir7_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir8_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir8_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir8_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir8_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir8_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir8_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir8_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir8_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir9_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir9_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir9_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir9_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir9_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir9_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir9_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir9_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdir10_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.dir10_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdir10_taraz_mastNull() {
                this[this.table_dtTaraz_Master.dir10_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istar_dir10_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.tar_dir10_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settar_dir10_taraz_mastNull() {
                this[this.table_dtTaraz_Master.tar_dir10_taraz_mastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismoasese_taraz_mastNull() {
                return this.IsNull(this.table_dtTaraz_Master.moasese_taraz_mastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmoasese_taraz_mastNull() {
                this[this.table_dtTaraz_Master.moasese_taraz_mastColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtListKardxRow : global::System.Data.DataRow {            
            private _dtListKardxDataTable table_dtListKardx;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtListKardxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtListKardx = ((_dtListKardxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_kala_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.num_kala_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_kala_lstKardex\' in table \'_dtListKardx\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.num_kala_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.nam_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.nam_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ayar_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.ayar_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ayar_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.ayar_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.vazn_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.vazn_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.vazn750_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.vazn750_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tedad_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.tedad_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tedad_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.tedad_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gheimat_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.gheimat_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gheimat_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.gheimat_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string radif_lstKardex {
                get {
                    try {
                        return ((string)(this[this.table_dtListKardx.radif_lstKardexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif_lstKardex\' in table \'_dtListKardx\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtListKardx.radif_lstKardexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_kala_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.num_kala_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_kala_lstKardexNull() {
                this[this.table_dtListKardx.num_kala_lstKardexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.nam_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_lstKardexNull() {
                this[this.table_dtListKardx.nam_lstKardexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isayar_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.ayar_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setayar_lstKardexNull() {
                this[this.table_dtListKardx.ayar_lstKardexColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.vazn_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_lstKardexNull() {
                this[this.table_dtListKardx.vazn_lstKardexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.vazn750_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_lstKardexNull() {
                this[this.table_dtListKardx.vazn750_lstKardexColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istedad_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.tedad_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settedad_lstKardexNull() {
                this[this.table_dtListKardx.tedad_lstKardexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgheimat_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.gheimat_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgheimat_lstKardexNull() {
                this[this.table_dtListKardx.gheimat_lstKardexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isradif_lstKardexNull() {
                return this.IsNull(this.table_dtListKardx.radif_lstKardexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setradif_lstKardexNull() {
                this[this.table_dtListKardx.radif_lstKardexColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtSumKardxRow : global::System.Data.DataRow {            
            private _dtSumKardxDataTable table_dtSumKardx;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtSumKardxRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtSumKardx = ((_dtSumKardxDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_motofareghe_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn_motofareghe_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_motofareghe_sumKardx\' in table \'_dtSumKardx\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn_motofareghe_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_motofareghe_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn750_motofareghe_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_motofareghe_sumKardx\' in table \'_dtSumKardx\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn750_motofareghe_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_abshode_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn_abshode_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_abshode_sumKardx\' in table \'_dtSumKardx\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn_abshode_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_abshode_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn750_abshode_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_abshode_sumKardx\' in table \'_dtSumKardx\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn750_abshode_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_kar_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn_kar_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_kar_sumKardx\' in table \'_dtSumKardx\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn_kar_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_kar_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn750_kar_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_kar_sumKardx\' in table \'_dtSumKardx\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn750_kar_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_kargah_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn_kargah_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_kargah_sumKardx\' in table \'_dtSumKardx\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn_kargah_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn750_kargah_sumKardx {
                get {
                    try {
                        return ((string)(this[this.table_dtSumKardx.vazn750_kargah_sumKardxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn750_kargah_sumKardx\' in table \'_dtSumKardx\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.table_dtSumKardx.vazn750_kargah_sumKardxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_motofareghe_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn_motofareghe_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_motofareghe_sumKardxNull() {
                this[this.table_dtSumKardx.vazn_motofareghe_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_motofareghe_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn750_motofareghe_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_motofareghe_sumKardxNull() {
                this[this.table_dtSumKardx.vazn750_motofareghe_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_abshode_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn_abshode_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_abshode_sumKardxNull() {
                this[this.table_dtSumKardx.vazn_abshode_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_abshode_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn750_abshode_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_abshode_sumKardxNull() {
                this[this.table_dtSumKardx.vazn750_abshode_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_kar_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn_kar_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_kar_sumKardxNull() {
                this[this.table_dtSumKardx.vazn_kar_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_kar_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn750_kar_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_kar_sumKardxNull() {
                this[this.table_dtSumKardx.vazn750_kar_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_kargah_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn_kargah_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_kargah_sumKardxNull() {
                this[this.table_dtSumKardx.vazn_kargah_sumKardxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn750_kargah_sumKardxNull() {
                return this.IsNull(this.table_dtSumKardx.vazn750_kargah_sumKardxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn750_kargah_sumKardxNull() {
                this[this.table_dtSumKardx.vazn750_kargah_sumKardxColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtDaftarRowChangeEvent : global::System.EventArgs {
            
            private _dtDaftarRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtDaftarRowChangeEvent(_dtDaftarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtDaftarRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtTempRoozRowChangeEvent : global::System.EventArgs {
            
            private _dtTempRoozRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTempRoozRowChangeEvent(_dtTempRoozRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTempRoozRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtFactorRowChangeEvent : global::System.EventArgs {
            
            private _dtFactorRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtFactorRowChangeEvent(_dtFactorRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtFactorRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtRizFacRowChangeEvent : global::System.EventArgs {
            
            private _dtRizFacRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizFacRowChangeEvent(_dtRizFacRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtRizFacRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtModatRowChangeEvent : global::System.EventArgs {
            
            private _dtModatRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtModatRowChangeEvent(_dtModatRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtModatRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtTarazRowChangeEvent : global::System.EventArgs {
            
            private _dtTarazRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTarazRowChangeEvent(_dtTarazRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtTarazRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _dtCheksRowChangeEvent : global::System.EventArgs {
            
            private _dtCheksRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksRowChangeEvent(_dtCheksRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtCheksGridRowChangeEvent : global::System.EventArgs {
            
            private _dtCheksGridRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _dtCheksGridRowChangeEvent(_dtCheksGridRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
