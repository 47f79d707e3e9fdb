namespace WelriBex {

    public partial class tallaVel : global::System.Data.DataSet {
        public partial class _dtFactorRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string date_snd_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.date_snd_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_snd_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.date_snd_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string time_snd_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.time_snd_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time_snd_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.time_snd_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mande_gr_ghabl_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.mande_gr_ghabl_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande_gr_ghabl_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.mande_gr_ghabl_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mande_rial_ghabl_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.mande_rial_ghabl_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande_rial_ghabl_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.mande_rial_ghabl_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mande_gr_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.mande_gr_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande_gr_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.mande_gr_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mande_rial_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtFactor.mande_rial_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande_rial_fac\' in table \'_dtFactor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtFactor.mande_rial_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_snd_facNull() {
                return this.IsNull(this.table_dtFactor.num_snd_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_snd_facNull() {
                this[this.table_dtFactor.num_snd_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isshomare_snd_facNull() {
                return this.IsNull(this.table_dtFactor.shomare_snd_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setshomare_snd_facNull() {
                this[this.table_dtFactor.shomare_snd_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_hesab_facNull() {
                return this.IsNull(this.table_dtFactor.num_hesab_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_hesab_facNull() {
                this[this.table_dtFactor.num_hesab_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_hesab_facNull() {
                return this.IsNull(this.table_dtFactor.nam_hesab_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_hesab_facNull() {
                this[this.table_dtFactor.nam_hesab_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_snd_facNull() {
                return this.IsNull(this.table_dtFactor.sharh_snd_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_snd_facNull() {
                this[this.table_dtFactor.sharh_snd_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_facNull() {
                return this.IsNull(this.table_dtFactor.vazn_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_facNull() {
                this[this.table_dtFactor.vazn_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_mabna_facNull() {
                return this.IsNull(this.table_dtFactor.vazn_mabna_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_mabna_facNull() {
                this[this.table_dtFactor.vazn_mabna_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgheimat_facNull() {
                return this.IsNull(this.table_dtFactor.gheimat_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgheimat_facNull() {
                this[this.table_dtFactor.gheimat_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issang_facNull() {
                return this.IsNull(this.table_dtFactor.sang_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsang_facNull() {
                this[this.table_dtFactor.sang_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispelastik_facNull() {
                return this.IsNull(this.table_dtFactor.pelastik_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpelastik_facNull() {
                this[this.table_dtFactor.pelastik_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdate_snd_facNull() {
                return this.IsNull(this.table_dtFactor.date_snd_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdate_snd_facNull() {
                this[this.table_dtFactor.date_snd_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istime_snd_facNull() {
                return this.IsNull(this.table_dtFactor.time_snd_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settime_snd_facNull() {
                this[this.table_dtFactor.time_snd_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismande_gr_ghabl_facNull() {
                return this.IsNull(this.table_dtFactor.mande_gr_ghabl_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmande_gr_ghabl_facNull() {
                this[this.table_dtFactor.mande_gr_ghabl_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismande_rial_ghabl_facNull() {
                return this.IsNull(this.table_dtFactor.mande_rial_ghabl_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmande_rial_ghabl_facNull() {
                this[this.table_dtFactor.mande_rial_ghabl_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismande_gr_facNull() {
                return this.IsNull(this.table_dtFactor.mande_gr_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmande_gr_facNull() {
                this[this.table_dtFactor.mande_gr_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismande_rial_facNull() {
                return this.IsNull(this.table_dtFactor.mande_rial_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmande_rial_facNull() {
                this[this.table_dtFactor.mande_rial_facColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _dtRizFacRow : global::System.Data.DataRow {
            
            private _dtRizFacDataTable table_dtRizFac;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _dtRizFacRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table_dtRizFac = ((_dtRizFacDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string radif_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.radif_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'radif_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.radif_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_kala_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.num_kala_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_kala_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.num_kala_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string onv_kala_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.onv_kala_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'onv_kala_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.onv_kala_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_kala_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.sharh_kala_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_kala_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.sharh_kala_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_hesab1_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.num_hesab1_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_hesab1_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.num_hesab1_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_hesab2_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.num_hesab2_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_hesab2_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.num_hesab2_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_hesab1_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.nam_hesab1_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_hesab1_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.nam_hesab1_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nam_hesab2_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.nam_hesab2_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nam_hesab2_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.nam_hesab2_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string date_snd_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.date_snd_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_snd_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.date_snd_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string date_snd2_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.date_snd2_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'date_snd2_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.date_snd2_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string time_snd_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.time_snd_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'time_snd_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.time_snd_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gheimat_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.gheimat_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gheimat_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.gheimat_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string noe_amaliat_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.noe_amaliat_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noe_amaliat_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.noe_amaliat_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string noe_amaliat_cod_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.noe_amaliat_cod_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'noe_amaliat_cod_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.noe_amaliat_cod_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ayar_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.ayar_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ayar_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.ayar_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tedad_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.tedad_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tedad_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.tedad_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.vazn_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.vazn_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vazn_mabna_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.vazn_mabna_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vazn_mabna_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.vazn_mabna_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ojrat_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.ojrat_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ojrat_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.ojrat_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mablagh_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.mablagh_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mablagh_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.mablagh_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pelastik_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.pelastik_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pelastik_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.pelastik_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sang_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.sang_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sang_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.sang_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_snd_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.num_snd_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_snd_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.num_snd_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string num_factor_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.num_factor_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'num_factor_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.num_factor_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sharh_snd_riz_fac {
                get {
                    try {
                        return ((string)(this[this.table_dtRizFac.sharh_snd_riz_facColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sharh_snd_riz_fac\' in table \'_dtRizFac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table_dtRizFac.sharh_snd_riz_facColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isradif_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.radif_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setradif_riz_facNull() {
                this[this.table_dtRizFac.radif_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_kala_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.num_kala_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_kala_riz_facNull() {
                this[this.table_dtRizFac.num_kala_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isonv_kala_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.onv_kala_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setonv_kala_riz_facNull() {
                this[this.table_dtRizFac.onv_kala_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issharh_kala_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.sharh_kala_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsharh_kala_riz_facNull() {
                this[this.table_dtRizFac.sharh_kala_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_hesab1_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.num_hesab1_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_hesab1_riz_facNull() {
                this[this.table_dtRizFac.num_hesab1_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_hesab2_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.num_hesab2_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnum_hesab2_riz_facNull() {
                this[this.table_dtRizFac.num_hesab2_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_hesab1_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.nam_hesab1_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_hesab1_riz_facNull() {
                this[this.table_dtRizFac.nam_hesab1_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnam_hesab2_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.nam_hesab2_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnam_hesab2_riz_facNull() {
                this[this.table_dtRizFac.nam_hesab2_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdate_snd_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.date_snd_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdate_snd_riz_facNull() {
                this[this.table_dtRizFac.date_snd_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdate_snd2_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.date_snd2_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdate_snd2_riz_facNull() {
                this[this.table_dtRizFac.date_snd2_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istime_snd_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.time_snd_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settime_snd_riz_facNull() {
                this[this.table_dtRizFac.time_snd_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isgheimat_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.gheimat_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setgheimat_riz_facNull() {
                this[this.table_dtRizFac.gheimat_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnoe_amaliat_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.noe_amaliat_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnoe_amaliat_riz_facNull() {
                this[this.table_dtRizFac.noe_amaliat_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnoe_amaliat_cod_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.noe_amaliat_cod_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setnoe_amaliat_cod_riz_facNull() {
                this[this.table_dtRizFac.noe_amaliat_cod_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isayar_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.ayar_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setayar_riz_facNull() {
                this[this.table_dtRizFac.ayar_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istedad_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.tedad_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settedad_riz_facNull() {
                this[this.table_dtRizFac.tedad_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.vazn_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_riz_facNull() {
                this[this.table_dtRizFac.vazn_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isvazn_mabna_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.vazn_mabna_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setvazn_mabna_riz_facNull() {
                this[this.table_dtRizFac.vazn_mabna_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isojrat_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.ojrat_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setojrat_riz_facNull() {
                this[this.table_dtRizFac.ojrat_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismablagh_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.mablagh_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmablagh_riz_facNull() {
                this[this.table_dtRizFac.mablagh_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispelastik_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.pelastik_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpelastik_riz_facNull() {
                this[this.table_dtRizFac.pelastik_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issang_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.sang_riz_facColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsang_riz_facNull() {
                this[this.table_dtRizFac.sang_riz_facColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isnum_snd_riz_facNull() {
                return this.IsNull(this.table_dtRizFac.num_snd_riz_facColumn);
            }
        }
    }
}
namespace WelriBex.tallaVelTableAdapters {
}
