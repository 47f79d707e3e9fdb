/*
 * Records cheques in two tables. CHEKS holds one master row per cheque number, with bank details,
 * amount, current status and a mojod flag. CHEQUES holds one history row per status change, keyed
 * by serial_factor and linked to a document number (sho_sanad). Insert and status-change methods
 * update the master row, write an audit entry through _a_C_Users_db._a_G_InsertSvbg, then add or
 * rewrite the history row; deletions and edits remove history rows and re-derive the master status
 * from the newest remaining one. Every method opens a fresh _a_C_mydb, stores it in _o_cmd and
 * closes it, so each statement goes through its own _a_G_Trans call.
 */
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    using WelriBex;
    using Telbelio.Classes.Db.Admin.Users;
    using Telbelio.Classes.PUB.DB;
    using System;
    using System.Data;

    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Holds the connection wrapper of the running method only. Each method replaces it with a
        /// new _a_C_mydb and closes it before returning. A method that calls another method of this
        /// class must therefore create its own instance after the nested call returns, as
        /// _a_G_DeleteGardesh and _a_G_UpdateStatus do.
        /// </summary>

        public int _a_P_HesabNo
        {
            get
            {
                return this._HesabNo;
            }
            set
            {
                this._HesabNo = value;
            }
        }

        public string _a_p_NoeSanad
        {
            get
            {
                return this._noeSanad;
            }
            set
            {
                this._noeSanad = value;
            }
        }


        /// <summary>
        /// Removes the history rows that carry the given serial_factor, writes a full-deletion
        /// audit entry, then deletes the master row by cheque number. The other parameters only
        /// feed the audit text.
        /// </summary>
        public void _a_G_DeleteChek(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string StatusChek, string Sharh_chek, int TypeChek, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "DELETE CHEQUES  WHERE serial_factor=" + SerialFactor.ToString();
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "حذف کامل چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            // The master row is matched by cheque number, not by serial, so it goes whatever other
            // history rows the cheque has.
            strQuery = "DELETE CHEKS WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Undoes one status change. It deletes the history row with the given serial and logs the
        /// deletion. Unless the removed status was issue (صدور), it then rewrites the master row's
        /// status and mojod from the history that remains.
        /// </summary>
        public void _a_G_DeleteGardesh(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string StatusChek, string Sharh_chek, int TypeChek, bool EnterOrExit, string us_id)
        {
            // For type 0 the resulting mojod is the opposite of what _a_G_InsertGardesh sets: 0
            // when EnterOrExit is true and 1 when false. Any other type gives 1 when true and 0
            // when false; for example, type 1 with EnterOrExit false leaves mojod 0.
            int mojod = -1;
            if (TypeChek == 0)
            {
                if (EnterOrExit)
                {
                    mojod = 0;
                }
                else
                {
                    mojod = 1;
                }
            }
            else if (EnterOrExit)
            {
                mojod = 1;
            }
            else
            {
                mojod = 0;
            }
            this._o_cmd = new _a_C_mydb();
            string strQuery = "DELETE CHEQUES  WHERE serial_factor=" + SerialFactor.ToString();
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "حذف وضعیت چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            // The history row is already gone here, so _a_G_getLastStatusChek returns the status
            // of the newest remaining row. Running it before the DELETE would copy the removed
            // status straight back. When the removed status is issue, the master row keeps its
            // current status and mojod.
            if (StatusChek != "صدور")
            {
                strQuery = "UPDATE CHEKS  SET  status_chek='" + SqlText(this._a_G_getLastStatusChek(ShoChek)) + "' ,mojod= " + mojod + " WHERE sho_chek='" + SqlText(ShoChek) + "'";
                this._o_cmd = new _a_C_mydb();
                this._o_cmd._a_G_Trans(strQuery);
                this._o_cmd._a_G_Close();
            }
        }

        /// <summary>
        /// Joins master and history on cheque number and returns number, due date and amount for
        /// every cheque with a history row in the given document. The rows are loaded into the
        /// passed table. A cheque with several rows in that document appears once per row.
        /// </summary>
        public DataTable _a_G_GetAllChekInSanad(int ShoSanad, DataTable myTable)
        {
            this._o_cmd = new _a_C_mydb();
            string SQLstr = "SELECT cheks.sho_chek,sarresid,mablagh FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND sho_sanad=" + ShoSanad.ToString();
            myTable = this._o_cmd._a_G_selectReader(SQLstr, myTable);
            this._o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Builds a multi-line text report of where a cheque number appears: its history rows by
        /// document number, its master status and party, then FACTOR rows by document number. Each
        /// section either lists one newline-prefixed line per row or appends a sentence saying
        /// nothing was found; that sentence is added without a leading newline.
        /// </summary>
        public string _a_G_GetChekGardesh(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            DataTable sQLResult = new DataTable();
            string Result = "";
            this._o_cmd._a_G_selectReader("SELECT sho_sanad FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' ", sQLResult);
            if (sQLResult.Rows.Count > 0)
            {
                Result = "گردش چک" + ShoChek + " در لیست گردش چکها ";
                for (int i = 0; i < sQLResult.Rows.Count; i++)
                {
                    Result = Result + "\n درسند " + sQLResult.Rows[i][0].ToString();
                }
            }
            else
            {
                Result = "چک به شماره " + ShoChek + " گردش در گردش چکها ندارد ";
            }
            this._o_cmd._a_G_Close();
            sQLResult = new DataTable();
            this._o_cmd._a_G_selectReader("SELECT status_chek,cheks_kol_onv FROM CHEKS WHERE sho_chek= '" + SqlText(ShoChek) + "' ", sQLResult);
            if (sQLResult.Rows.Count > 0)
            {
                Result = Result + "\nدرمشخصات چک" + ShoChek + " در لیست چکها ";
                for (int i = 0; i < sQLResult.Rows.Count; i++)
                {
                    Result = Result + "\n وضعیت " + sQLResult.Rows[i][0].ToString() + " به نام " + sQLResult.Rows[i][1].ToString();
                }
            }
            else
            {
                Result = Result + "چک به شماره " + ShoChek + " گردش در مشخصات چکها ندارد ";
            }
            this._o_cmd._a_G_Close();
            sQLResult = new DataTable();
            this._o_cmd._a_G_selectReader("SELECT sho_sanad FROM FACTOR WHERE sho_chek= '" + SqlText(ShoChek) + "' ", sQLResult);
            if (sQLResult.Rows.Count > 0)
            {
                Result = Result + "\nدرفاکتور چک" + ShoChek + "  ";
                for (int i = 0; i < sQLResult.Rows.Count; i++)
                {
                    Result = Result + "\n در سند " + sQLResult.Rows[i][0].ToString();
                }
            }
            else
            {
                Result = Result + "چک به شماره " + ShoChek + " گردش در سند و فاکتور ندارد ";
            }
            this._o_cmd._a_G_Close();
            return Result;
        }

        public double _a_G_getChekGardeshLastNumber(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            double lastSerial = 0.0;
            try
            {
                lastSerial = Convert.ToDouble(this._o_cmd._a_G_selectMax("SELECT MAX(serial_factor) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' "));
            }
            catch
            {
            }
            this._o_cmd._a_G_Close();
            return lastSerial;
        }

        /// <summary>
        /// Returns kol_no of the cheque's history row with the highest serial_cheque, trimmed. Any
        /// exception, including Trim on a null result, is swallowed and the empty string returned.
        /// </summary>
        public string _a_G_getLastGetChekKolNo(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            string kolNo = "";
            try
            {
                kolNo = this._o_cmd._a_G_selectMax("SELECT kol_no FROM CHEQUES WHERE serial_cheque=(SELECT MAX(serial_cheque) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "') ").Trim();
            }
            catch
            {
            }
            this._o_cmd._a_G_Close();
            return kolNo;
        }

        /// <summary>
        /// Returns the status of the history row whose serial_factor equals
        /// _a_G_getChekGardeshLastNumber. Here the latest row is chosen by serial_factor, whereas
        /// _a_G_getLastStatusCheques, _a_G_EditChekVosol and _a_G_UpdateStatus pick by
        /// serial_cheque. If that lookup fell back to 0, the query asks for serial_factor 0. There
        /// is no try/catch, so errors from _a_G_selectMax propagate.
        /// </summary>
        public string _a_G_getLastStatusChek(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            string Results = this._o_cmd._a_G_selectMax("SELECT status_chek FROM CHEQUES WHERE serial_factor= " + this._a_G_getChekGardeshLastNumber(ShoChek) + " ");
            this._o_cmd._a_G_Close();
            return Results;
        }

        /// <summary>
        /// Returns the status of the cheque's history row with the highest serial_cheque, trimmed.
        /// Any error, including a null result, gives the empty string.
        /// </summary>
        public string _a_G_getLastStatusCheques(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            string lastStatus = "";
            try
            {
                lastStatus = this._o_cmd._a_G_selectMax("SELECT status_chek FROM CHEQUES WHERE serial_cheque=(SELECT MAX(serial_cheque) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "') ").Trim();
            }
            catch
            {
            }
            this._o_cmd._a_G_Close();
            return lastStatus;
        }

        /// <summary>
        /// Reads the current status from the master row rather than from history.
        /// </summary>
        public string _a_G_getStatusChek(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            string Results = this._o_cmd._a_G_selectMax("SELECT status_chek FROM CHEKS WHERE sho_chek='" + SqlText(ShoChek) + "'");
            this._o_cmd._a_G_Close();
            return Results;
        }

        /// <summary>
        /// Edits a cheque and one of its history entries. It overwrites the master row's bank
        /// details, amount and party and sets the currency to rial, then logs the change. It
        /// removes the history row with this serial through _a_G_DeleteGardesh and inserts a
        /// replacement under the same serial_factor with the new values. This overload always
        /// stores rial; the next one takes NoeArz.
        /// </summary>
        public void _a_G_EditChekINS(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string Bank, string Shobe, string Jari, string Sarresid, double Mablagh, string CodeBank, string StatusChek, string Sharh_chek, int TypeChek, bool EnterOrExit, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEKS  SET  bank='" + SqlText(Bank) + "',code_bank='" + SqlText(CodeBank) + "',shobe='" + SqlText(Shobe) + "',jari='" + SqlText(Jari) + "',sarresid='" + SqlText(Sarresid) + "',mablagh=" + Mablagh + ",cheks_kol_no='" + SqlText(KolNo) + "',cheks_kol_onv='" + SqlText(KolOnv) + "',noe_arz='ريال' WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            // Going through _a_G_DeleteGardesh also re-derives master status and mojod from the
            // remaining history (unless StatusChek is issue). It writes a second audit entry under
            // the instance field _us_id, not the us_id argument. The delete must precede the
            // INSERT: the two rows share serial_factor, so deleting afterwards would remove the
            // new row too.
            this._a_G_DeleteGardesh(SerialFactor, ShoChek, ShoSanad, DateSnd, KolNo, KolOnv, StatusChek, Sharh_chek, TypeChek, EnterOrExit, this._us_id);
            this._o_cmd = new _a_C_mydb();
            // time_sanad is taken from AriaDate at this moment, so the replacement row does not
            // keep the original row's time.
            strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, ")" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Same steps as the overload above, except that the currency column takes NoeArz instead
        /// of a fixed rial.
        /// </summary>
        public void _a_G_EditChekINS(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string Bank, string Shobe, string Jari, string Sarresid, double Mablagh, string CodeBank, string StatusChek, string Sharh_chek, int TypeChek, bool EnterOrExit, string NoeArz, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEKS  SET  bank='" + SqlText(Bank) + "',code_bank='" + SqlText(CodeBank) + "',shobe='" + SqlText(Shobe) + "',jari='" + SqlText(Jari) + "',sarresid='" + SqlText(Sarresid) + "',mablagh=" + Mablagh + ",cheks_kol_no='" + SqlText(KolNo) + "',cheks_kol_onv='" + SqlText(KolOnv) + "',noe_arz='" + SqlText(NoeArz) + "' WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._a_G_DeleteGardesh(SerialFactor, ShoChek, ShoSanad, DateSnd, KolNo, KolOnv, StatusChek, Sharh_chek, TypeChek, EnterOrExit, this._us_id);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, ")" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Applies a changed document header. It sets the party on the master rows of cheques that
        /// have an issue row in this document and logs the change. It then updates date, current
        /// time and party on every history row of that document, whatever its status.
        /// </summary>
        public void _a_G_EditChekTopSanad(int ShoSanad, string DateSnd, string KolNo, string KolOnv, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEKS  SET  cheks_kol_no='" + SqlText(KolNo) + "',cheks_kol_onv='" + SqlText(KolOnv) + "' WHERE sho_chek IN (SELECT sho_chek FROM CHEQUES WHERE sho_sanad= " + ShoSanad + "  AND status_chek='صدور') ";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "  تغییرمشخصات کلی سند" + ShoSanad.ToString() + " در تاریخ " + DateSnd + " به نام " + KolOnv;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "UPDATE CHEQUES SET   date_sanad='", SqlText(DateSnd), "',time_sanad='", new AriaDate()._a_g_GetTimeNow(), "',kol_no='", SqlText(KolNo), "',kol_onv='", SqlText(KolOnv), "' WHERE sho_sanad= ", ShoSanad, "  " });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Marks a cheque as collected (وصول) on its master row and on its history row with the
        /// highest serial_cheque, with the audit entry written between the two updates. mojod and
        /// the cheque's other history rows are left unchanged.
        /// </summary>
        public void _a_G_EditChekVosol(string ShoChek, string MyDate, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEKS  SET  status_chek='وصول'WHERE sho_chek ='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "  وصول چک دریافتی" + ShoChek + " در تاریخ " + MyDate;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = "UPDATE CHEQUES SET   status_chek='وصول' WHERE serial_cheque=(SELECT MAX(serial_cheque) FROM cheques WHERE sho_chek='" + SqlText(ShoChek) + "')";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Registers a new cheque. It inserts the master row with mojod 1 and currency rial, logs
        /// the issue with bank, due date and amount, then inserts the cheque's first history row
        /// under SerialFactor with the current time.
        /// </summary>
        public void _a_G_Insert(string ShoChek, int ShoSanad, double SerialFactor, string DateSnd, string KolNo, string KolOnv, string Bank, string Shobe, string Jari, string Sarresid, double Mablagh, string CodeBank, string StatusChek, string Sharh_chek, int TypeChek, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = string.Concat(new object[] { "INSERT INTO CHEKS (sho_chek,bank,shobe,jari,sarresid,mablagh,mojod,code_bank,status_chek,type_chek,cheks_kol_no,cheks_kol_onv,noe_arz )VALUES    ('", SqlText(ShoChek), "' ,'", SqlText(Bank), "','", SqlText(Shobe), "','", SqlText(Jari), "','", SqlText(Sarresid), "', ", Mablagh, " , 1 ,'", SqlText(CodeBank), "','", SqlText(StatusChek), "', ", TypeChek, ",'", SqlText(KolNo), "','", SqlText(KolOnv), "','ريال') " });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = string.Concat(new object[] { " صدور چک ", ShoChek, " در تاریخ ", DateSnd, " به نام ", KolOnv, " بانک ", Bank, " سررسید ", Sarresid, " مبلغ ", Mablagh });
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, ")" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Same as the overload above, but stores NoeArz as the currency instead of rial.
        /// </summary>
        public void _a_G_Insert(string ShoChek, int ShoSanad, double SerialFactor, string DateSnd, string KolNo, string KolOnv, string Bank, string Shobe, string Jari, string Sarresid, double Mablagh, string CodeBank, string StatusChek, string Sharh_chek, int TypeChek, string NoeArz, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = string.Concat(new object[] { "INSERT INTO CHEKS (sho_chek,bank,shobe,jari,sarresid,mablagh,mojod,code_bank,status_chek,type_chek,cheks_kol_no,cheks_kol_onv,noe_arz)VALUES    ('", SqlText(ShoChek), "' ,'", SqlText(Bank), "','", SqlText(Shobe), "','", SqlText(Jari), "','", SqlText(Sarresid), "', ", Mablagh, " , 1 ,'", SqlText(CodeBank), "','", SqlText(StatusChek), "', ", TypeChek, ",'", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(NoeArz), "') " });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = string.Concat(new object[] { " صدور چک ", ShoChek, " در تاریخ ", DateSnd, " به نام ", KolOnv, " بانک ", Bank, " سررسید ", Sarresid, " مبلغ ", Mablagh });
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, ")" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Writes only a history row, with no master row and no audit entry. _a_G_InsertEftetah
        /// writes the master row without a history row.
        /// </summary>
        public void _a_G_InsertChequesEftetah(string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string Sharh_chek, string StatusChek, double SerialFactor)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, ")" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Inserts a master row and logs the issue. mojod is supplied by the caller instead of the
        /// fixed 1 used by _a_G_Insert, and the noe_arz column is not set. No history row is
        /// written.
        /// </summary>
        public void _a_G_InsertEftetah(string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string Bank, string Shobe, string Jari, string Sarresid, double Mablagh, string CodeBank, string StatusChek, int TypeChek, int Mojod, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = string.Concat(new object[] { "INSERT INTO CHEKS (sho_chek,bank,shobe,jari,sarresid,mablagh,mojod,code_bank,status_chek,type_chek,cheks_kol_no,cheks_kol_onv )VALUES    ('", SqlText(ShoChek), "' ,'", SqlText(Bank), "','", SqlText(Shobe), "','", SqlText(Jari), "','", SqlText(Sarresid), "', ", Mablagh, " , ", Mojod, " ,'", SqlText(CodeBank), "','", SqlText(StatusChek), "', ", TypeChek, ",'", SqlText(KolNo), "','", SqlText(KolOnv), "') " });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = string.Concat(new object[] { " صدور چک ", ShoChek, " در تاریخ ", DateSnd, " به نام ", KolOnv, " بانک ", Bank, " سررسید ", Sarresid, " مبلغ ", Mablagh });
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
        }

        /// <summary>
        /// Records a status change: it sets the master status and mojod, logs the change, then
        /// appends a history row under SerialFactor.
        /// </summary>
        public void _a_G_InsertGardesh(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string StatusChek, string Sharh_chek, int TypeChek, bool EnterOrExit, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            int mojod = -1;
            // For type 0, mojod is 1 when EnterOrExit is true and 0 otherwise. For any other type
            // it is 0 only when EnterOrExit is true and the new status is collected (وصول), else
            // 1. For example, type 1 with EnterOrExit true and status transfer (انتقال) gives 1.
            if (TypeChek == 0)
            {
                if (EnterOrExit)
                {
                    mojod = 1;
                }
                else
                {
                    mojod = 0;
                }
            }
            else if (EnterOrExit && (StatusChek == "وصول"))
            {
                mojod = 0;
            }
            else
            {
                mojod = 1;
            }
            string strQuery = "UPDATE CHEKS  SET  status_chek='" + SqlText(StatusChek) + "' , mojod=" + mojod + " WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "INSERT INTO CHEQUES       (sho_chek,sho_sanad,date_sanad,time_sanad,kol_no,kol_onv,sharh_chek,status_chek,serial_factor) VALUES    ('", SqlText(ShoChek), "' , ", ShoSanad, " ,'", SqlText(DateSnd), "','", new AriaDate()._a_g_GetTimeNow(), "','", SqlText(KolNo), "','", SqlText(KolOnv), "','", SqlText(Sharh_chek), "','", SqlText(StatusChek), "', ", SerialFactor, " )" });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Rewrites instead of appending. It updates only the master status, leaving mojod as it
        /// is, then logs the change. It overwrites every field of the history rows with this
        /// serial_factor, including cheque number and document. If no row has that serial, no
        /// history row results.
        /// </summary>
        public void _a_G_InsertGardeshIS(double SerialFactor, string ShoChek, int ShoSanad, string DateSnd, string KolNo, string KolOnv, string StatusChek, string Sharh_chek, int TypeChek, string us_id)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEKS  SET  status_chek='" + SqlText(StatusChek) + "'  WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " در تاریخ " + DateSnd + " به نام " + KolOnv + " به " + StatusChek + " سند " + ShoSanad + "به شرح " + Sharh_chek;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
            this._o_cmd = new _a_C_mydb();
            strQuery = string.Concat(new object[] { "UPDATE CHEQUES  SET     sho_chek='", SqlText(ShoChek), "',sho_sanad=", ShoSanad, ",date_sanad='", SqlText(DateSnd), "',time_sanad='", new AriaDate()._a_g_GetTimeNow(), "',kol_no='", SqlText(KolNo), "',kol_onv='", SqlText(KolOnv), "',sharh_chek='", SqlText(Sharh_chek), "',status_chek='", SqlText(StatusChek), "' WHERE serial_factor=", SerialFactor });
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Fills the caller's table with the master row for the cheque number and returns that same
        /// table.
        /// </summary>
        public DataTable _a_G_ListChek(string ShoChek, DataTable myTable)
        {
            this._o_cmd = new _a_C_mydb();
            DataTable sQLResult = new DataTable();
            string strQuery = "SELECT sho_chek, bank, shobe,jari,sarresid,mablagh,mojod,code_bank,status_chek,type_chek  FROM CHEKS WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_selectReader(strQuery, myTable);
            this._o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Shifts the document number of every history row by AddNumber, with no filter. For
        /// example, AddNumber 100 turns document 7 into 107, and a negative value shifts numbers
        /// down.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEQUES SET   sho_sanad=sho_sanad+" + AddNumber.ToString();
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Renumbers all history rows of document OldSanad to NewSanad. If NewSanad is already in
        /// use, both sets of rows end up under the same number.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad, double NewSanad)
        {
            this._o_cmd = new _a_C_mydb();
            string strQuery = "UPDATE CHEQUES SET  sho_sanad=" + NewSanad.ToString() + " WHERE sho_sanad=" + OldSanad.ToString();
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
        }

        /// <summary>
        /// Sets a cheque's status directly. mojod is 1 for issue (صدور) or return (عودت) and 0 for
        /// any other status. The master row and the history row with the highest serial_cheque both
        /// get the new status through one _a_C_mydb before it is closed; the audit entry is written
        /// after.
        /// </summary>
        public void _a_G_UpdateStatus(string ShoChek, string status, string us_id)
        {
            string statusLast = this._a_G_getLastStatusChek(ShoChek);
            int mojod = 0;
            this._o_cmd = new _a_C_mydb();
            if ((status == "صدور") || (status == "عودت"))
            {
                mojod = 1;
            }
            else
            {
                mojod = 0;
            }
            string strQuery = "UPDATE CHEKS  SET  status_chek='" + SqlText(status) + "',mojod=" + mojod + " WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            strQuery = "UPDATE CHEQUES SET   status_chek='" + SqlText(status) + "' WHERE serial_cheque=(SELECT MAX(serial_cheque) FROM cheques WHERE sho_chek='" + SqlText(ShoChek) + "')";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " به " + status;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
        }

        /// <summary>
        /// Re-derives the master row from history after rows were removed. It copies the status of
        /// the remaining row with the highest serial_factor and sets mojod to 1 only when that
        /// status is issue. For example, a last status of return gives mojod 0 here, whereas
        /// _a_G_UpdateStatus would set 1.
        /// </summary>
        public void _a_G_UpdateStatusAfterDelete(string ShoChek, string us_id)
        {
            string statusLast = this._a_G_getLastStatusChek(ShoChek);
            int mojod = 0;
            this._o_cmd = new _a_C_mydb();
            if (statusLast == "صدور")
            {
                mojod = 1;
            }
            else
            {
                mojod = 0;
            }
            string strQuery = "UPDATE CHEKS  SET  status_chek='" + SqlText(statusLast) + "',mojod=" + mojod + " WHERE sho_chek='" + SqlText(ShoChek) + "'";
            this._o_cmd._a_G_Trans(strQuery);
            this._o_cmd._a_G_Close();
            string Svbg_Body = "";
            Svbg_Body = "تغییروضعیت چک " + ShoChek + " به " + statusLast;
            new _a_C_Users_db()._a_G_InsertSvbg(us_id, Svbg_Body);
        }

        /// <summary>
        /// True when a master row with this number has type_chek 0. int.Parse throws if the count
        /// text is not an integer; unlike _a_G_isChekMojod, there is no catch.
        /// </summary>
        public bool _a_G_isChek101(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEKS WHERE sho_chek= '" + SqlText(ShoChek) + "' AND type_chek=0"));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when a master row with this number has type_chek 1.
        /// </summary>
        public bool _a_G_isChek102(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEKS WHERE sho_chek= '" + SqlText(ShoChek) + "' AND type_chek=1"));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True if any history row of the cheque, not only the latest, has the status bounce
        /// (برگشت).
        /// </summary>
        public bool _a_G_isChekBargasht(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' AND status_chek='برگشت'"));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counts history rows with the in-progress status. The word is matched in two spellings,
        /// one with the Persian and one with the Arabic form of the letter ye, so rows stored in
        /// either form count.
        /// </summary>
        public bool _a_G_isChekDarJaryan(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' AND (status_chek='درجریان' OR status_chek='درجريان') "));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True if any history row of the cheque has the status transfer (انتقال).
        /// </summary>
        public bool _a_G_isChekEnteghal(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' AND status_chek='انتقال'"));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only when the cheque has two or more history rows. A single row, such as the one
        /// _a_G_Insert writes, counts as no movement, the same as none.
        /// </summary>
        public bool _a_G_isChekGardesh(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' "));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            if (count == 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the master row's mojod flag. Any failure to parse the result gives false, and any
        /// nonzero value gives true.
        /// </summary>
        public bool _a_G_isChekMojod(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int mojod = 0;
            try
            {
                mojod = int.Parse(this._o_cmd._a_G_selectMax("SELECT mojod FROM CHEKS WHERE sho_chek= '" + SqlText(ShoChek) + "' "));
            }
            catch
            {
                mojod = 0;
            }
            this._o_cmd._a_G_Close();
            if (mojod == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True if any history row of the cheque has the status return (عودت).
        /// </summary>
        public bool _a_G_isChekOdat(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' AND status_chek='عودت'"));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when any history row uses this serial_factor, whatever its cheque.
        /// </summary>
        public bool _a_G_isChekSerial(double SerialFactor)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE serial_factor=  " + SerialFactor + " "));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True if any history row of the cheque has the status collected (وصول), even if a later
        /// change followed it.
        /// </summary>
        public bool _a_G_isChekVosol(string ShoChek)
        {
            this._o_cmd = new _a_C_mydb();
            int count = int.Parse(this._o_cmd._a_G_selectMax("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek= '" + SqlText(ShoChek) + "' AND status_chek='وصول' "));
            this._o_cmd._a_G_Close();
            if (count == 0)
            {
                return false;
            }
            return true;
        }
    }
}
