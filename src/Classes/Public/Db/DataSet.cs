// The typed DataSet of the program's own lists and reports (the designer's DataSet.xsd and
// DataSet.Designer.cs are not in the tree). One table per list the code fills; the code reads and
// writes every table by column position, so each table holds as many text columns as its callers
// index, named after the grid column that shows it where a grid is bound to it (and after the query's
// column where the table is loaded from a reader). Rows loaded from a query or a procedure go into the
// columns of the same name, the others position by position.
namespace Telbelio.Classes.Public.Db {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DataSet : global::System.Data.DataSet {
        
        private _a_C_AccessCodeDataTable table_a_C_AccessCode;
        private _a_C_AmarEmailDataTable table_a_C_AmarEmail;
        private _a_C_BankListDataTable table_a_C_BankList;
        private _a_C_BedBesDataTable table_a_C_BedBes;
        private _a_C_Bilan_RizDataTable table_a_C_Bilan_Riz;
        private _a_C_ChekRaAsDataTable table_a_C_ChekRaAs;
        private _a_C_CheksDataTable table_a_C_Cheks;
        private _a_C_Cheks1DataTable table_a_C_Cheks1;
        private _a_C_CheksListDataTable table_a_C_CheksList;
        private _a_C_CheksList102DataTable table_a_C_CheksList102;
        private _a_C_CheksListTopDataTable table_a_C_CheksListTop;
        private _a_C_ChequesDataTable table_a_C_Cheques;
        private _a_C_DaftarDataTable table_a_C_Daftar;
        private _a_C_Daftar2DataTable table_a_C_Daftar2;
        private _a_C_DaftarAllDataTable table_a_C_DaftarAll;
        private _a_C_DikardListDataTable table_a_C_DikardList;
        private _a_C_DirkardDataTable table_a_C_Dirkard;
        private _a_C_DirkardRaAsRialBedDataTable table_a_C_DirkardRaAsRialBed;
        private _a_C_FactGridDataTable table_a_C_FactGrid;
        private _a_C_FactGrid2DataTable table_a_C_FactGrid2;
        private _a_C_FactMasterDataTable table_a_C_FactMaster;
        private _a_C_FactTopDataTable table_a_C_FactTop;
        private _a_C_FactorDataTable table_a_C_Factor;
        private _a_C_HavaleDataTable table_a_C_Havale;
        private _a_C_JFactorDataTable table_a_C_JFactor;
        private _a_C_JFactor1DataTable table_a_C_JFactor1;
        private _a_C_JFactor2DataTable table_a_C_JFactor2;
        private _a_C_JFactorEftetahDataTable table_a_C_JFactorEftetah;
        private _a_C_KalaDataTable table_a_C_Kala;
        private _a_C_KalaArzDataTable table_a_C_KalaArz;
        private _a_C_KalaSekeDataTable table_a_C_KalaSeke;
        private _a_C_KardexJozDataTable table_a_C_KardexJoz;
        private _a_C_KardexJozKarDataTable table_a_C_KardexJozKar;
        private _a_C_KardexJozTalaDataTable table_a_C_KardexJozTala;
        private _a_C_KardexKalaHesabDataTable table_a_C_KardexKalaHesab;
        private _a_C_KardexKalaSanadDataTable table_a_C_KardexKalaSanad;
        private _a_C_KardexKalaSanadKhFrDataTable table_a_C_KardexKalaSanadKhFr;
        private _a_C_KardexKarHesabDataTable table_a_C_KardexKarHesab;
        private _a_C_KardexKarSoodHesabDataTable table_a_C_KardexKarSoodHesab;
        private _a_C_KardexKolDataTable table_a_C_KardexKol;
        private _a_C_KargahGridDataTable table_a_C_KargahGrid;
        private _a_C_KargahTopDataTable table_a_C_KargahTop;
        private _a_C_ListBarcodeDataTable table_a_C_ListBarcode;
        private _a_C_ListRoozDataTable table_a_C_ListRooz;
        private _a_C_ListTalaDataTable table_a_C_ListTala;
        private _a_C_ListTarafTelegramDataTable table_a_C_ListTarafTelegram;
        private _a_C_MalgardaniDataTable table_a_C_Malgardani;
        private _a_C_MasterVamDataTable table_a_C_MasterVam;
        private _a_C_MenuUserDataTable table_a_C_MenuUser;
        private _a_C_MoaseseDataTable table_a_C_Moasese;
        private _a_C_OnvJozDataTable table_a_C_OnvJoz;
        private _a_C_OrderGridDataTable table_a_C_OrderGrid;
        private _a_C_RizHesabDataTable table_a_C_RizHesab;
        private _a_C_RoozMFactorDataTable table_a_C_RoozMFactor;
        private _a_C_RoozNagDataTable table_a_C_RoozNag;
        private _a_C_RoozNag2DataTable table_a_C_RoozNag2;
        private _a_C_RoozTalaDataTable table_a_C_RoozTala;
        private _a_C_RoozTala2DataTable table_a_C_RoozTala2;
        private _a_C_RoozTalaNag2DataTable table_a_C_RoozTalaNag2;
        private _a_C_SearchDataTable table_a_C_Search;
        private _a_C_ShoSanadDataTable table_a_C_ShoSanad;
        private _a_C_SoodDataTable table_a_C_Sood;
        private _a_C_TalaDataTable table_a_C_Tala;
        private _a_C_Taraz2DataTable table_a_C_Taraz2;
        private _a_C_Taraz22DataTable table_a_C_Taraz22;
        private _a_C_Taraz4DataTable table_a_C_Taraz4;
        private _a_C_Taraz6DataTable table_a_C_Taraz6;
        private _a_C_TarazSekeDataTable table_a_C_TarazSeke;
        private _a_C_TasviehDataTable table_a_C_Tasvieh;
        private _a_C_TopDaftarDataTable table_a_C_TopDaftar;
        private _a_C_TopJFactorDataTable table_a_C_TopJFactor;
        private _a_C_UserPermisionDataTable table_a_C_UserPermision;
        private _a_C_dtBarcodeDataTable table_a_C_dtBarcode;
        private _a_C_dtBarcode2DataTable table_a_C_dtBarcode2;
        private _a_C_dtBarcode3DataTable table_a_C_dtBarcode3;
        private _a_C_dtBarcode4DataTable table_a_C_dtBarcode4;
        private _a_C_myDataDataTable table_a_C_myData;
        private _a_C_typeChkDataTable table_a_C_typeChk;
        
        public DataSet() {
            this.DataSetName = "DataSet";
            this.InitClass();
        }
        
