/*
 * Reads and writes MALGARDANI rows by building each SQL statement as a concatenated string and
 * running it through an _a_C_mydb helper. Every database method stores a new helper in the shared
 * _o_cmd field, runs its statement with _a_G_Trans, _a_G_selectReader or _a_G_selectMax, then
 * calls _a_G_Close. Text values placed between quotes first go through _a_G_SqlText, while numbers
 * are appended without it. After changing data, the insert, edit and both delete methods pass a
 * Persian description and the caller's us_id to _a_C_Users_db._a_G_InsertSvbg. Listing methods
 * fill the DataTable the caller supplies and, when MalType is "10" or "118", pass fixed column
 * indexes to _a_C_AriaGridList._a_g_SeprateColmn or AriaFormat._a_G_ChangeDotToFloatPoint.
 */
using Telbelio.Classes.PUB.DB;
using System;
using WelriBex;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using WelriBex.NormeLix.List;

namespace Telbelio.Classes.Db.Sanad.Malgardani
{
    /// <summary>
    /// Each MALGARDANI row carries two parallel sets of columns, a _bes side and a _bed side (kol
    /// number and title, account title and number, card number, bank, description, phone). It also
    /// has one amount mal_jam, a mal_type code, a mal_type_trans code and a sho_sanad number. The
    /// queries handle four mal_type_trans values: 'DAR', 'PAR', 'ENT' and 'TIK'. In the listings,
    /// DAR and PAR rows show only their _bes side, TIK rows only their _bed side, and ENT rows both
    /// sides.
    /// </summary>
    public class _a_C_Malgardani_db
    {
        /// <summary>
        /// Holds the _a_C_mydb helper for the call in progress. Each database method assigns a new
        /// instance here when it starts and calls _a_G_Close on it when its work is done. A method
        /// therefore works only with the instance it created itself.
        /// </summary>
        _a_C_mydb _o_cmd;

        public enum _OrderBy
        {
            نام,
            کد
        }

        String _us_id = "";
        /// <summary>
        /// The column list and the VALUES list must stay in the same order; in both, mal_jam sits
        /// between the _bes phone and the _bed kol number. MalJam is written with the invariant
        /// culture, so 1250.5 is always rendered as 1250.5 even where the current culture would use
        /// a comma. ShoSanad is appended inside quotes, as '7'. The audit text built afterwards
        /// uses MalJam's default ToString and only the _bes fields, the two codes and the date. It
        /// is written after the helper is closed.
        /// </summary>
        public void _a_G_Insert(string MalDate, string MalKolNoBes, string MalKolOnvBes,string MalHesabOnvBes,string MalHesabNoBes,string MalCardNoBes,string MalBankBes,string MalSharhBes,string MalTelBes,string MalKolNoBed,string MalKolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, double MalJam, string MalType,string MalTypeTrans, int ShoSanad, String us_id)
        {
            { _o_cmd = new _a_C_mydb(); string _l_insert = "INSERT INTO MALGARDANI (" + "mal_date" + ",mal_kol_no_bes,mal_kol_onv_bes,mal_hesab_onv_bes,mal_hesab_no_bes,mal_card_no_bes,mal_bank_bes,mal_sharh_bes,mal_tel_bes,mal_jam,mal_kol_no_bed,mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed,mal_type,mal_type_trans,sho_sanad" + ") " + "VALUES    (" + "'" + _a_G_SqlText(MalDate) + "'" + ",'" + _a_G_SqlText(MalKolNoBes) + "','" + _a_G_SqlText(MalKolOnvBes) + "','" + _a_G_SqlText(MalHesabOnvBes) + "','" + _a_G_SqlText(MalHesabNoBes) + "','" + _a_G_SqlText(MalCardNoBes) + "','" + _a_G_SqlText(MalBankBes) + "','" + _a_G_SqlText(MalSharhBes) + "','" + _a_G_SqlText(MalTelBes) + "', " + MalJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,'" + _a_G_SqlText(MalKolNoBed) + "','" + _a_G_SqlText(MalKolOnvBed) + "','" + _a_G_SqlText(MalHesabOnvBed) + "','" + _a_G_SqlText(MalHesabNoBed) + "','" + _a_G_SqlText(MalCardNoBed) + "','" + _a_G_SqlText(MalBankBed)  + "','" + _a_G_SqlText(MalSharhBed) + "','" + _a_G_SqlText(MalTelBed) + "','" + _a_G_SqlText(MalType) + "','" + _a_G_SqlText(MalTypeTrans)+"','" + ShoSanad+ "')"; _o_cmd._a_G_Trans(_l_insert); _o_cmd._a_G_Close(); string _l_txt = ""; _l_txt = " ثبت مال گردانی " + MalTypeTrans + " " + MalType + " تاریخ " + MalDate + " به نام " + MalKolNoBes + " " + MalKolOnvBes + " حساب " + MalHesabOnvBes + " " +  MalBankBes + " " + MalHesabNoBes + " " + MalCardNoBes + " مقدار   به  " + MalJam; new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, _l_txt); }

        }
        /// <summary>
        /// Rewrites every column of the row whose mal_no equals MalNo, so callers must pass the
        /// current values of any fields they are not changing; passing "" clears a text column.
        /// MalNo is formatted with the current culture's default ToString, so a whole number such
        /// as 42 becomes "42". Unlike in Insert, sho_sanad is written unquoted. The result of
        /// _a_G_Trans is not inspected, so the audit line is logged even when no row matched.
        /// </summary>
        public void _a_G_Edit( double MalNo, string MalDate, string MalKolNoBes, string MalKolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes, string MalTelBes, string MalKolNoBed, string MalKolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, double MalJam, string MalType, string MalTypeTrans,int ShoSanad, String us_id)
        {
            { _o_cmd = new _a_C_mydb(); string _l_update = "UPDATE MALGARDANI SET "+
                "       mal_date='" + _a_G_SqlText(MalDate) + "'" + ",mal_kol_no_bes='" + _a_G_SqlText(MalKolNoBes) + "',mal_kol_onv_bes='" + _a_G_SqlText(MalKolOnvBes) + "',mal_hesab_onv_bes='" + _a_G_SqlText(MalHesabOnvBes) + "',mal_hesab_no_bes='" + _a_G_SqlText(MalHesabNoBes) + "',mal_card_no_bes='" + _a_G_SqlText(MalCardNoBes) + "',mal_bank_bes= '" + _a_G_SqlText(MalBankBes) + "',mal_sharh_bes= '" + _a_G_SqlText(MalSharhBes) + "',mal_tel_bes= '" + _a_G_SqlText(MalTelBes) + "',mal_jam= " + MalJam.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ,mal_kol_no_bed='" + _a_G_SqlText(MalKolNoBed) + "',mal_kol_onv_bed='" + _a_G_SqlText(MalKolOnvBed) + "',mal_hesab_onv_bed='" + _a_G_SqlText(MalHesabOnvBed) + "',mal_hesab_no_bed='" + _a_G_SqlText(MalHesabNoBed) + "',mal_card_no_bed='" + _a_G_SqlText(MalCardNoBed) + "',mal_bank_bed= '" + _a_G_SqlText(MalBankBed) + "',mal_sharh_bed= '" + _a_G_SqlText(MalSharhBed) + "',mal_tel_bed= '" + _a_G_SqlText(MalTelBed) + "',mal_type='" + _a_G_SqlText(MalType) + "',mal_type_trans='"+ _a_G_SqlText(MalTypeTrans) + "', sho_sanad= " + ShoSanad + "  WHERE mal_no=" + MalNo + " "; _o_cmd._a_G_Trans(_l_update); _o_cmd._a_G_Close(); string _l_txt = ""; _l_txt = " اصلاح مال گردانی " + MalTypeTrans + " " + MalType + " تاریخ " + MalDate + " به نام " + MalKolNoBes + " " + MalKolOnvBes + " حساب " + MalHesabOnvBes + " " +  MalBankBes + " " + MalHesabNoBes + " " + MalCardNoBes + " مقدار   به  " + MalJam; new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, _l_txt); }
        }
        /// <summary>
        /// Shifts sho_sanad on every row of MALGARDANI, because the statement has no WHERE clause.
        /// With AddNumber 3, a row at 10 becomes 13. A negative value such as -2 renders as
        /// "sho_sanad+-2", which SQL evaluates as subtraction. Unlike the insert, edit and delete
        /// methods, this writes no audit entry.
        /// </summary>
        public void _a_G_UpdateAddAllShoSanad(double AddNumber)
        {
            { _o_cmd = new _a_C_mydb(); string _l_update = "UPDATE MALGARDANI SET  sho_sanad=sho_sanad+" + AddNumber.ToString(); _o_cmd._a_G_Trans(_l_update); _o_cmd._a_G_Close(); }
        }
        /// <summary>
        /// Moves every row that carries OldSanad to NewSanad in one statement. For example,
        /// OldSanad 5 and NewSanad 9 turns every sho_sanad=5 row into 9 and leaves other rows
        /// alone. If NewSanad is already in use, the moved rows end up sharing that number with the
        /// existing ones. Both doubles are formatted with the current culture's ToString, and no
        /// audit entry is written.
        /// </summary>
        public void _a_G_UpdateShoSanad1ToShoSanad2(double OldSanad,double NewSanad)
        {
            { _o_cmd = new _a_C_mydb(); string _l_update = "UPDATE MALGARDANI SET  sho_sanad=" + NewSanad.ToString() + " WHERE sho_sanad=" + OldSanad.ToString(); _o_cmd._a_G_Trans(_l_update); _o_cmd._a_G_Close(); }
        }
        /// <summary>
        /// Deletes by mal_no alone. Every other parameter is used only to compose the audit text,
        /// so those parameters have to describe the removed row for the log to match it. The audit
        /// entry is written after the DELETE, whether or not a row matched.
        /// </summary>
        public void _a_G_Delete( double MalNo, string MalDate, string MalKolNoBes, string MalKolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes, string MalTelBes, string MalKolNoBed, string MalKolOnvBed, string MalHesabOnvBed, string MalHesabNoBed, string MalCardNoBed, string MalBankBed, string MalSharhBed, string MalTelBed, double MalJam, string MalType, string MalTypeTrans, String us_id)
        {
            { _o_cmd = new _a_C_mydb(); string _l_delete = "DELETE FROM MALGARDANI WHERE mal_no=" + MalNo.ToString(); _o_cmd._a_G_Trans(_l_delete); _o_cmd._a_G_Close(); string _l_txt = ""; _l_txt = " حذف مال گردانی " + MalTypeTrans + " " + MalType + " تاریخ " + MalDate + " به نام " + MalKolNoBes + " " + MalKolOnvBes + " حساب " + MalHesabOnvBes + " " +  MalBankBes + " " + MalHesabNoBes + " " + MalCardNoBes + " مقدار   به  " + MalJam; new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, _l_txt); }

        }
        /// <summary>
        /// Removes every MALGARDANI row whose sho_sanad equals ShoSanad, which may be several rows
        /// at once. It still writes a single audit entry, built from the one set of descriptive
        /// parameters passed in. Those parameters are not used to filter the delete.
        /// </summary>
        public void _a_G_DeleteSanad(int ShoSanad, string MalDate, string MalKolNoBes, string MalKolOnvBes, string MalHesabOnvBes, string MalHesabNoBes, string MalCardNoBes, string MalBankBes, string MalSharhBes,double MalJam, string MalType, string MalTypeTrans, String us_id)
        {
            { _o_cmd = new _a_C_mydb(); string _l_delete = "DELETE FROM MALGARDANI WHERE sho_sanad=" + ShoSanad.ToString(); _o_cmd._a_G_Trans(_l_delete); _o_cmd._a_G_Close(); string _l_txt = ""; _l_txt = " حذف تاییدیه وجه مال گردانی " + MalTypeTrans + " " + MalType + " تاریخ " + MalDate + " به نام " + MalKolNoBes + " " + MalKolOnvBes + " حساب " + MalHesabOnvBes + " " +  MalBankBes + " " + MalHesabNoBes + " " + MalCardNoBes + " مقدار   به  " + MalJam; new Admin.Users._a_C_Users_db()._a_G_InsertSvbg(us_id, _l_txt); }

        }
        /// <summary>
        /// Builds a per-account day report in three layers. LIST00 nets the day's TIK amounts
        /// against its PAR amounts per _bes account and keeps accounts where PAR minus TIK is not
        /// zero. LIST3 sums DAR amounts and negated PAR amounts per kol and account, attaching each
        /// PAR group to the kol of DAR rows that share its card, account number and bank; UNION
        /// collapses the repeated rows this join produces. The TIK1 left join can repeat a row once
        /// per match. The final ON reads as card match OR (card equals account number AND bank
        /// match), because AND binds first. The LIKE filters narrow only LIST3, and jam is column
        /// 2.
        /// </summary>
        public DataTable _a_G_ListMalgardaniMandeRooz(string myDate, DataTable myTable, string MalType, string OnvanHesab, string CardNo, string HesabNo, string Bank)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT mal_kol_no_bes, mal_kol_onv_bes, jam, LIST3.mal_hesab_onv_bes, LIST3.mal_hesab_no_bes, LIST3.mal_card_no_bes, LIST3.mal_bank_bes FROM(SELECT mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mablagh FROM(SELECT mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mablagh FROM(SELECT mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam_bed - mal_jam_bes) 'mablagh' FROM(SELECT mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_jam 'mal_jam_bes', 0 'mal_jam_bed' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'TIK' UNION ALL SELECT mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, 0 'mal_jam_bes', mal_jam 'mal_jam_bed' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'PAR') AS TIK1 GROUP BY  mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes) AS LIST1 WHERE mablagh != 0) AS LIST0) AS LIST00 " +
" INNER JOIN " +
" (SELECT mal_kol_no_bes, mal_kol_onv_bes, jam, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM(SELECT 	 mal_kol_no_bes, mal_kol_onv_bes, CONVERT(NVARCHAR, SUM(mal_bes_bes)) 'jam', mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" (SELECT     mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'DAR' " + _a_G_SetLikeSrchColumnDynamic(OnvanHesab, CardNo, HesabNo, Bank) + "GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" UNION " +
" SELECT DAR1.mal_kol_no_bes,DAR1.mal_kol_onv_bes, PAR1.mal_hesab_onv_bes, PAR1.mal_hesab_no_bes, PAR1.mal_card_no_bes, PAR1.mal_bank_bes, PAR1.mal_bes_bes " +
" FROM(SELECT  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) * -1 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'PAR' " + _a_G_SetLikeSrchColumnDynamic(OnvanHesab, CardNo, HesabNo, Bank) + "GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes) AS PAR1 " +
" INNER JOIN " +
" (SELECT mal_kol_no_bes, mal_hesab_onv_bes, mal_kol_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'DAR' " + _a_G_SetLikeSrchColumnDynamic(OnvanHesab, CardNo, HesabNo, Bank) + ") AS DAR1 " +
" ON PAR1.mal_card_no_bes = DAR1.mal_card_no_bes " +
" AND PAR1.mal_hesab_no_bes = DAR1.mal_hesab_no_bes " +
" AND PAR1.mal_bank_bes = DAR1.mal_bank_bes) AS BEDBES " +
" GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_hesab_onv_bes,mal_hesab_no_bes,mal_card_no_bes,mal_bank_bes) AS TAH1 " +
" LEFT OUTER JOIN " +
" (SELECT DISTINCT mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed " +
" FROM MALGARDANI " +
" WHERE mal_type_trans = 'TIK') AS TIK1 " +
" ON TIK1.mal_kol_onv_bed != TAH1.mal_kol_onv_bes AND TIK1.mal_kol_onv_bed != TAH1.mal_kol_onv_bes AND(TIK1.mal_card_no_bed != TAH1.mal_card_no_bes OR TIK1.mal_hesab_no_bed != TAH1.mal_hesab_no_bes)  AND TIK1.mal_bank_bed != TAH1.mal_bank_bes " +
" ) AS LIST3 " +
" ON LIST00.mal_card_no_bes = LIST3.mal_card_no_bes OR LIST00.mal_card_no_bes = LIST3.mal_hesab_no_bes AND LIST00.mal_bank_bes = LIST3.mal_bank_bes "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 2 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 2 }); return myTable; }
        }
        /// <summary>
        /// TMande totals the day's DAR amounts per kol and _bes account, minus the PAR amounts
        /// whose card, account number and bank match a DAR row, and keeps only totals of exactly 0.
        /// For example, DAR 500 and 300 on one card with PAR 800 gives 0, so that card is listed;
        /// PAR 600 would give 200 and leave it out. MAL1 supplies every DAR, ENT and PAR row of the
        /// day in the 20-column layout, without TIK rows. The inner join keeps the rows whose card,
        /// account number and bank match TMande, and indexes 9 and 18 hold the amounts.
        /// </summary>
        public DataTable _a_G_ListMalgardaniTasvieh(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string _o_SQL_List1 = "(SELECT " +
" 	mal_kol_no_bes, mal_kol_onv_bes, CONVERT(NVARCHAR,jam) 'jam', mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM (SELECT 	 mal_kol_no_bes, mal_kol_onv_bes, SUM(mal_bes_bes) 'jam', mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" (SELECT     mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'DAR' GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" UNION " +
" SELECT DAR1.mal_kol_no_bes,DAR1.mal_kol_onv_bes, PAR1.mal_hesab_onv_bes, PAR1.mal_hesab_no_bes, PAR1.mal_card_no_bes, PAR1.mal_bank_bes, PAR1.mal_bes_bes " +
" FROM(SELECT  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) * -1 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'PAR' GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes) AS PAR1 " +
" INNER JOIN " +
" (SELECT mal_kol_no_bes, mal_hesab_onv_bes, mal_kol_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "' AND mal_type_trans = 'DAR' ) AS DAR1 " +
" ON PAR1.mal_card_no_bes = DAR1.mal_card_no_bes " +
" AND PAR1.mal_hesab_no_bes = DAR1.mal_hesab_no_bes " +
" AND PAR1.mal_bank_bes = DAR1.mal_bank_bes) AS BEDBES " +
" GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_hesab_onv_bes,mal_hesab_no_bes,mal_card_no_bes,mal_bank_bes) AS TMande1 WHERE jam=0 )AS TMande "; string SQL = "SELECT " +
"   mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " TMande.mal_kol_no_bes, TMande.mal_kol_onv_bes, TMande.mal_hesab_onv_bes, TMande.mal_hesab_no_bes, TMande.mal_card_no_bes, TMande.mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'DAR'   " +
" UNION SELECT " +
" mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR, mal_jam) 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "' AND mal_type_trans = 'ENT' " +
" UNION SELECT " +
" mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'   " +

" ) " +
" AS MAL1 " +
" INNER JOIN " + _o_SQL_List1 +
" ON TMande.mal_card_no_bes=MAL1.mal_card_no_bes AND TMande.mal_hesab_no_bes=MAL1.mal_hesab_no_bes AND TMande.mal_bank_bes=MAL1.mal_bank_bes " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Same query as the balanced listing, except that TMande keeps totals other than 0. With
        /// DAR 800 and PAR 600 on a card, the difference of 200 puts every DAR, ENT and PAR row of
        /// that card, account number and bank into the result. A card with a non-zero DAR total and
        /// no PAR rows also appears, because its DAR sum stands alone in the union. The column
        /// order and indexes 9 and 18 match the other 20-column listings.
        /// </summary>
        public DataTable _a_G_ListMalgardaniNotTasvieh(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string _o_SQL_List1 = "(SELECT " +
" 	mal_kol_no_bes, mal_kol_onv_bes, CONVERT(NVARCHAR,jam) 'jam', mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM (SELECT 	 mal_kol_no_bes, mal_kol_onv_bes, SUM(mal_bes_bes) 'jam', mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" (SELECT     mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'DAR' GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" UNION " +
" SELECT DAR1.mal_kol_no_bes,DAR1.mal_kol_onv_bes, PAR1.mal_hesab_onv_bes, PAR1.mal_hesab_no_bes, PAR1.mal_card_no_bes, PAR1.mal_bank_bes, PAR1.mal_bes_bes " +
" FROM(SELECT  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, SUM(mal_jam) * -1 'mal_bes_bes' FROM MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "'  AND mal_type_trans = 'PAR' GROUP BY mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes) AS PAR1 " +
" INNER JOIN " +
" (SELECT mal_kol_no_bes, mal_hesab_onv_bes, mal_kol_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes " +
" FROM " +
" MALGARDANI WHERE mal_date = '" + myDate + "' AND mal_type = '" + MalType + "' AND mal_type_trans = 'DAR' ) AS DAR1 " +
" ON PAR1.mal_card_no_bes = DAR1.mal_card_no_bes " +
" AND PAR1.mal_hesab_no_bes = DAR1.mal_hesab_no_bes " +
" AND PAR1.mal_bank_bes = DAR1.mal_bank_bes) AS BEDBES " +
" GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_hesab_onv_bes,mal_hesab_no_bes,mal_card_no_bes,mal_bank_bes) AS TMande1 WHERE jam!=0 )AS TMande "; string SQL = "SELECT " +
"   mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " TMande.mal_kol_no_bes, TMande.mal_kol_onv_bes, TMande.mal_hesab_onv_bes, TMande.mal_hesab_no_bes, TMande.mal_card_no_bes, TMande.mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'DAR'   " +
" UNION SELECT " +
" mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR, mal_jam) 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "' AND mal_type_trans = 'ENT' " +
" UNION SELECT " +
" mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'   " +

" ) " +
" AS MAL1 " +
" INNER JOIN " + _o_SQL_List1 +
" ON TMande.mal_card_no_bes=MAL1.mal_card_no_bes AND TMande.mal_hesab_no_bes=MAL1.mal_hesab_no_bes AND TMande.mal_bank_bes=MAL1.mal_bank_bes " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        
        /// <summary>
        /// Lists every DAR, ENT, TIK and PAR row of the day and type in one 20-column layout. The
        /// columns are mal_no, eight _bed fields, the _bed amount (index 9), eight _bes fields, the
        /// _bes amount (index 18) and mal_type_trans. Each kind fills the side it does not use with
        /// empty strings and the text '0', which keeps the amount columns of every UNION branch as
        /// NVARCHAR. ENT rows show mal_jam on both sides. Sorting by the _bes account keeps TIK
        /// rows together, since their _bes fields are all empty, and orders rows within each
        /// account by mal_no.
        /// </summary>
        public DataTable _a_G_ListMalgardani(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'DAR'   " +
" UNION SELECT " +
" mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR, mal_jam) 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "' AND mal_type_trans = 'ENT' " +
" UNION SELECT " +
" mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR,mal_jam) 'mal_bed_bed',  '' 'mal_kol_no_bes', '' 'mal_kol_onv_bes', '' 'mal_hesab_onv_bes', ''  'mal_hesab_no_bes', '' 'mal_card_no_bes', '' 'mal_bank_bes', '' 'mal_sharh_bes', '' 'mal_tel_bes', '0' 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'TIK'   " +
" UNION SELECT " +
" mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'   " +

" ) " +
" AS MAL1 " +
" ORDER BY mal_hesab_onv_bes,mal_hesab_no_bes,mal_card_no_bes,mal_bank_bes,mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Returns only the day's DAR rows of the given type, ordered by mal_no, in the same
        /// 20-column layout as the full listing. The _bed fields are blank and the _bed amount is
        /// '0'.
        /// </summary>
        public DataTable _a_G_ListMalgardaniDar(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no,  '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'DAR'   " + " ) " +
" AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// ENT rows carry data on both sides, so this listing fills both the _bed and _bes fields
        /// from the row and puts the same mal_jam text in both amount columns (9 and 18). The outer
        /// SELECT only fixes the column order shared with the other 20-column listings.
        /// </summary>
        public DataTable _a_G_ListMalgardaniEnt(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR, mal_jam) 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "' AND mal_type_trans = 'ENT' " + " ) " +
" AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Same shape as the DAR listing, but for the PAR rows of the day and type. The _bed side
        /// is blank with an amount of '0', so only column 18 holds a real figure, although both 9
        /// and 18 are passed on for post-processing.
        /// </summary>
        public DataTable _a_G_ListMalgardaniPar(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no, '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'   " + " ) " +
" AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// TIK rows fill only the _bed side, so the _bes fields are empty and the _bes amount is
        /// the number 0 rather than the text '0' used in the union queries. With a single SELECT,
        /// no UNION requires the types to agree. Column 9 carries the TIK amount.
        /// </summary>
        public DataTable _a_G_ListMalgardaniTIK(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bed,  mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, mal_bed_bed, " + " mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " +
" FROM  " +
" (SELECT " +
" 	 mal_no, mal_kol_no_bed, mal_kol_onv_bed, mal_hesab_onv_bed, mal_hesab_no_bed, mal_card_no_bed, mal_bank_bed, mal_sharh_bed, mal_tel_bed, CONVERT(NVARCHAR,mal_jam) 'mal_bed_bed',  '' 'mal_kol_no_bes', '' 'mal_kol_onv_bes', '' 'mal_hesab_onv_bes', ''  'mal_hesab_no_bes', '' 'mal_card_no_bes', '' 'mal_bank_bes', '' 'mal_sharh_bes', '' 'mal_tel_bes', 0 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'TIK'   " + " ) " +
" AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Narrows the day's PAR rows of one type to those whose _bes side matches both CardNo and
        /// HesabNo. It returns four columns: mal_no, the _bes kol number, the _bes kol title and
        /// the amount as text, so post-processing targets index 3. An empty CardNo matches only
        /// rows whose card column is the empty string, not every card.
        /// </summary>
        public DataTable _a_G_ListMalgardaniParRooz(string myDate, DataTable myTable, string MalType,string KolNo,string CardNo,string HesabNo)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); CardNo = _a_G_SqlText(CardNo); HesabNo = _a_G_SqlText(HesabNo); string SQL = "SELECT " +
" 	mal_no,mal_kol_no_bes, mal_kol_onv_bes, mal_bes_bes " + " " +
" FROM  " +
" (SELECT " +
" 	 mal_no, '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'  AND mal_card_no_bes='" + CardNo + "' AND mal_hesab_no_bes='" + HesabNo + "'   )  AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 3 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 3 }); return myTable; }
        }
        /// <summary>
        /// Unlike the four-column PAR query, this one requires the _bes kol number to equal KolNo
        /// and accepts a row when either the card or the account number matches. The OR is wrapped
        /// in parentheses, so the date, type and kol conditions still apply to both alternatives.
        /// With CardNo "", rows whose account number equals HesabNo still match. The result has
        /// eleven columns: mal_no first and the amount text at index 9.
        /// </summary>
        public DataTable _a_G_ListMalgardaniPar(string myDate, DataTable myTable, string MalType, string KolNo, string CardNo, string HesabNo)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); KolNo = _a_G_SqlText(KolNo); CardNo = _a_G_SqlText(CardNo); HesabNo = _a_G_SqlText(HesabNo); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " + " " +
" FROM  " +
" (SELECT " +
" 	 mal_no, '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR' AND mal_kol_no_bes='"+KolNo+"' AND (mal_card_no_bes='" + CardNo + "' OR mal_hesab_no_bes='" + HesabNo + "' )  )  AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Returns every PAR row of the day and type with no account filter, in the same
        /// eleven-column layout as the filtered PAR listing. The amount text again sits at index 9,
        /// and rows come back in mal_no order.
        /// </summary>
        public DataTable _a_G_ListMalgardaniParAll(string myDate, DataTable myTable, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); MalType = _a_G_SqlText(MalType); string SQL = "SELECT " +
" 	mal_no, mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, mal_bes_bes, mal_type_trans " + " " +
" FROM  " +
" (SELECT " +
" 	 mal_no, '' 'mal_kol_no_bed', '' 'mal_kol_onv_bed', '' 'mal_hesab_onv_bed', '' 'mal_hesab_no_bed', '' 'mal_card_no_bed', '' 'mal_bank_bed', '' 'mal_sharh_bed', '' 'mal_tel_bed', '0' 'mal_bed_bed',  mal_kol_no_bes, mal_kol_onv_bes, mal_hesab_onv_bes, mal_hesab_no_bes, mal_card_no_bes, mal_bank_bes, mal_sharh_bes, mal_tel_bes, CONVERT(NVARCHAR, mal_jam) 'mal_bes_bes', mal_type_trans " +
" FROM MALGARDANI WHERE mal_date='" + myDate + "' " + " AND mal_type='" + MalType + "'  AND mal_type_trans = 'PAR'   )  AS MAL1 " +
" ORDER BY mal_no "; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 9, 18 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 9, 18 }); return myTable; }
        }
        /// <summary>
        /// Looks up distinct _bes account identities (card, account title, bank, account number)
        /// whose card number contains CardNo anywhere, across all dates and types. Only quotes are
        /// escaped, so a % or _ in the input still acts as a LIKE wildcard. An empty CardNo becomes
        /// '%%', which matches every non-null card value. No date or mal_type filter applies, and
        /// no column post-processing runs.
        /// </summary>
        public DataTable _a_G_ListCardNo(DataTable myTable,string CardNo)
        {
            { _o_cmd = new _a_C_mydb(); string SQL = "SELECT DISTINCT mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI WHERE mal_card_no_bes LIKE "+"'%"+_a_G_SqlText(CardNo)+"%'"; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); return myTable; }
        }
        /// <summary>
        /// Same lookup as the card search, but matching on the _bes account number. The same four
        /// columns come back in the same order, so both results share a column layout.
        /// </summary>
        public DataTable _a_G_ListHesabNo(DataTable myTable, string HesabNo)
        {
            { _o_cmd = new _a_C_mydb(); string SQL = "SELECT DISTINCT mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI WHERE mal_hesab_no_bes LIKE " + "'%" + _a_G_SqlText(HesabNo) + "%'"; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); return myTable; }
        }
        /// <summary>
        /// Substring search over the _bes account title, returning the same distinct card, title,
        /// bank and account number columns as the card and account-number searches. Rows that
        /// differ in any of the four columns come back as separate entries, so one title used with
        /// two cards yields two rows.
        /// </summary>
        public DataTable _a_G_ListHesabOnv(DataTable myTable, string HesabOnv)
        {
            { _o_cmd = new _a_C_mydb(); string SQL = "SELECT DISTINCT mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI WHERE mal_hesab_onv_bes LIKE " + "'%" + _a_G_SqlText(HesabOnv) + "%'"; _o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); return myTable; }
        }
        /// <summary>
        /// For one kol number and date, computes a balance per _bes account. The DAR alias sums
        /// mal_jam over rows where that kol is on the _bes side, the PAR alias sums rows where it
        /// is on the _bed side, and mande is DAR minus PAR after regrouping. Here DAR and PAR are
        /// only column names, not mal_type_trans filters, and no mal_type filter applies, so every
        /// kind of row counts. Example: 700 as _bes and 200 as _bed on the same card gives mande
        /// 500, returned unformatted.
        /// </summary>
        public DataTable _a_G_getListKolNoBesRooz(DataTable myTable,string myDate,string KolNoBes)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); KolNoBes = _a_G_SqlText(KolNoBes); string _l_SQL_List = "SELECT " +