        private void InitClass() {
            this.table_a_C_AccessCode = new _a_C_AccessCodeDataTable();
            base.Tables.Add(this.table_a_C_AccessCode);
            this.table_a_C_AmarEmail = new _a_C_AmarEmailDataTable();
            base.Tables.Add(this.table_a_C_AmarEmail);
            this.table_a_C_BankList = new _a_C_BankListDataTable();
            base.Tables.Add(this.table_a_C_BankList);
            this.table_a_C_BedBes = new _a_C_BedBesDataTable();
            base.Tables.Add(this.table_a_C_BedBes);
            this.table_a_C_Bilan_Riz = new _a_C_Bilan_RizDataTable();
            base.Tables.Add(this.table_a_C_Bilan_Riz);
            this.table_a_C_ChekRaAs = new _a_C_ChekRaAsDataTable();
            base.Tables.Add(this.table_a_C_ChekRaAs);
            this.table_a_C_Cheks = new _a_C_CheksDataTable();
            base.Tables.Add(this.table_a_C_Cheks);
            this.table_a_C_Cheks1 = new _a_C_Cheks1DataTable();
            base.Tables.Add(this.table_a_C_Cheks1);
            this.table_a_C_CheksList = new _a_C_CheksListDataTable();
            base.Tables.Add(this.table_a_C_CheksList);
            this.table_a_C_CheksList102 = new _a_C_CheksList102DataTable();
            base.Tables.Add(this.table_a_C_CheksList102);
            this.table_a_C_CheksListTop = new _a_C_CheksListTopDataTable();
            base.Tables.Add(this.table_a_C_CheksListTop);
            this.table_a_C_Cheques = new _a_C_ChequesDataTable();
            base.Tables.Add(this.table_a_C_Cheques);
            this.table_a_C_Daftar = new _a_C_DaftarDataTable();
            base.Tables.Add(this.table_a_C_Daftar);
            this.table_a_C_Daftar2 = new _a_C_Daftar2DataTable();
            base.Tables.Add(this.table_a_C_Daftar2);
            this.table_a_C_DaftarAll = new _a_C_DaftarAllDataTable();
            base.Tables.Add(this.table_a_C_DaftarAll);
            this.table_a_C_DikardList = new _a_C_DikardListDataTable();
            base.Tables.Add(this.table_a_C_DikardList);
            this.table_a_C_Dirkard = new _a_C_DirkardDataTable();
            base.Tables.Add(this.table_a_C_Dirkard);
            this.table_a_C_DirkardRaAsRialBed = new _a_C_DirkardRaAsRialBedDataTable();
            base.Tables.Add(this.table_a_C_DirkardRaAsRialBed);
            this.table_a_C_FactGrid = new _a_C_FactGridDataTable();
            base.Tables.Add(this.table_a_C_FactGrid);
            this.table_a_C_FactGrid2 = new _a_C_FactGrid2DataTable();
            base.Tables.Add(this.table_a_C_FactGrid2);
            this.table_a_C_FactMaster = new _a_C_FactMasterDataTable();
            base.Tables.Add(this.table_a_C_FactMaster);
            this.table_a_C_FactTop = new _a_C_FactTopDataTable();
            base.Tables.Add(this.table_a_C_FactTop);
            this.table_a_C_Factor = new _a_C_FactorDataTable();
            base.Tables.Add(this.table_a_C_Factor);
            this.table_a_C_Havale = new _a_C_HavaleDataTable();
            base.Tables.Add(this.table_a_C_Havale);
            this.table_a_C_JFactor = new _a_C_JFactorDataTable();
            base.Tables.Add(this.table_a_C_JFactor);
            this.table_a_C_JFactor1 = new _a_C_JFactor1DataTable();
            base.Tables.Add(this.table_a_C_JFactor1);
            this.table_a_C_JFactor2 = new _a_C_JFactor2DataTable();
            base.Tables.Add(this.table_a_C_JFactor2);
            this.table_a_C_JFactorEftetah = new _a_C_JFactorEftetahDataTable();
            base.Tables.Add(this.table_a_C_JFactorEftetah);
            this.table_a_C_Kala = new _a_C_KalaDataTable();
            base.Tables.Add(this.table_a_C_Kala);
            this.table_a_C_KalaArz = new _a_C_KalaArzDataTable();
            base.Tables.Add(this.table_a_C_KalaArz);
            this.table_a_C_KalaSeke = new _a_C_KalaSekeDataTable();
            base.Tables.Add(this.table_a_C_KalaSeke);
            this.table_a_C_KardexJoz = new _a_C_KardexJozDataTable();
            base.Tables.Add(this.table_a_C_KardexJoz);
            this.table_a_C_KardexJozKar = new _a_C_KardexJozKarDataTable();
            base.Tables.Add(this.table_a_C_KardexJozKar);
            this.table_a_C_KardexJozTala = new _a_C_KardexJozTalaDataTable();
            base.Tables.Add(this.table_a_C_KardexJozTala);
            this.table_a_C_KardexKalaHesab = new _a_C_KardexKalaHesabDataTable();
            base.Tables.Add(this.table_a_C_KardexKalaHesab);
            this.table_a_C_KardexKalaSanad = new _a_C_KardexKalaSanadDataTable();
            base.Tables.Add(this.table_a_C_KardexKalaSanad);
            this.table_a_C_KardexKalaSanadKhFr = new _a_C_KardexKalaSanadKhFrDataTable();
            base.Tables.Add(this.table_a_C_KardexKalaSanadKhFr);
            this.table_a_C_KardexKarHesab = new _a_C_KardexKarHesabDataTable();
            base.Tables.Add(this.table_a_C_KardexKarHesab);
            this.table_a_C_KardexKarSoodHesab = new _a_C_KardexKarSoodHesabDataTable();
            base.Tables.Add(this.table_a_C_KardexKarSoodHesab);
            this.table_a_C_KardexKol = new _a_C_KardexKolDataTable();
            base.Tables.Add(this.table_a_C_KardexKol);
            this.table_a_C_KargahGrid = new _a_C_KargahGridDataTable();
            base.Tables.Add(this.table_a_C_KargahGrid);
            this.table_a_C_KargahTop = new _a_C_KargahTopDataTable();
            base.Tables.Add(this.table_a_C_KargahTop);
            this.table_a_C_ListBarcode = new _a_C_ListBarcodeDataTable();
            base.Tables.Add(this.table_a_C_ListBarcode);
            this.table_a_C_ListRooz = new _a_C_ListRoozDataTable();
            base.Tables.Add(this.table_a_C_ListRooz);
            this.table_a_C_ListTala = new _a_C_ListTalaDataTable();
            base.Tables.Add(this.table_a_C_ListTala);
            this.table_a_C_ListTarafTelegram = new _a_C_ListTarafTelegramDataTable();
            base.Tables.Add(this.table_a_C_ListTarafTelegram);
            this.table_a_C_Malgardani = new _a_C_MalgardaniDataTable();
            base.Tables.Add(this.table_a_C_Malgardani);
            this.table_a_C_MasterVam = new _a_C_MasterVamDataTable();
            base.Tables.Add(this.table_a_C_MasterVam);
            this.table_a_C_MenuUser = new _a_C_MenuUserDataTable();
            base.Tables.Add(this.table_a_C_MenuUser);
            this.table_a_C_Moasese = new _a_C_MoaseseDataTable();
            base.Tables.Add(this.table_a_C_Moasese);
            this.table_a_C_OnvJoz = new _a_C_OnvJozDataTable();
            base.Tables.Add(this.table_a_C_OnvJoz);
            this.table_a_C_OrderGrid = new _a_C_OrderGridDataTable();
            base.Tables.Add(this.table_a_C_OrderGrid);
            this.table_a_C_RizHesab = new _a_C_RizHesabDataTable();
            base.Tables.Add(this.table_a_C_RizHesab);
            this.table_a_C_RoozMFactor = new _a_C_RoozMFactorDataTable();
            base.Tables.Add(this.table_a_C_RoozMFactor);
            this.table_a_C_RoozNag = new _a_C_RoozNagDataTable();
            base.Tables.Add(this.table_a_C_RoozNag);
            this.table_a_C_RoozNag2 = new _a_C_RoozNag2DataTable();
            base.Tables.Add(this.table_a_C_RoozNag2);
            this.table_a_C_RoozTala = new _a_C_RoozTalaDataTable();
            base.Tables.Add(this.table_a_C_RoozTala);
            this.table_a_C_RoozTala2 = new _a_C_RoozTala2DataTable();
            base.Tables.Add(this.table_a_C_RoozTala2);
            this.table_a_C_RoozTalaNag2 = new _a_C_RoozTalaNag2DataTable();
            base.Tables.Add(this.table_a_C_RoozTalaNag2);
            this.table_a_C_Search = new _a_C_SearchDataTable();
            base.Tables.Add(this.table_a_C_Search);
            this.table_a_C_ShoSanad = new _a_C_ShoSanadDataTable();
            base.Tables.Add(this.table_a_C_ShoSanad);
            this.table_a_C_Sood = new _a_C_SoodDataTable();
            base.Tables.Add(this.table_a_C_Sood);
            this.table_a_C_Tala = new _a_C_TalaDataTable();
            base.Tables.Add(this.table_a_C_Tala);
            this.table_a_C_Taraz2 = new _a_C_Taraz2DataTable();
            base.Tables.Add(this.table_a_C_Taraz2);
            this.table_a_C_Taraz22 = new _a_C_Taraz22DataTable();
            base.Tables.Add(this.table_a_C_Taraz22);
            this.table_a_C_Taraz4 = new _a_C_Taraz4DataTable();
            base.Tables.Add(this.table_a_C_Taraz4);
            this.table_a_C_Taraz6 = new _a_C_Taraz6DataTable();
            base.Tables.Add(this.table_a_C_Taraz6);
            this.table_a_C_TarazSeke = new _a_C_TarazSekeDataTable();
            base.Tables.Add(this.table_a_C_TarazSeke);
            this.table_a_C_Tasvieh = new _a_C_TasviehDataTable();
            base.Tables.Add(this.table_a_C_Tasvieh);
            this.table_a_C_TopDaftar = new _a_C_TopDaftarDataTable();
            base.Tables.Add(this.table_a_C_TopDaftar);
            this.table_a_C_TopJFactor = new _a_C_TopJFactorDataTable();
            base.Tables.Add(this.table_a_C_TopJFactor);
            this.table_a_C_UserPermision = new _a_C_UserPermisionDataTable();
            base.Tables.Add(this.table_a_C_UserPermision);
            this.table_a_C_dtBarcode = new _a_C_dtBarcodeDataTable();
            base.Tables.Add(this.table_a_C_dtBarcode);
            this.table_a_C_dtBarcode2 = new _a_C_dtBarcode2DataTable();
            base.Tables.Add(this.table_a_C_dtBarcode2);
            this.table_a_C_dtBarcode3 = new _a_C_dtBarcode3DataTable();
            base.Tables.Add(this.table_a_C_dtBarcode3);
            this.table_a_C_dtBarcode4 = new _a_C_dtBarcode4DataTable();
            base.Tables.Add(this.table_a_C_dtBarcode4);
            this.table_a_C_myData = new _a_C_myDataDataTable();
            base.Tables.Add(this.table_a_C_myData);
            this.table_a_C_typeChk = new _a_C_typeChkDataTable();
            base.Tables.Add(this.table_a_C_typeChk);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_AccessCodeDataTable _a_C_AccessCode {
            get {
                return this.table_a_C_AccessCode;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_AmarEmailDataTable _a_C_AmarEmail {
            get {
                return this.table_a_C_AmarEmail;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_BankListDataTable _a_C_BankList {
            get {
                return this.table_a_C_BankList;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_BedBesDataTable _a_C_BedBes {
            get {
                return this.table_a_C_BedBes;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Bilan_RizDataTable _a_C_Bilan_Riz {
            get {
                return this.table_a_C_Bilan_Riz;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ChekRaAsDataTable _a_C_ChekRaAs {
            get {
                return this.table_a_C_ChekRaAs;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_CheksDataTable _a_C_Cheks {
            get {
                return this.table_a_C_Cheks;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Cheks1DataTable _a_C_Cheks1 {
            get {
                return this.table_a_C_Cheks1;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_CheksListDataTable _a_C_CheksList {
            get {
                return this.table_a_C_CheksList;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_CheksList102DataTable _a_C_CheksList102 {
            get {
                return this.table_a_C_CheksList102;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_CheksListTopDataTable _a_C_CheksListTop {
            get {
                return this.table_a_C_CheksListTop;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ChequesDataTable _a_C_Cheques {
            get {
                return this.table_a_C_Cheques;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_DaftarDataTable _a_C_Daftar {
            get {
                return this.table_a_C_Daftar;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Daftar2DataTable _a_C_Daftar2 {
            get {
                return this.table_a_C_Daftar2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_DaftarAllDataTable _a_C_DaftarAll {
            get {
                return this.table_a_C_DaftarAll;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_DikardListDataTable _a_C_DikardList {
            get {
                return this.table_a_C_DikardList;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_DirkardDataTable _a_C_Dirkard {
            get {
                return this.table_a_C_Dirkard;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_DirkardRaAsRialBedDataTable _a_C_DirkardRaAsRialBed {
            get {
                return this.table_a_C_DirkardRaAsRialBed;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_FactGridDataTable _a_C_FactGrid {
            get {
                return this.table_a_C_FactGrid;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_FactGrid2DataTable _a_C_FactGrid2 {
            get {
                return this.table_a_C_FactGrid2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_FactMasterDataTable _a_C_FactMaster {
            get {
                return this.table_a_C_FactMaster;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_FactTopDataTable _a_C_FactTop {
            get {
                return this.table_a_C_FactTop;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_FactorDataTable _a_C_Factor {
            get {
                return this.table_a_C_Factor;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_HavaleDataTable _a_C_Havale {
            get {
                return this.table_a_C_Havale;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_JFactorDataTable _a_C_JFactor {
            get {
                return this.table_a_C_JFactor;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_JFactor1DataTable _a_C_JFactor1 {
            get {
                return this.table_a_C_JFactor1;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_JFactor2DataTable _a_C_JFactor2 {
            get {
                return this.table_a_C_JFactor2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_JFactorEftetahDataTable _a_C_JFactorEftetah {
            get {
                return this.table_a_C_JFactorEftetah;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KalaDataTable _a_C_Kala {
            get {
                return this.table_a_C_Kala;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KalaArzDataTable _a_C_KalaArz {
            get {
                return this.table_a_C_KalaArz;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KalaSekeDataTable _a_C_KalaSeke {
            get {
                return this.table_a_C_KalaSeke;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexJozDataTable _a_C_KardexJoz {
            get {
                return this.table_a_C_KardexJoz;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexJozKarDataTable _a_C_KardexJozKar {
            get {
                return this.table_a_C_KardexJozKar;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexJozTalaDataTable _a_C_KardexJozTala {
            get {
                return this.table_a_C_KardexJozTala;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKalaHesabDataTable _a_C_KardexKalaHesab {
            get {
                return this.table_a_C_KardexKalaHesab;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKalaSanadDataTable _a_C_KardexKalaSanad {
            get {
                return this.table_a_C_KardexKalaSanad;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKalaSanadKhFrDataTable _a_C_KardexKalaSanadKhFr {
            get {
                return this.table_a_C_KardexKalaSanadKhFr;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKarHesabDataTable _a_C_KardexKarHesab {
            get {
                return this.table_a_C_KardexKarHesab;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKarSoodHesabDataTable _a_C_KardexKarSoodHesab {
            get {
                return this.table_a_C_KardexKarSoodHesab;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KardexKolDataTable _a_C_KardexKol {
            get {
                return this.table_a_C_KardexKol;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KargahGridDataTable _a_C_KargahGrid {
            get {
                return this.table_a_C_KargahGrid;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_KargahTopDataTable _a_C_KargahTop {
            get {
                return this.table_a_C_KargahTop;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ListBarcodeDataTable _a_C_ListBarcode {
            get {
                return this.table_a_C_ListBarcode;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ListRoozDataTable _a_C_ListRooz {
            get {
                return this.table_a_C_ListRooz;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ListTalaDataTable _a_C_ListTala {
            get {
                return this.table_a_C_ListTala;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ListTarafTelegramDataTable _a_C_ListTarafTelegram {
            get {
                return this.table_a_C_ListTarafTelegram;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_MalgardaniDataTable _a_C_Malgardani {
            get {
                return this.table_a_C_Malgardani;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_MasterVamDataTable _a_C_MasterVam {
            get {
                return this.table_a_C_MasterVam;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_MenuUserDataTable _a_C_MenuUser {
            get {
                return this.table_a_C_MenuUser;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_MoaseseDataTable _a_C_Moasese {
            get {
                return this.table_a_C_Moasese;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_OnvJozDataTable _a_C_OnvJoz {
            get {
                return this.table_a_C_OnvJoz;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_OrderGridDataTable _a_C_OrderGrid {
            get {
                return this.table_a_C_OrderGrid;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RizHesabDataTable _a_C_RizHesab {
            get {
                return this.table_a_C_RizHesab;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozMFactorDataTable _a_C_RoozMFactor {
            get {
                return this.table_a_C_RoozMFactor;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozNagDataTable _a_C_RoozNag {
            get {
                return this.table_a_C_RoozNag;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozNag2DataTable _a_C_RoozNag2 {
            get {
                return this.table_a_C_RoozNag2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozTalaDataTable _a_C_RoozTala {
            get {
                return this.table_a_C_RoozTala;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozTala2DataTable _a_C_RoozTala2 {
            get {
                return this.table_a_C_RoozTala2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_RoozTalaNag2DataTable _a_C_RoozTalaNag2 {
            get {
                return this.table_a_C_RoozTalaNag2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_SearchDataTable _a_C_Search {
            get {
                return this.table_a_C_Search;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_ShoSanadDataTable _a_C_ShoSanad {
            get {
                return this.table_a_C_ShoSanad;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_SoodDataTable _a_C_Sood {
            get {
                return this.table_a_C_Sood;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_TalaDataTable _a_C_Tala {
            get {
                return this.table_a_C_Tala;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Taraz2DataTable _a_C_Taraz2 {
            get {
                return this.table_a_C_Taraz2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Taraz22DataTable _a_C_Taraz22 {
            get {
                return this.table_a_C_Taraz22;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Taraz4DataTable _a_C_Taraz4 {
            get {
                return this.table_a_C_Taraz4;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_Taraz6DataTable _a_C_Taraz6 {
            get {
                return this.table_a_C_Taraz6;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_TarazSekeDataTable _a_C_TarazSeke {
            get {
                return this.table_a_C_TarazSeke;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_TasviehDataTable _a_C_Tasvieh {
            get {
                return this.table_a_C_Tasvieh;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_TopDaftarDataTable _a_C_TopDaftar {
            get {
                return this.table_a_C_TopDaftar;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_TopJFactorDataTable _a_C_TopJFactor {
            get {
                return this.table_a_C_TopJFactor;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_UserPermisionDataTable _a_C_UserPermision {
            get {
                return this.table_a_C_UserPermision;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_dtBarcodeDataTable _a_C_dtBarcode {
            get {
                return this.table_a_C_dtBarcode;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_dtBarcode2DataTable _a_C_dtBarcode2 {
            get {
                return this.table_a_C_dtBarcode2;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_dtBarcode3DataTable _a_C_dtBarcode3 {
            get {
                return this.table_a_C_dtBarcode3;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_dtBarcode4DataTable _a_C_dtBarcode4 {
            get {
                return this.table_a_C_dtBarcode4;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_myDataDataTable _a_C_myData {
            get {
                return this.table_a_C_myData;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _a_C_typeChkDataTable _a_C_typeChk {
            get {
                return this.table_a_C_typeChk;
            }
        }

        /// <summary>
        /// What every table of this DataSet shares: text columns made in the constructor, the typed
        /// row indexer, Count, and loading a reader's columns by position.
        /// </summary>
        public abstract class _a_C_TableBase<TRow> : global::System.Data.DataTable, global::System.Collections.IEnumerable where TRow : global::System.Data.DataRow {
            
            protected _a_C_TableBase(string tableName, params string[] columnNames) {
                this.TableName = tableName;
                foreach (string name in columnNames)
                    this.Columns.Add(new global::System.Data.DataColumn(name, typeof(string), null, global::System.Data.MappingType.Element));
            }
            
            protected void _a_G_SetBoolean(string columnName) {
                this.Columns[columnName].DataType = typeof(bool);
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TRow this[int index] {
                get {
                    return ((TRow)(this.Rows[index]));
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TRow);
            }
            
            /// <summary>
            /// A result column goes into the table's column of the same name, as a DataAdapter fill
            /// does; one the table lacks takes the table's column at its position when no result
            /// column names that one (the code reads them by position), else it is added as text.
            /// </summary>
            public override void Load(global::System.Data.IDataReader reader, global::System.Data.LoadOption loadOption, global::System.Data.FillErrorEventHandler errorHandler) {
                int fieldCount = reader.FieldCount;
                int[] target = new int[fieldCount];
                global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
                for (int i = 0; i < fieldCount; i++)
                    names.Add(reader.GetName(i));
                for (int i = 0; i < fieldCount; i++) {
                    string name = names[i];
                    if (!string.IsNullOrEmpty(name) && this.Columns.Contains(name) && names.IndexOf(name) == i)
                        target[i] = this.Columns.IndexOf(name);
                    else if (i < this.Columns.Count && !names.Contains(this.Columns[i].ColumnName)) {
                        if (!string.IsNullOrEmpty(name) && !this.Columns.Contains(name))
                            this.Columns[i].ColumnName = name;
                        target[i] = i;
                    }
                    else {
                        this.Columns.Add(new global::System.Data.DataColumn((string.IsNullOrEmpty(name) || this.Columns.Contains(name)) ? ("c" + this.Columns.Count) : name, typeof(string)));
                        target[i] = this.Columns.Count - 1;
                    }
                }
                this.BeginLoadData();
                try {
                    while (reader.Read()) {
                        object[] values = new object[this.Columns.Count];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = global::System.DBNull.Value;
                        for (int i = 0; i < fieldCount; i++)
                            values[target[i]] = reader.GetValue(i);
                        this.LoadDataRow(values, true);
                    }
                }
                finally {
                    this.EndLoadData();
                }
            }
        }

        public partial class _a_C_AccessCodeDataTable : _a_C_TableBase<_a_C_AccessCodeRow> {
            
            public _a_C_AccessCodeDataTable() : base("_a_C_AccessCode", "c0", "c1", "c2") {
            }
            
            public _a_C_AccessCodeRow New_a_C_AccessCodeRow() {
                return ((_a_C_AccessCodeRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_AccessCodeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_AccessCodeRow(builder);
            }
        }
        
        public partial class _a_C_AccessCodeRow : global::System.Data.DataRow {
            
            internal _a_C_AccessCodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_AmarEmailDataTable : _a_C_TableBase<_a_C_AmarEmailRow> {
            
            public _a_C_AmarEmailDataTable() : base("_a_C_AmarEmail", "c0", "c1") {
            }
            
            public _a_C_AmarEmailRow New_a_C_AmarEmailRow() {
                return ((_a_C_AmarEmailRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_AmarEmailDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_AmarEmailRow(builder);
            }
        }
        
        public partial class _a_C_AmarEmailRow : global::System.Data.DataRow {
            
            internal _a_C_AmarEmailRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_BankListDataTable : _a_C_TableBase<_a_C_BankListRow> {
            
            public _a_C_BankListDataTable() : base("_a_C_BankList") {
            }
            
            public _a_C_BankListRow New_a_C_BankListRow() {
                return ((_a_C_BankListRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_BankListDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_BankListRow(builder);
            }
        }
        
        public partial class _a_C_BankListRow : global::System.Data.DataRow {
            
            internal _a_C_BankListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_BedBesDataTable : _a_C_TableBase<_a_C_BedBesRow> {
            
            public _a_C_BedBesDataTable() : base("_a_C_BedBes", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11") {
            }
            
            public _a_C_BedBesRow New_a_C_BedBesRow() {
                return ((_a_C_BedBesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_BedBesDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_BedBesRow(builder);
            }
        }
        
        public partial class _a_C_BedBesRow : global::System.Data.DataRow {
            
            internal _a_C_BedBesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Bilan_RizDataTable : _a_C_TableBase<_a_C_Bilan_RizRow> {
            
            public _a_C_Bilan_RizDataTable() : base("_a_C_Bilan_Riz", "serial_factor", "date_sanad", "sho_sanad", "code_kala", "name_kala", "kol_no", "onvan_hes", "noe_factor", "tedad", "vazn", "ayar", "vazn750", "karmozd", "darsad", "fee", "jam") {
            }
            
            public _a_C_Bilan_RizRow New_a_C_Bilan_RizRow() {
                return ((_a_C_Bilan_RizRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Bilan_RizDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Bilan_RizRow(builder);
            }
        }
        
        public partial class _a_C_Bilan_RizRow : global::System.Data.DataRow {
            
            internal _a_C_Bilan_RizRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ChekRaAsDataTable : _a_C_TableBase<_a_C_ChekRaAsRow> {
            
            public _a_C_ChekRaAsDataTable() : base("_a_C_ChekRaAs") {
            }
            
            public _a_C_ChekRaAsRow New_a_C_ChekRaAsRow() {
                return ((_a_C_ChekRaAsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ChekRaAsDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ChekRaAsRow(builder);
            }
        }
        
        public partial class _a_C_ChekRaAsRow : global::System.Data.DataRow {
            
            internal _a_C_ChekRaAsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_CheksDataTable : _a_C_TableBase<_a_C_CheksRow> {
            
            public _a_C_CheksDataTable() : base("_a_C_Cheks", "sho_chek", "bank", "shobe", "jari", "sarresid", "mablagh", "mojod", "code_bank", "status_chek", "type_chek", "cheks_kol_no", "cheks_kol_onv") {
            }
            
            public _a_C_CheksRow New_a_C_CheksRow() {
                return ((_a_C_CheksRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_CheksDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_CheksRow(builder);
            }
        }
        
        public partial class _a_C_CheksRow : global::System.Data.DataRow {
            
            internal _a_C_CheksRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Cheks1DataTable : _a_C_TableBase<_a_C_Cheks1Row> {
            
            public _a_C_Cheks1DataTable() : base("_a_C_Cheks1", "c0", "c1", "c2", "c3", "c4", "c5") {
            }
            
            public _a_C_Cheks1Row New_a_C_Cheks1Row() {
                return ((_a_C_Cheks1Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Cheks1DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Cheks1Row(builder);
            }
        }
        
        public partial class _a_C_Cheks1Row : global::System.Data.DataRow {
            
            internal _a_C_Cheks1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_CheksListDataTable : _a_C_TableBase<_a_C_CheksListRow> {
            
            public _a_C_CheksListDataTable() : base("_a_C_CheksList", "sho_chek", "bank", "shobe", "sarresid", "mablagh", "status_chek", "sho_sanad", "date_sanad", "kol_onv", "sharh_chek") {
            }
            
            public _a_C_CheksListRow New_a_C_CheksListRow() {
                return ((_a_C_CheksListRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_CheksListDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_CheksListRow(builder);
            }
        }
        
        public partial class _a_C_CheksListRow : global::System.Data.DataRow {
            
            internal _a_C_CheksListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_CheksList102DataTable : _a_C_TableBase<_a_C_CheksList102Row> {
            
            public _a_C_CheksList102DataTable() : base("_a_C_CheksList102", "sho_chek", "bank", "shobe", "sarresid", "mablagh", "status_chek", "sho_sanad", "date_sanad", "kol_onv", "sharh_chek") {
            }
            
            public _a_C_CheksList102Row New_a_C_CheksList102Row() {
                return ((_a_C_CheksList102Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_CheksList102DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_CheksList102Row(builder);
            }
        }
        
        public partial class _a_C_CheksList102Row : global::System.Data.DataRow {
            
            internal _a_C_CheksList102Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_CheksListTopDataTable : _a_C_TableBase<_a_C_CheksListTopRow> {
            
            public _a_C_CheksListTopDataTable() : base("_a_C_CheksListTop", "c0", "c1", "c2", "c3", "c4", "c5", "c6") {
            }
            
            public _a_C_CheksListTopRow New_a_C_CheksListTopRow() {
                return ((_a_C_CheksListTopRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_CheksListTopDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_CheksListTopRow(builder);
            }
        }
        
        public partial class _a_C_CheksListTopRow : global::System.Data.DataRow {
            
            internal _a_C_CheksListTopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ChequesDataTable : _a_C_TableBase<_a_C_ChequesRow> {
            
            public _a_C_ChequesDataTable() : base("_a_C_Cheques", "serial_cheque", "sho_chek", "sho_sanad", "date_sanad", "time_sanad", "kol_no", "kol_onv", "sharh_chek", "status_chek", "serial_factor") {
            }
            
            public _a_C_ChequesRow New_a_C_ChequesRow() {
                return ((_a_C_ChequesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ChequesDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ChequesRow(builder);
            }
        }
        
        public partial class _a_C_ChequesRow : global::System.Data.DataRow {
            
            internal _a_C_ChequesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_DaftarDataTable : _a_C_TableBase<_a_C_DaftarRow> {
            
            public _a_C_DaftarDataTable() : base("_a_C_Daftar", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8") {
            }
            
            public _a_C_DaftarRow New_a_C_DaftarRow() {
                return ((_a_C_DaftarRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_DaftarDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_DaftarRow(builder);
            }
        }
        
        public partial class _a_C_DaftarRow : global::System.Data.DataRow {
            
            internal _a_C_DaftarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Daftar2DataTable : _a_C_TableBase<_a_C_Daftar2Row> {
            
            public _a_C_Daftar2DataTable() : base("_a_C_Daftar2", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11") {
            }
            
            public _a_C_Daftar2Row New_a_C_Daftar2Row() {
                return ((_a_C_Daftar2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Daftar2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Daftar2Row(builder);
            }
        }
        
        public partial class _a_C_Daftar2Row : global::System.Data.DataRow {
            
            internal _a_C_Daftar2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_DaftarAllDataTable : _a_C_TableBase<_a_C_DaftarAllRow> {
            
            public _a_C_DaftarAllDataTable() : base("_a_C_DaftarAll", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11") {
            }
            
            public _a_C_DaftarAllRow New_a_C_DaftarAllRow() {
                return ((_a_C_DaftarAllRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_DaftarAllDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_DaftarAllRow(builder);
            }
        }
        
        public partial class _a_C_DaftarAllRow : global::System.Data.DataRow {
            
            internal _a_C_DaftarAllRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_DikardListDataTable : _a_C_TableBase<_a_C_DikardListRow> {
            
            public _a_C_DikardListDataTable() : base("_a_C_DikardList", "Value", "Rooz") {
            }
            
            public _a_C_DikardListRow New_a_C_DikardListRow() {
                return ((_a_C_DikardListRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_DikardListDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_DikardListRow(builder);
            }
        }
        
        public partial class _a_C_DikardListRow : global::System.Data.DataRow {
            
            internal _a_C_DikardListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_DirkardDataTable : _a_C_TableBase<_a_C_DirkardRow> {
            
            public _a_C_DirkardDataTable() : base("_a_C_Dirkard", "kol_no", "onvan", "bedbesgns", "bedbesnag", "vazn1", "rooz1", "vazn2", "rooz2", "vazn3", "rooz3", "vazn4", "rooz4", "vazn5", "rooz5", "vazn6", "rooz6") {
            }
            
            public _a_C_DirkardRow New_a_C_DirkardRow() {
                return ((_a_C_DirkardRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_DirkardDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_DirkardRow(builder);
            }
        }
        
        public partial class _a_C_DirkardRow : global::System.Data.DataRow {
            
            internal _a_C_DirkardRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_DirkardRaAsRialBedDataTable : _a_C_TableBase<_a_C_DirkardRaAsRialBedRow> {
            
            public _a_C_DirkardRaAsRialBedDataTable() : base("_a_C_DirkardRaAsRialBed", "kol_no", "onvan", "bedbesgns", "bedbesnag", "vazn1") {
            }
            
            public _a_C_DirkardRaAsRialBedRow New_a_C_DirkardRaAsRialBedRow() {
                return ((_a_C_DirkardRaAsRialBedRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_DirkardRaAsRialBedDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_DirkardRaAsRialBedRow(builder);
            }
        }
        
        public partial class _a_C_DirkardRaAsRialBedRow : global::System.Data.DataRow {
            
            internal _a_C_DirkardRaAsRialBedRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_FactGridDataTable : _a_C_TableBase<_a_C_FactGridRow> {
            
            public _a_C_FactGridDataTable() : base("_a_C_FactGrid", "code_kala", "sharh", "taraf", "noe_factor", "tedad", "vazn", "ayar", "vazn750", "karmozd", "fee", "jam", "darsad", "karmozd_barcode", "fee_barcode", "marjoei", "vazn_sang", "vazn_kol", "tala_rey", "arz", "noe_arz", "date_havale", "ayar2", "vazn750_2", "serial_factor", "serial_code", "jew_code", "TID_RF_ID") {
            }
            
            public _a_C_FactGridRow New_a_C_FactGridRow() {
                return ((_a_C_FactGridRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_FactGridDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_FactGridRow(builder);
            }
        }
        
        public partial class _a_C_FactGridRow : global::System.Data.DataRow {
            
            internal _a_C_FactGridRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_FactGrid2DataTable : _a_C_TableBase<_a_C_FactGrid2Row> {
            
            public _a_C_FactGrid2DataTable() : base("_a_C_FactGrid2", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18") {
            }
            
            public _a_C_FactGrid2Row New_a_C_FactGrid2Row() {
                return ((_a_C_FactGrid2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_FactGrid2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_FactGrid2Row(builder);
            }
        }
        
        public partial class _a_C_FactGrid2Row : global::System.Data.DataRow {
            
            internal _a_C_FactGrid2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_FactMasterDataTable : _a_C_TableBase<_a_C_FactMasterRow> {
            
            public _a_C_FactMasterDataTable() : base("_a_C_FactMaster", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19") {
            }
            
            public _a_C_FactMasterRow New_a_C_FactMasterRow() {
                return ((_a_C_FactMasterRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_FactMasterDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_FactMasterRow(builder);
            }
        }
        
        public partial class _a_C_FactMasterRow : global::System.Data.DataRow {
            
            internal _a_C_FactMasterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_FactTopDataTable : _a_C_TableBase<_a_C_FactTopRow> {
            
            public _a_C_FactTopDataTable() : base("_a_C_FactTop", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9") {
            }
            
            public _a_C_FactTopRow New_a_C_FactTopRow() {
                return ((_a_C_FactTopRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_FactTopDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_FactTopRow(builder);
            }
        }
        
        public partial class _a_C_FactTopRow : global::System.Data.DataRow {
            
            internal _a_C_FactTopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_FactorDataTable : _a_C_TableBase<_a_C_FactorRow> {
            
            public _a_C_FactorDataTable() : base("_a_C_Factor", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22", "c23", "c24", "c25", "c26", "c27", "c28", "c29", "c30", "c31", "c32", "c33", "c34", "c35", "c36", "c37", "c38", "c39", "c40", "c41", "c42", "c43", "c44", "c45", "c46", "c47", "c48", "c49") {
            }
            
            public _a_C_FactorRow New_a_C_FactorRow() {
                return ((_a_C_FactorRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_FactorDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_FactorRow(builder);
            }
        }
        
        public partial class _a_C_FactorRow : global::System.Data.DataRow {
            
            internal _a_C_FactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_HavaleDataTable : _a_C_TableBase<_a_C_HavaleRow> {
            
            public _a_C_HavaleDataTable() : base("_a_C_Havale", "havale_no", "havale_kh_fr", "havale_kol_no_KH", "havale_kol_onv_KH", "havale_code_kala_KH", "havale_kala_sharh_KH", "havale_sharh_KH", "havale_meghdar_KH", "havale_fee_KH", "havale_jam_KH", "havale_noe_KH", "havale_code_noe_KH", "havale_shomare_KH", "sho_sanad_KH", "havale_date_KH", "havale_kol_no_FR", "havale_kol_onv_FR", "havale_code_kala_FR", "havale_kala_sharh_FR", "havale_sharh_FR", "havale_meghdar_FR", "havale_fee_FR", "havale_jam_FR", "havale_noe_FR", "havale_code_noe_FR", "havale_shomare_FR", "sho_sanad_FR", "havale_date_FR") {
            }
            
            public _a_C_HavaleRow New_a_C_HavaleRow() {
                return ((_a_C_HavaleRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_HavaleDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_HavaleRow(builder);
            }
        }
        
        public partial class _a_C_HavaleRow : global::System.Data.DataRow {
            
            internal _a_C_HavaleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_JFactorDataTable : _a_C_TableBase<_a_C_JFactorRow> {
            
            public _a_C_JFactorDataTable() : base("_a_C_JFactor", "jew_code", "code_kala", "sharh_kala", "tedad", "vazn", "ayar", "vazn750", "code_sang", "vaziat", "sho_sanad1", "madrak_sanad1", "date_sanad1", "kol_no1", "kol_onv1", "darsad", "karmozd1", "fee1", "jam1", "sho_sanad2", "madrak_sanad2", "date_sanad2", "kol_no2", "kol_onv2", "karmozd2", "darsad2", "fee2", "jam2", "sood_karmozd", "sood_fee", "sood_jam", "marjoei", "type_arz_fr", "serial_code", "taraf", "TID_RF_ID", "c35", "c36", "c37", "c38") {
            }
            
            public _a_C_JFactorRow New_a_C_JFactorRow() {
                return ((_a_C_JFactorRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_JFactorDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_JFactorRow(builder);
            }
        }
        
        public partial class _a_C_JFactorRow : global::System.Data.DataRow {
            
            internal _a_C_JFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_JFactor1DataTable : _a_C_TableBase<_a_C_JFactor1Row> {
            
            public _a_C_JFactor1DataTable() : base("_a_C_JFactor1", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22", "c23", "c24", "c25", "c26", "c27", "c28", "c29", "c30", "c31", "c32", "c33", "c34", "c35", "c36", "c37", "c38", "c39", "c40", "c41") {
            }
            
            public _a_C_JFactor1Row New_a_C_JFactor1Row() {
                return ((_a_C_JFactor1Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_JFactor1DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_JFactor1Row(builder);
            }
        }
        
        public partial class _a_C_JFactor1Row : global::System.Data.DataRow {
            
            internal _a_C_JFactor1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_JFactor2DataTable : _a_C_TableBase<_a_C_JFactor2Row> {
            
            public _a_C_JFactor2DataTable() : base("_a_C_JFactor2", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22", "c23", "c24", "c25", "c26", "c27", "c28", "c29", "c30", "c31", "c32", "c33", "c34", "c35", "c36", "c37", "c38", "c39") {
            }
            
            public _a_C_JFactor2Row New_a_C_JFactor2Row() {
                return ((_a_C_JFactor2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_JFactor2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_JFactor2Row(builder);
            }
        }
        
        public partial class _a_C_JFactor2Row : global::System.Data.DataRow {
            
            internal _a_C_JFactor2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_JFactorEftetahDataTable : _a_C_TableBase<_a_C_JFactorEftetahRow> {
            
            public _a_C_JFactorEftetahDataTable() : base("_a_C_JFactorEftetah") {
            }
            
            public _a_C_JFactorEftetahRow New_a_C_JFactorEftetahRow() {
                return ((_a_C_JFactorEftetahRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_JFactorEftetahDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_JFactorEftetahRow(builder);
            }
        }
        
        public partial class _a_C_JFactorEftetahRow : global::System.Data.DataRow {
            
            internal _a_C_JFactorEftetahRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KalaDataTable : _a_C_TableBase<_a_C_KalaRow> {
            
            public _a_C_KalaDataTable() : base("_a_C_Kala", "c0", "c1") {
            }
            
            public _a_C_KalaRow New_a_C_KalaRow() {
                return ((_a_C_KalaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KalaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KalaRow(builder);
            }
        }
        
        public partial class _a_C_KalaRow : global::System.Data.DataRow {
            
            internal _a_C_KalaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KalaArzDataTable : _a_C_TableBase<_a_C_KalaArzRow> {
            
            public _a_C_KalaArzDataTable() : base("_a_C_KalaArz", "code_kala", "name_kala", "mande", "nerkh") {
            }
            
            public _a_C_KalaArzRow New_a_C_KalaArzRow() {
                return ((_a_C_KalaArzRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KalaArzDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KalaArzRow(builder);
            }
        }
        
        public partial class _a_C_KalaArzRow : global::System.Data.DataRow {
            
            internal _a_C_KalaArzRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KalaSekeDataTable : _a_C_TableBase<_a_C_KalaSekeRow> {
            
            public _a_C_KalaSekeDataTable() : base("_a_C_KalaSeke") {
            }
            
            public _a_C_KalaSekeRow New_a_C_KalaSekeRow() {
                return ((_a_C_KalaSekeRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KalaSekeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KalaSekeRow(builder);
            }
        }
        
        public partial class _a_C_KalaSekeRow : global::System.Data.DataRow {
            
            internal _a_C_KalaSekeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexJozDataTable : _a_C_TableBase<_a_C_KardexJozRow> {
            
            public _a_C_KardexJozDataTable() : base("_a_C_KardexJoz", "serial_factor", "tik_kardex", "date_sanad", "sho_sanad", "onvan_hes", "varedat", "saderat", "fee", "darsad", "tedad", "mande_vazn", "mande_tedad", "onv_tala", "tala_rey", "tala_reygiri") {
            }
            
            public _a_C_KardexJozRow New_a_C_KardexJozRow() {
                return ((_a_C_KardexJozRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexJozDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexJozRow(builder);
            }
        }
        
        public partial class _a_C_KardexJozRow : global::System.Data.DataRow {
            
            internal _a_C_KardexJozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexJozKarDataTable : _a_C_TableBase<_a_C_KardexJozKarRow> {
            
            public _a_C_KardexJozKarDataTable() : base("_a_C_KardexJozKar", "serial_factor", "date_sanad", "sho_sanad", "onvan_hes", "varedat", "saderat", "karmozd", "fee", "tedad", "mande_vazn", "mande_tedad", "darsad") {
            }
            
            public _a_C_KardexJozKarRow New_a_C_KardexJozKarRow() {
                return ((_a_C_KardexJozKarRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexJozKarDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexJozKarRow(builder);
            }
        }
        
        public partial class _a_C_KardexJozKarRow : global::System.Data.DataRow {
            
            internal _a_C_KardexJozKarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexJozTalaDataTable : _a_C_TableBase<_a_C_KardexJozTalaRow> {
            
            public _a_C_KardexJozTalaDataTable() : base("_a_C_KardexJozTala", "serial_factor", "date_sanad", "sho_sanad", "onvan_hes", "varedat", "saderat", "ayar", "fee", "tedad", "mande_vazn", "mande_tedad", "onv_tala", "tala_rey", "tala_reygiri") {
            }
            
            public _a_C_KardexJozTalaRow New_a_C_KardexJozTalaRow() {
                return ((_a_C_KardexJozTalaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexJozTalaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexJozTalaRow(builder);
            }
        }
        
        public partial class _a_C_KardexJozTalaRow : global::System.Data.DataRow {
            
            internal _a_C_KardexJozTalaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKalaHesabDataTable : _a_C_TableBase<_a_C_KardexKalaHesabRow> {
            
            public _a_C_KardexKalaHesabDataTable() : base("_a_C_KardexKalaHesab", "code_kala", "sharh", "ayar", "tedad_daryaft", "daryaft", "tedad_b_daryaft", "b_daryaft", "tedad_pardakht", "pardakht", "tedad_b_pardakht", "b_pardakht", "sum_tedad", "sum_vazn", "darsad", "karmozd", "jam") {
            }
            
            public _a_C_KardexKalaHesabRow New_a_C_KardexKalaHesabRow() {
                return ((_a_C_KardexKalaHesabRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKalaHesabDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKalaHesabRow(builder);
            }
        }
        
        public partial class _a_C_KardexKalaHesabRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKalaHesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKalaSanadDataTable : _a_C_TableBase<_a_C_KardexKalaSanadRow> {
            
            public _a_C_KardexKalaSanadDataTable() : base("_a_C_KardexKalaSanad", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12") {
            }
            
            public _a_C_KardexKalaSanadRow New_a_C_KardexKalaSanadRow() {
                return ((_a_C_KardexKalaSanadRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKalaSanadDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKalaSanadRow(builder);
            }
        }
        
        public partial class _a_C_KardexKalaSanadRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKalaSanadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKalaSanadKhFrDataTable : _a_C_TableBase<_a_C_KardexKalaSanadKhFrRow> {
            
            public _a_C_KardexKalaSanadKhFrDataTable() : base("_a_C_KardexKalaSanadKhFr") {
            }
            
            public _a_C_KardexKalaSanadKhFrRow New_a_C_KardexKalaSanadKhFrRow() {
                return ((_a_C_KardexKalaSanadKhFrRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKalaSanadKhFrDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKalaSanadKhFrRow(builder);
            }
        }
        
        public partial class _a_C_KardexKalaSanadKhFrRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKalaSanadKhFrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKarHesabDataTable : _a_C_TableBase<_a_C_KardexKarHesabRow> {
            
            public _a_C_KardexKarHesabDataTable() : base("_a_C_KardexKarHesab", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7") {
            }
            
            public _a_C_KardexKarHesabRow New_a_C_KardexKarHesabRow() {
                return ((_a_C_KardexKarHesabRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKarHesabDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKarHesabRow(builder);
            }
        }
        
        public partial class _a_C_KardexKarHesabRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKarHesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKarSoodHesabDataTable : _a_C_TableBase<_a_C_KardexKarSoodHesabRow> {
            
            public _a_C_KardexKarSoodHesabDataTable() : base("_a_C_KardexKarSoodHesab", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11") {
            }
            
            public _a_C_KardexKarSoodHesabRow New_a_C_KardexKarSoodHesabRow() {
                return ((_a_C_KardexKarSoodHesabRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKarSoodHesabDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKarSoodHesabRow(builder);
            }
        }
        
        public partial class _a_C_KardexKarSoodHesabRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKarSoodHesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KardexKolDataTable : _a_C_TableBase<_a_C_KardexKolRow> {
            
            public _a_C_KardexKolDataTable() : base("_a_C_KardexKol", "code_kala", "name_kala", "ayar", "vazn", "vazn750", "tedad", "karmozd", "darsad") {
            }
            
            public _a_C_KardexKolRow New_a_C_KardexKolRow() {
                return ((_a_C_KardexKolRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KardexKolDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KardexKolRow(builder);
            }
        }
        
        public partial class _a_C_KardexKolRow : global::System.Data.DataRow {
            
            internal _a_C_KardexKolRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KargahGridDataTable : _a_C_TableBase<_a_C_KargahGridRow> {
            
            public _a_C_KargahGridDataTable() : base("_a_C_KargahGrid", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22") {
            }
            
            public _a_C_KargahGridRow New_a_C_KargahGridRow() {
                return ((_a_C_KargahGridRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KargahGridDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KargahGridRow(builder);
            }
        }
        
        public partial class _a_C_KargahGridRow : global::System.Data.DataRow {
            
            internal _a_C_KargahGridRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_KargahTopDataTable : _a_C_TableBase<_a_C_KargahTopRow> {
            
            public _a_C_KargahTopDataTable() : base("_a_C_KargahTop", "c0", "c1", "c2", "c3", "c4") {
            }
            
            public _a_C_KargahTopRow New_a_C_KargahTopRow() {
                return ((_a_C_KargahTopRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_KargahTopDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_KargahTopRow(builder);
            }
        }
        
        public partial class _a_C_KargahTopRow : global::System.Data.DataRow {
            
            internal _a_C_KargahTopRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ListBarcodeDataTable : _a_C_TableBase<_a_C_ListBarcodeRow> {
            
            public _a_C_ListBarcodeDataTable() : base("_a_C_ListBarcode", "jew_code", "code_kala", "sharh_kala", "tedad", "vazn", "ayar", "vazn750", "code_sang", "vaziat", "sho_sanad1", "madrak_sanad1", "date_sanad1", "kol_no1", "kol_onv1", "darsad", "karmozd1", "fee1", "jam1", "sho_sanad2", "madrak_sanad2", "date_sanad2", "kol_no2", "kol_onv2", "karmozd2", "darsad2", "fee2", "jam2", "sood_karmozd", "sood_fee", "sood_jam", "marjoei", "type_arz_fr", "serial_code", "taraf", "TID_RF_ID") {
            }
            
            public _a_C_ListBarcodeRow New_a_C_ListBarcodeRow() {
                return ((_a_C_ListBarcodeRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ListBarcodeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ListBarcodeRow(builder);
            }
        }
        
        public partial class _a_C_ListBarcodeRow : global::System.Data.DataRow {
            
            internal _a_C_ListBarcodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ListRoozDataTable : _a_C_TableBase<_a_C_ListRoozRow> {
            
            public _a_C_ListRoozDataTable() : base("_a_C_ListRooz") {
            }
            
            public _a_C_ListRoozRow New_a_C_ListRoozRow() {
                return ((_a_C_ListRoozRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ListRoozDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ListRoozRow(builder);
            }
        }
        
        public partial class _a_C_ListRoozRow : global::System.Data.DataRow {
            
            internal _a_C_ListRoozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ListTalaDataTable : _a_C_TableBase<_a_C_ListTalaRow> {
            
            public _a_C_ListTalaDataTable() : base("_a_C_ListTala", "daryaft_tala", "vazn", "ayar", "daryaft_tala_onv", "tala_rey", "tala_reygiri", "date_sanad", "taraf_no", "taraf_onv", "tala_reygiri_code") {
            }
            
            public _a_C_ListTalaRow New_a_C_ListTalaRow() {
                return ((_a_C_ListTalaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ListTalaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ListTalaRow(builder);
            }
        }
        
        public partial class _a_C_ListTalaRow : global::System.Data.DataRow {
            
            internal _a_C_ListTalaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ListTarafTelegramDataTable : _a_C_TableBase<_a_C_ListTarafTelegramRow> {
            
            public _a_C_ListTarafTelegramDataTable() : base("_a_C_ListTarafTelegram", "c0", "c1", "c2", "c3") {
            }
            
            public _a_C_ListTarafTelegramRow New_a_C_ListTarafTelegramRow() {
                return ((_a_C_ListTarafTelegramRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ListTarafTelegramDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ListTarafTelegramRow(builder);
            }
        }
        
        public partial class _a_C_ListTarafTelegramRow : global::System.Data.DataRow {
            
            internal _a_C_ListTarafTelegramRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_MalgardaniDataTable : _a_C_TableBase<_a_C_MalgardaniRow> {
            
            public _a_C_MalgardaniDataTable() : base("_a_C_Malgardani") {
            }
            
            public _a_C_MalgardaniRow New_a_C_MalgardaniRow() {
                return ((_a_C_MalgardaniRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_MalgardaniDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_MalgardaniRow(builder);
            }
        }
        
        public partial class _a_C_MalgardaniRow : global::System.Data.DataRow {
            
            internal _a_C_MalgardaniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_MasterVamDataTable : _a_C_TableBase<_a_C_MasterVamRow> {
            
            public _a_C_MasterVamDataTable() : base("_a_C_MasterVam", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10") {
            }
            
            public _a_C_MasterVamRow New_a_C_MasterVamRow() {
                return ((_a_C_MasterVamRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_MasterVamDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_MasterVamRow(builder);
            }
        }
        
        public partial class _a_C_MasterVamRow : global::System.Data.DataRow {
            
            internal _a_C_MasterVamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_MenuUserDataTable : _a_C_TableBase<_a_C_MenuUserRow> {
            
            public _a_C_MenuUserDataTable() : base("_a_C_MenuUser", "c0", "c1") {
            }
            
            public _a_C_MenuUserRow New_a_C_MenuUserRow() {
                return ((_a_C_MenuUserRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_MenuUserDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_MenuUserRow(builder);
            }
        }
        
        public partial class _a_C_MenuUserRow : global::System.Data.DataRow {
            
            internal _a_C_MenuUserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_MoaseseDataTable : _a_C_TableBase<_a_C_MoaseseRow> {
            
            public _a_C_MoaseseDataTable() : base("_a_C_Moasese", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22", "c23", "c24") {
            }
            
            public _a_C_MoaseseRow New_a_C_MoaseseRow() {
                return ((_a_C_MoaseseRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_MoaseseDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_MoaseseRow(builder);
            }
        }
        
        public partial class _a_C_MoaseseRow : global::System.Data.DataRow {
            
            internal _a_C_MoaseseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_OnvJozDataTable : _a_C_TableBase<_a_C_OnvJozRow> {
            
            public _a_C_OnvJozDataTable() : base("_a_C_OnvJoz", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12", "c13", "c14", "c15", "c16", "c17", "c18", "c19", "c20", "c21", "c22", "c23", "c24", "c25", "c26", "c27", "c28", "c29") {
            }
            
            public _a_C_OnvJozRow New_a_C_OnvJozRow() {
                return ((_a_C_OnvJozRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_OnvJozDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_OnvJozRow(builder);
            }
        }
        
        public partial class _a_C_OnvJozRow : global::System.Data.DataRow {
            
            internal _a_C_OnvJozRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_OrderGridDataTable : _a_C_TableBase<_a_C_OrderGridRow> {
            
            public _a_C_OrderGridDataTable() : base("_a_C_OrderGrid", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11") {
            }
            
            public _a_C_OrderGridRow New_a_C_OrderGridRow() {
                return ((_a_C_OrderGridRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_OrderGridDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_OrderGridRow(builder);
            }
        }
        
        public partial class _a_C_OrderGridRow : global::System.Data.DataRow {
            
            internal _a_C_OrderGridRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RizHesabDataTable : _a_C_TableBase<_a_C_RizHesabRow> {
            
            public _a_C_RizHesabDataTable() : base("_a_C_RizHesab", "tik_factor", "date_sanad", "sho_sanad", "sho_madrak", "noe_factor", "tavasot", "code_kala", "sharh", "jew_code", "tedad", "darsad", "vazn", "ayar", "karmozd", "fee", "vazn750_khroj", "vazn750_vorod", "tmande_tala", "mande_tala", "arz_bed", "arz_bes", "tmande_arz", "mande_arz", "jam_khroj", "jam_vorod", "tmande_rial", "mande_rial", "marjoei", "serial_factor", "arz_mande", "havale_no", "tasvieh_no", "arz_mande1", "noe_kh_fr") {
            }
            
            public _a_C_RizHesabRow New_a_C_RizHesabRow() {
                return ((_a_C_RizHesabRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RizHesabDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RizHesabRow(builder);
            }
        }
        
        public partial class _a_C_RizHesabRow : global::System.Data.DataRow {
            
            internal _a_C_RizHesabRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozMFactorDataTable : _a_C_TableBase<_a_C_RoozMFactorRow> {
            
            public _a_C_RoozMFactorDataTable() : base("_a_C_RoozMFactor", "c0", "c1", "c2", "c3", "c4", "c5", "c6") {
            }
            
            public _a_C_RoozMFactorRow New_a_C_RoozMFactorRow() {
                return ((_a_C_RoozMFactorRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozMFactorDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozMFactorRow(builder);
            }
        }
        
        public partial class _a_C_RoozMFactorRow : global::System.Data.DataRow {
            
            internal _a_C_RoozMFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozNagDataTable : _a_C_TableBase<_a_C_RoozNagRow> {
            
            public _a_C_RoozNagDataTable() : base("_a_C_RoozNag", "c0", "c1", "c2", "c3", "c4", "c5") {
            }
            
            public _a_C_RoozNagRow New_a_C_RoozNagRow() {
                return ((_a_C_RoozNagRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozNagDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozNagRow(builder);
            }
        }
        
        public partial class _a_C_RoozNagRow : global::System.Data.DataRow {
            
            internal _a_C_RoozNagRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozNag2DataTable : _a_C_TableBase<_a_C_RoozNag2Row> {
            
            public _a_C_RoozNag2DataTable() : base("_a_C_RoozNag2", "c0", "c1", "c2", "c3", "c4", "c5", "c6") {
            }
            
            public _a_C_RoozNag2Row New_a_C_RoozNag2Row() {
                return ((_a_C_RoozNag2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozNag2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozNag2Row(builder);
            }
        }
        
        public partial class _a_C_RoozNag2Row : global::System.Data.DataRow {
            
            internal _a_C_RoozNag2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozTalaDataTable : _a_C_TableBase<_a_C_RoozTalaRow> {
            
            public _a_C_RoozTalaDataTable() : base("_a_C_RoozTala") {
            }
            
            public _a_C_RoozTalaRow New_a_C_RoozTalaRow() {
                return ((_a_C_RoozTalaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozTalaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozTalaRow(builder);
            }
        }
        
        public partial class _a_C_RoozTalaRow : global::System.Data.DataRow {
            
            internal _a_C_RoozTalaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozTala2DataTable : _a_C_TableBase<_a_C_RoozTala2Row> {
            
            public _a_C_RoozTala2DataTable() : base("_a_C_RoozTala2") {
            }
            
            public _a_C_RoozTala2Row New_a_C_RoozTala2Row() {
                return ((_a_C_RoozTala2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozTala2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozTala2Row(builder);
            }
        }
        
        public partial class _a_C_RoozTala2Row : global::System.Data.DataRow {
            
            internal _a_C_RoozTala2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_RoozTalaNag2DataTable : _a_C_TableBase<_a_C_RoozTalaNag2Row> {
            
            public _a_C_RoozTalaNag2DataTable() : base("_a_C_RoozTalaNag2", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8") {
            }
            
            public _a_C_RoozTalaNag2Row New_a_C_RoozTalaNag2Row() {
                return ((_a_C_RoozTalaNag2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_RoozTalaNag2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_RoozTalaNag2Row(builder);
            }
        }
        
        public partial class _a_C_RoozTalaNag2Row : global::System.Data.DataRow {
            
            internal _a_C_RoozTalaNag2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_SearchDataTable : _a_C_TableBase<_a_C_SearchRow> {
            
            public _a_C_SearchDataTable() : base("_a_C_Search") {
            }
            
            public _a_C_SearchRow New_a_C_SearchRow() {
                return ((_a_C_SearchRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_SearchDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_SearchRow(builder);
            }
        }
        
        public partial class _a_C_SearchRow : global::System.Data.DataRow {
            
            internal _a_C_SearchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_ShoSanadDataTable : _a_C_TableBase<_a_C_ShoSanadRow> {
            
            public _a_C_ShoSanadDataTable() : base("_a_C_ShoSanad", "c0") {
            }
            
            public _a_C_ShoSanadRow New_a_C_ShoSanadRow() {
                return ((_a_C_ShoSanadRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_ShoSanadDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_ShoSanadRow(builder);
            }
        }
        
        public partial class _a_C_ShoSanadRow : global::System.Data.DataRow {
            
            internal _a_C_ShoSanadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_SoodDataTable : _a_C_TableBase<_a_C_SoodRow> {
            
            public _a_C_SoodDataTable() : base("_a_C_Sood", "c0", "c1", "c2", "c3") {
            }
            
            public _a_C_SoodRow New_a_C_SoodRow() {
                return ((_a_C_SoodRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_SoodDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_SoodRow(builder);
            }
        }
        
        public partial class _a_C_SoodRow : global::System.Data.DataRow {
            
            internal _a_C_SoodRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_TalaDataTable : _a_C_TableBase<_a_C_TalaRow> {
            
            public _a_C_TalaDataTable() : base("_a_C_Tala", "c0", "c1", "c2") {
            }
            
            public _a_C_TalaRow New_a_C_TalaRow() {
                return ((_a_C_TalaRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_TalaDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_TalaRow(builder);
            }
        }
        
        public partial class _a_C_TalaRow : global::System.Data.DataRow {
            
            internal _a_C_TalaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Taraz2DataTable : _a_C_TableBase<_a_C_Taraz2Row> {
            
            public _a_C_Taraz2DataTable() : base("_a_C_Taraz2", "c0", "c1", "c2", "c3", "c4", "c5") {
            }
            
            public _a_C_Taraz2Row New_a_C_Taraz2Row() {
                return ((_a_C_Taraz2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Taraz2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Taraz2Row(builder);
            }
        }
        
        public partial class _a_C_Taraz2Row : global::System.Data.DataRow {
            
            internal _a_C_Taraz2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Taraz22DataTable : _a_C_TableBase<_a_C_Taraz22Row> {
            
            public _a_C_Taraz22DataTable() : base("_a_C_Taraz22", "c0", "c1", "c2", "c3", "c4", "c5") {
            }
            
            public _a_C_Taraz22Row New_a_C_Taraz22Row() {
                return ((_a_C_Taraz22Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Taraz22DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Taraz22Row(builder);
            }
        }
        
        public partial class _a_C_Taraz22Row : global::System.Data.DataRow {
            
            internal _a_C_Taraz22Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Taraz4DataTable : _a_C_TableBase<_a_C_Taraz4Row> {
            
            public _a_C_Taraz4DataTable() : base("_a_C_Taraz4", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9") {
            }
            
            public _a_C_Taraz4Row New_a_C_Taraz4Row() {
                return ((_a_C_Taraz4Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Taraz4DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Taraz4Row(builder);
            }
        }
        
        public partial class _a_C_Taraz4Row : global::System.Data.DataRow {
            
            internal _a_C_Taraz4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_Taraz6DataTable : _a_C_TableBase<_a_C_Taraz6Row> {
            
            public _a_C_Taraz6DataTable() : base("_a_C_Taraz6", "c0", "c1", "c2", "c3", "c4", "c5") {
            }
            
            public _a_C_Taraz6Row New_a_C_Taraz6Row() {
                return ((_a_C_Taraz6Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_Taraz6DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_Taraz6Row(builder);
            }
        }
        
        public partial class _a_C_Taraz6Row : global::System.Data.DataRow {
            
            internal _a_C_Taraz6Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_TarazSekeDataTable : _a_C_TableBase<_a_C_TarazSekeRow> {
            
            public _a_C_TarazSekeDataTable() : base("_a_C_TarazSeke", "c0", "c1", "c2") {
            }
            
            public _a_C_TarazSekeRow New_a_C_TarazSekeRow() {
                return ((_a_C_TarazSekeRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_TarazSekeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_TarazSekeRow(builder);
            }
        }
        
        public partial class _a_C_TarazSekeRow : global::System.Data.DataRow {
            
            internal _a_C_TarazSekeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_TasviehDataTable : _a_C_TableBase<_a_C_TasviehRow> {
            
            public _a_C_TasviehDataTable() : base("_a_C_Tasvieh", "tik_tasvieh", "havale_no", "havale_kh_fr", "havale_kol_no_KH", "havale_kol_onv_KH", "havale_code_kala_KH", "havale_kala_sharh_KH", "havale_sharh_KH", "havale_meghdar_KH", "havale_fee_KH", "havale_jam_KH", "block_fee_KH", "block_jam_KH", "ejare_fee_KH", "ejare_jam_KH", "havale_noe_KH", "havale_code_noe_KH", "havale_shomare_KH", "sho_sanad_KH", "havale_date_KH", "havale_kol_no_FR", "havale_kol_onv_FR", "havale_code_kala_FR", "havale_kala_sharh_FR", "havale_sharh_FR", "havale_meghdar_FR", "havale_fee_FR", "havale_jam_FR", "block_fee_FR", "block_jam_FR", "ejare_fee_FR", "ejare_jam_FR", "havale_noe_FR", "havale_code_noe_FR", "havale_shomare_FR", "sho_sanad_FR", "havale_date_FR") {
                this._a_G_SetBoolean("tik_tasvieh");
            }
            
            public _a_C_TasviehRow New_a_C_TasviehRow() {
                return ((_a_C_TasviehRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_TasviehDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_TasviehRow(builder);
            }
        }
        
        public partial class _a_C_TasviehRow : global::System.Data.DataRow {
            
            internal _a_C_TasviehRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_TopDaftarDataTable : _a_C_TableBase<_a_C_TopDaftarRow> {
            
            public _a_C_TopDaftarDataTable() : base("_a_C_TopDaftar", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9", "c10", "c11", "c12") {
            }
            
            public _a_C_TopDaftarRow New_a_C_TopDaftarRow() {
                return ((_a_C_TopDaftarRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_TopDaftarDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_TopDaftarRow(builder);
            }
        }
        
        public partial class _a_C_TopDaftarRow : global::System.Data.DataRow {
            
            internal _a_C_TopDaftarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_TopJFactorDataTable : _a_C_TableBase<_a_C_TopJFactorRow> {
            
            public _a_C_TopJFactorDataTable() : base("_a_C_TopJFactor", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8", "c9") {
            }
            
            public _a_C_TopJFactorRow New_a_C_TopJFactorRow() {
                return ((_a_C_TopJFactorRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_TopJFactorDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_TopJFactorRow(builder);
            }
        }
        
        public partial class _a_C_TopJFactorRow : global::System.Data.DataRow {
            
            internal _a_C_TopJFactorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_UserPermisionDataTable : _a_C_TableBase<_a_C_UserPermisionRow> {
            
            public _a_C_UserPermisionDataTable() : base("_a_C_UserPermision", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8") {
            }
            
            public _a_C_UserPermisionRow New_a_C_UserPermisionRow() {
                return ((_a_C_UserPermisionRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_UserPermisionDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_UserPermisionRow(builder);
            }
        }
        
        public partial class _a_C_UserPermisionRow : global::System.Data.DataRow {
            
            internal _a_C_UserPermisionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_dtBarcodeDataTable : _a_C_TableBase<_a_C_dtBarcodeRow> {
            
            public _a_C_dtBarcodeDataTable() : base("_a_C_dtBarcode", "c0", "c1", "c2", "c3", "c4") {
            }
            
            public _a_C_dtBarcodeRow New_a_C_dtBarcodeRow() {
                return ((_a_C_dtBarcodeRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_dtBarcodeDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_dtBarcodeRow(builder);
            }
        }
        
        public partial class _a_C_dtBarcodeRow : global::System.Data.DataRow {
            
            internal _a_C_dtBarcodeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_dtBarcode2DataTable : _a_C_TableBase<_a_C_dtBarcode2Row> {
            
            public _a_C_dtBarcode2DataTable() : base("_a_C_dtBarcode2", "c0", "c1", "c2", "c3", "c4") {
            }
            
            public _a_C_dtBarcode2Row New_a_C_dtBarcode2Row() {
                return ((_a_C_dtBarcode2Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_dtBarcode2DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_dtBarcode2Row(builder);
            }
        }
        
        public partial class _a_C_dtBarcode2Row : global::System.Data.DataRow {
            
            internal _a_C_dtBarcode2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_dtBarcode3DataTable : _a_C_TableBase<_a_C_dtBarcode3Row> {
            
            public _a_C_dtBarcode3DataTable() : base("_a_C_dtBarcode3", "c0", "c1", "c2", "c3", "c4") {
            }
            
            public _a_C_dtBarcode3Row New_a_C_dtBarcode3Row() {
                return ((_a_C_dtBarcode3Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_dtBarcode3DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_dtBarcode3Row(builder);
            }
        }
        
        public partial class _a_C_dtBarcode3Row : global::System.Data.DataRow {
            
            internal _a_C_dtBarcode3Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_dtBarcode4DataTable : _a_C_TableBase<_a_C_dtBarcode4Row> {
            
            public _a_C_dtBarcode4DataTable() : base("_a_C_dtBarcode4", "c0", "c1", "c2", "c3", "c4", "c5", "c6", "c7", "c8") {
            }
            
            public _a_C_dtBarcode4Row New_a_C_dtBarcode4Row() {
                return ((_a_C_dtBarcode4Row)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_dtBarcode4DataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_dtBarcode4Row(builder);
            }
        }
        
        public partial class _a_C_dtBarcode4Row : global::System.Data.DataRow {
            
            internal _a_C_dtBarcode4Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_myDataDataTable : _a_C_TableBase<_a_C_myDataRow> {
            
            public _a_C_myDataDataTable() : base("_a_C_myData", "c0") {
            }
            
            public _a_C_myDataRow New_a_C_myDataRow() {
                return ((_a_C_myDataRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_myDataDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_myDataRow(builder);
            }
        }
        
        public partial class _a_C_myDataRow : global::System.Data.DataRow {
            
            internal _a_C_myDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class _a_C_typeChkDataTable : _a_C_TableBase<_a_C_typeChkRow> {
            
            public _a_C_typeChkDataTable() : base("_a_C_typeChk", "c0", "c1") {
            }
            
            public _a_C_typeChkRow New_a_C_typeChkRow() {
                return ((_a_C_typeChkRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new _a_C_typeChkDataTable();
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _a_C_typeChkRow(builder);
            }
        }
        
        public partial class _a_C_typeChkRow : global::System.Data.DataRow {
            
            internal _a_C_typeChkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