"SUM(DAR-PAR) 'mande',mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes " + "" + " FROM (" +
"SELECT SUM(mal_jam) 'DAR', 0 'PAR',  mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI WHERE mal_kol_no_bes = '" + KolNoBes + "' AND " + " mal_date='" + myDate + "' GROUP BY mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes " +
" UNION " +
"SELECT  0 'DAR', SUM(mal_jam) 'PAR',  mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI WHERE mal_kol_no_bed = '" + KolNoBes+"' AND " +" mal_date='" + myDate + "' GROUP BY mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes" +

") AS MANDE " +
" GROUP BY mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes " +
""; _o_cmd._a_G_selectReader(_l_SQL_List, myTable); _o_cmd._a_G_Close(); return myTable; }

        }
        /// <summary>
        /// Balances KolNoBed against each counterparty kol on the given date and type, per _bes
        /// account. The DAR branch sums rows that have KolNoBed on the _bed side and a counterparty
        /// on the _bes side, counting only counterparties that appear that day in a row whose _bed
        /// account number equals HesabNo or whose _bed card equals CardNo. The PAR branch sums the
        /// reverse direction and relabels the _bed kol as mal_kol_no_bes so both branches group
        /// together. mande is DAR minus PAR, returned as a number.
        /// </summary>
        public DataTable _a_G_getListKolNoBedHesabRooz(DataTable myTable, string myDate, string KolNoBed,string HesabNo, string CardNo,string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); KolNoBed = _a_G_SqlText(KolNoBed); HesabNo = _a_G_SqlText(HesabNo); CardNo = _a_G_SqlText(CardNo); MalType = _a_G_SqlText(MalType); string SQL = "SELECT SUM(DAR-PAR) 'mande',mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes" + " FROM " +
" 	(SELECT SUM(mal_jam) 'DAR',0 'PAR',mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes  " + " " +
" 		FROM MALGARDANI  " +
" 		WHERE mal_kol_no_bes IN(SELECT mal_kol_no_bes FROM MALGARDANI WHERE (mal_hesab_no_bed='" + HesabNo + "'  OR mal_card_no_bed='" + CardNo + "') AND mal_date = '" + myDate + "') " +
" 		AND mal_kol_no_bed='" + KolNoBed + "' AND mal_type = '" + MalType + "' AND mal_date = '" + myDate + "'  " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes  " +
" 	UNION  " +
" 		SELECT 0 'DAR',SUM(mal_jam) 'PAR',mal_kol_no_bed 'mal_kol_no_bes', mal_kol_onv_bed 'mal_kol_onv_bes',mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes FROM MALGARDANI  " +
" 		WHERE mal_kol_no_bed IN(SELECT mal_kol_no_bed FROM MALGARDANI WHERE (mal_hesab_no_bed='" + HesabNo + "'  OR mal_card_no_bed='" + CardNo + "') AND mal_date = '" + myDate + "') " +
" 		AND mal_kol_no_bes='" + KolNoBed + "'  AND mal_type = '" + MalType + "' AND mal_date = '" + myDate + "' " +
" 		GROUP BY mal_kol_no_bed,mal_kol_onv_bed,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes) AS MANDE " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes " +
"";_o_cmd._a_G_selectReader(SQL, myTable); _o_cmd._a_G_Close(); return myTable; }

        }


        /// <summary>
        /// For one date and type, nets DAR amounts per _bes kol and _bes account against ENT
        /// amounts whose _bes kol also has a DAR row that day. Both branches copy the _bes kol into
        /// the mal_kol_no_bed and mal_kol_onv_bed aliases and set mal_kol_no_bes and
        /// mal_kol_onv_bes to empty strings, so the last two output columns are always empty.
        /// KolOnvBed filters by substring on the relabelled title. Example: DAR 1000 and ENT 400
        /// for the same kol and card gives mande "600". mande is text at index 0.
        /// </summary>
        public DataTable _a_G_getListKolNoBedHesabRooz(DataTable myTable, string myDate, string KolOnvBed, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); KolOnvBed = _a_G_SqlText(KolOnvBed); MalType = _a_G_SqlText(MalType); string SQL = "SELECT CONVERT(NVARCHAR,SUM(DAR - PAR)) 'mande',mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
"        mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes "+" " +
"FROM(SELECT SUM(DAR) 'DAR', SUM(PAR) 'PAR',mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
"        mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes " +
" 		FROM(SELECT SUM(mal_jam) 'DAR', 0 'PAR', mal_kol_no_bes 'mal_kol_no_bed', mal_kol_onv_bes 'mal_kol_onv_bed',mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,'' 'mal_kol_no_bes', '' 'mal_kol_onv_bes' " +
" 		FROM MALGARDANI " +
" 		WHERE mal_kol_no_bes IN(SELECT DISTINCT mal_kol_no_bes FROM MALGARDANI WHERE mal_type_trans = 'DAR' AND mal_date = '" + myDate + "') " +
" 		AND mal_type_trans = 'DAR' AND mal_type = '" + MalType + "'  AND mal_date = '" + myDate + "' " +
" 		GROUP BY mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes) AS MANDE_BED " +
" 		GROUP BY mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes " +
" UNION " +
" 		SELECT SUM(DAR) 'DAR',SUM(PAR) 'PAR',mal_kol_no_bed,mal_kol_onv_bed,mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes " +
" 		FROM(SELECT 0 'DAR',SUM(mal_jam) 'PAR', mal_kol_no_bes 'mal_kol_no_bed', mal_kol_onv_bes 'mal_kol_onv_bed',mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,'' 'mal_kol_no_bes', '' 'mal_kol_onv_bes' " +
" 		FROM MALGARDANI " +
" 		WHERE mal_kol_no_bes IN(SELECT DISTINCT mal_kol_no_bes FROM MALGARDANI WHERE mal_type_trans = 'DAR' AND mal_date = '" + myDate + "') " +
" 		AND mal_type_trans = 'ENT' AND mal_type = '" + MalType + "'  AND mal_date = '" + myDate + "' " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes, mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,mal_kol_no_bed,mal_kol_onv_bed) AS MANDE_BES " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bed,mal_kol_onv_bed) AS MANDE WHERE mal_kol_onv_bed LIKE '%"+KolOnvBed+"%' " +
" GROUP BY mal_kol_no_bed,mal_kol_onv_bed,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes "+" ";_o_cmd._a_G_selectReader(SQL, myTable); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 0 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 0 }); _o_cmd._a_G_Close(); return myTable; }
           
        }
        
        /// <summary>
        /// Returns {DAR total, PAR total, difference} for one _bes kol and account on a date and
        /// type. The first figure sums DAR rows that match the kol, card, bank and account number
        /// exactly. The second sums PAR rows whose _bes kol and account equal the _bed side of any
        /// ENT row carrying the given _bes identity; DISTINCT keeps one ENT match per target, so a
        /// PAR row is not counted twice. Example: DAR 1500 and PAR 900 gives {1500, 900, 600}. An
        /// element falls back to 0 when its cell is null or cannot be converted.
        /// </summary>
        public double[] _a_G_GetMandeHesabBes(string KolNoBes, string CardNo,string HesabNo,string Bank,string TypeCode, string Date)
        {
            { _o_cmd = new _a_C_mydb(); KolNoBes = _a_G_SqlText(KolNoBes); CardNo = _a_G_SqlText(CardNo); HesabNo = _a_G_SqlText(HesabNo); Bank = _a_G_SqlText(Bank); TypeCode = _a_G_SqlText(TypeCode); Date = _a_G_SqlText(Date); DataTable mTable = new DataTable(); double[] mVal = new double[3]; string SQL = "SELECT SUM(bes) 'bes',SUM(bed) 'bed',SUM(bes)-SUM(bed) 'mande' FROM(SELECT  SUM(mal_jam) 'bes', 0 'bed', 0 'mande' " +
" 	    FROM MALGARDANI " +
" 	    WHERE mal_kol_no_bes = '" + KolNoBes + "' AND mal_type_trans = 'DAR' AND mal_date = '" + Date + "' AND mal_type = '" + TypeCode + "' AND mal_card_no_bes = '" + CardNo + "' AND mal_bank_bes='" + Bank + "' AND mal_hesab_no_bes='" + HesabNo + "' " +
" UNION SELECT 0 'bes', SUM(PAR.mal_jam) 'bed', 0 'mande' " +
" FROM (SELECT mal_kol_no_bes, mal_kol_onv_bes, mal_card_no_bes, mal_hesab_no_bes, mal_bank_bes, mal_jam FROM " +
" MALGARDANI WHERE mal_type_trans = 'PAR' AND mal_type = '" + TypeCode + "' AND mal_date = '" + Date + "') AS PAR " +
" INNER JOIN (SELECT DISTINCT mal_kol_no_bed, mal_card_no_bed, mal_hesab_no_bed, mal_bank_bed FROM MALGARDANI WHERE mal_kol_no_bes = '" + KolNoBes + "' AND mal_type_trans = 'ENT' AND mal_type = '" + TypeCode + "' AND mal_card_no_bes = '" + CardNo + "'  AND mal_bank_bes='" + Bank + "'  AND mal_hesab_no_bes='" + HesabNo + "' AND mal_date = '" + Date + "') AS ENT " +
" ON PAR.mal_kol_no_bes = ENT.mal_kol_no_bed AND PAR.mal_card_no_bes = ENT.mal_card_no_bed AND PAR.mal_hesab_no_bes = ENT.mal_hesab_no_bed and PAR.mal_bank_bes = ENT.mal_bank_bed " +
" ) AS Variz"; _o_cmd._a_G_selectReader(SQL, mTable); try { mVal[0] = Convert.ToDouble(mTable.Rows[0][0].ToString()); } catch { mVal[0] = 0; } try { mVal[1] = Convert.ToDouble(mTable.Rows[0][1].ToString()); } catch { mVal[1] = 0; } try { mVal[2] = Convert.ToDouble(mTable.Rows[0][2].ToString()); } catch { mVal[2] = 0; } _o_cmd._a_G_Close(); return mVal; }

        }
        /// <summary>
        /// Mirror of the _bes balance for a _bed identity: the first figure sums ENT rows whose
        /// _bed kol, card, bank and account number match. The ENT subquery filters on the same _bed
        /// fields it returns, so at most it yields the given identity itself. The second figure is
        /// therefore the sum of PAR rows of that date and type whose _bes side equals that
        /// identity, counted only when at least one such ENT row exists. The third figure is the
        /// first minus the second, and unreadable cells become 0.
        /// </summary>
        public double[] _a_G_GetMandeHesabBed(string KolNoBed, string CardNo, string HesabNo, string Bank, string TypeCode, string Date)
        {
            { _o_cmd = new _a_C_mydb(); KolNoBed = _a_G_SqlText(KolNoBed); CardNo = _a_G_SqlText(CardNo); HesabNo = _a_G_SqlText(HesabNo); Bank = _a_G_SqlText(Bank); TypeCode = _a_G_SqlText(TypeCode); Date = _a_G_SqlText(Date); DataTable mTable = new DataTable(); double[] mVal = new double[3]; string SQL = "SELECT SUM(bes) 'bes',SUM(bed) 'bed',SUM(bes)-SUM(bed) 'mande' FROM(SELECT  SUM(mal_jam) 'bes', 0 'bed', 0 'mande' " +
" 	    FROM MALGARDANI " +
" 	    WHERE mal_kol_no_bed = '" + KolNoBed + "' AND mal_type_trans = 'ENT' AND mal_date = '" + Date + "' AND mal_type = '" + TypeCode + "' AND mal_card_no_bed = '" + CardNo + "' AND mal_bank_bed='" + Bank + "' AND mal_hesab_no_bed='" + HesabNo + "' " +
" UNION SELECT 0 'bes', SUM(PAR.mal_jam) 'bed', 0 'mande' " +
" FROM (SELECT mal_kol_no_bes, mal_kol_onv_bes, mal_card_no_bes, mal_hesab_no_bes, mal_bank_bes, mal_jam FROM " +
" MALGARDANI WHERE mal_type_trans = 'PAR' AND mal_type = '" + TypeCode + "' AND mal_date = '" + Date + "') AS PAR " +
" INNER JOIN (SELECT DISTINCT mal_kol_no_bed, mal_card_no_bed, mal_hesab_no_bed, mal_bank_bed FROM MALGARDANI WHERE mal_kol_no_bed= '" + KolNoBed + "' AND mal_type_trans = 'ENT' AND mal_type = '" + TypeCode + "' AND mal_card_no_bed = '" + CardNo + "'  AND mal_bank_bed='" + Bank + "'  AND mal_hesab_no_bed='" + HesabNo + "'  AND mal_date = '" + Date + "') AS ENT " +
" ON PAR.mal_kol_no_bes = ENT.mal_kol_no_bed AND PAR.mal_card_no_bes = ENT.mal_card_no_bed AND PAR.mal_hesab_no_bes = ENT.mal_hesab_no_bed and PAR.mal_bank_bes = ENT.mal_bank_bed " +
" ) AS Variz"; _o_cmd._a_G_selectReader(SQL, mTable); try { mVal[0] = Convert.ToDouble(mTable.Rows[0][0].ToString()); } catch { mVal[0] = 0; } try { mVal[1] = Convert.ToDouble(mTable.Rows[0][1].ToString()); } catch { mVal[1] = 0; } try { mVal[2] = Convert.ToDouble(mTable.Rows[0][2].ToString()); } catch { mVal[2] = 0; } _o_cmd._a_G_Close(); return mVal; }

        }


        /// <summary>
        /// For one date and type, nets ENT amounts per _bed kol and _bes account against PAR
        /// amounts. The ENT branch keeps each row's own _bed kol. The PAR branch takes PAR rows
        /// whose _bes kol appears as a _bed kol on some ENT row that day, and relabels that _bes
        /// kol as the _bed kol so both branches group on the same key. For example, ENT 1000 and
        /// PAR 250 for kol K on card C gives mande "750". The empty kol columns, the title filter
        /// and index 0 match the DAR/ENT version.
        /// </summary>
        public DataTable _a_G_getListKolNoBed2HesabRooz(DataTable myTable, string myDate, string KolOnvBed, string MalType)
        {
            { _o_cmd = new _a_C_mydb(); myDate = _a_G_SqlText(myDate); KolOnvBed = _a_G_SqlText(KolOnvBed); MalType = _a_G_SqlText(MalType); string SQL = "SELECT CONVERT(NVARCHAR,SUM(DAR - PAR)) 'mande',mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
"        mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes "+" " +
"FROM(SELECT SUM(DAR) 'DAR',SUM(PAR) 'PAR', mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
"        mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes " +
" 		FROM(SELECT SUM(mal_jam) 'DAR', 0 'PAR', mal_kol_no_bed 'mal_kol_no_bed', mal_kol_onv_bed 'mal_kol_onv_bed',mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,'' 'mal_kol_no_bes', '' 'mal_kol_onv_bes' " +
" 		FROM MALGARDANI " +
" 		WHERE mal_kol_no_bed IN(SELECT DISTINCT mal_kol_no_bed FROM MALGARDANI WHERE mal_type_trans = 'ENT' AND mal_date = '" + myDate + "') " +
" 		AND mal_type_trans = 'ENT' AND mal_type = '" + MalType + "'  AND mal_date = '" + myDate + "' " +
" 		GROUP BY mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes) AS MANDE_BED " +
" 		GROUP BY mal_kol_no_bed,mal_kol_onv_bed, mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes " +
" UNION " +
" 		SELECT SUM(DAR) 'DAR',SUM(PAR) 'PAR',mal_kol_no_bed,mal_kol_onv_bed,mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes, mal_kol_no_bes, mal_kol_onv_bes " +
" 		FROM(SELECT 0 'DAR',SUM(mal_jam) 'PAR', mal_kol_no_bes 'mal_kol_no_bed', mal_kol_onv_bes 'mal_kol_onv_bed',mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,'' 'mal_kol_no_bes', '' 'mal_kol_onv_bes' " +
" 		FROM MALGARDANI " +
" 		WHERE mal_kol_no_bes IN(SELECT DISTINCT mal_kol_no_bed FROM MALGARDANI WHERE mal_type_trans = 'ENT' AND mal_date = '" + myDate + "') " +
" 		AND mal_type_trans = 'PAR' AND mal_type = '" + MalType + "'  AND mal_date = '" + myDate + "' " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes, mal_card_no_bes, " +
" 		mal_hesab_onv_bes, mal_bank_bes, mal_hesab_no_bes,mal_kol_no_bed,mal_kol_onv_bed) AS MANDE_BES " +
" 		GROUP BY mal_kol_no_bes,mal_kol_onv_bes,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bed,mal_kol_onv_bed ) AS MANDE WHERE mal_kol_onv_bed LIKE '%"+KolOnvBed+"%' " +
" GROUP BY mal_kol_no_bed,mal_kol_onv_bed,mal_card_no_bes,mal_hesab_onv_bes,mal_bank_bes,mal_hesab_no_bes,mal_kol_no_bes,mal_kol_onv_bes "+" ";_o_cmd._a_G_selectReader(SQL, myTable); if (MalType == "10") new _a_C_AriaGridList()._a_g_SeprateColmn(myTable, new int[] { 0 }); else if (MalType == "118") new AriaFormat()._a_G_ChangeDotToFloatPoint(myTable, new int[] { 0 }); _o_cmd._a_G_Close(); return myTable; }
           
        }
        /// <summary>
        /// Fetches mal_no for rows carrying the given sho_sanad through _a_G_selectMax. It returns
        /// true when that value, passed to AriaFormat._a_gToleReshteAdadi, gives a result above 0.
        /// If the query throws, the text "NULL" is used in place of the value, and the helper is
        /// closed before the check in both cases.
        /// </summary>
        public bool _a_G_isSanadMalgardani(int ShoSanad)
        {
            { _o_cmd = new _a_C_mydb(); string SQL = "SELECT mal_no FROM MALGARDANI WHERE sho_sanad=" + ShoSanad.ToString(); string _l_maxcode; try { _l_maxcode = _o_cmd._a_G_selectMax(SQL); } catch { _l_maxcode = "NULL"; } _o_cmd._a_G_Close(); if (new AriaFormat()._a_gToleReshteAdadi(_l_maxcode) > 0) return true; else return false; }
        }
        /// <summary>
        /// Returns the sho_sanad of the row with the given mal_no, or -1 when reading or converting
        /// the value throws, for example on empty text. Convert.ToInt32 turns a null string into 0,
        /// so a null from _a_G_selectMax comes back as 0 rather than -1.
        /// </summary>
        public int _a_G_getSanadMalgardani(double MalNo)
        {
            { _o_cmd = new _a_C_mydb(); string SQL = "SELECT sho_sanad FROM MALGARDANI WHERE mal_no=" + MalNo.ToString(); int _l_shosanad; try { _l_shosanad = Convert.ToInt32(_o_cmd._a_G_selectMax(SQL)); } catch { _l_shosanad = -1; } _o_cmd._a_G_Close(); return _l_shosanad; }
        }
        /// <summary>
        /// Builds extra WHERE conditions, each starting with AND, for the day-balance report. Every
        /// non-empty argument adds a substring LIKE and empty ones add nothing, so all-empty input
        /// returns "" and leaves the query unchanged. OnvanHesab filters mal_kol_onv_bes, the kol
        /// title, not the account title. Example: CardNo "6037" with the others empty gives " AND
        /// mal_card_no_bes LIKE '%6037%' ", and the trailing space keeps the following GROUP BY
        /// separate. A null argument is not equal to "", so it still adds a clause; it concatenates
        /// as nothing, which gives '%%'.
        /// </summary>
        public string _a_G_SetLikeSrchColumnDynamic(string OnvanHesab, string CardNo, string HesabNo, string Bank)
        {
            { string strLike = ""; if (OnvanHesab != "") strLike += " AND mal_kol_onv_bes LIKE '%" + _a_G_SqlText(OnvanHesab) + "%' "; if (CardNo != "") strLike += " AND mal_card_no_bes LIKE '%" + _a_G_SqlText(CardNo) + "%' "; if (HesabNo != "") strLike += " AND mal_hesab_no_bes LIKE '%" + _a_G_SqlText(HesabNo) + "%' "; if (Bank != "") strLike += " AND mal_bank_bes LIKE '%" + _a_G_SqlText(Bank) + "%' "; return strLike; }
        }
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Brien becomes O''Brien. A null input returns null, which C# string concatenation
        /// treats as empty, so the literal becomes ''. It escapes nothing else, and numeric
        /// arguments elsewhere are not passed through it.
        /// </summary>
        string _a_G_SqlText(string Text)
        {
            { if (Text == null) return null; return Text.Replace("'", "''"); }
        }
    }
}
