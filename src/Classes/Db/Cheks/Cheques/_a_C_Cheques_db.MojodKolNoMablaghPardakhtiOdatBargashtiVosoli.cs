/*
 * Builds and runs SQL SELECT statements that join the cheks and cheques tables on sho_chek and
 * return one report table per call. The regions cover three status values: the Odat, Bargashti and
 * Vosooli regions each require one status literal. Within each region, methods combine a ledger
 * scope (no account, an exact kol_no, or a two-character kol_no prefix) with at most one extra
 * narrowing (cheque number, bank or Jari). Every method follows the same order: create a new
 * _a_C_mydb in _o_cmd, pass the query and the caller's DataTable to _a_G_selectReader, close, and
 * return the table. Every string argument goes through SqlText before it is placed in the query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.DB;
using Telbelio;
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
             #region PardakhtiOdat
    /// <summary>
    /// Narrowest query in the Odat region. Rows must match KolNo exactly on kol_no and Jari exactly
    /// on cheks.Jari. They must also match the amount, both date ranges and CheksKolNo, with the
    /// Odat status set in both tables.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
    {
        // _o_cmd is a class field, and every method assigns a fresh _a_C_mydb to it before
        // querying, so after a call it holds the instance used by the most recent query.
        _o_cmd = new _a_C_mydb();
        // Both BETWEEN ranges include their end points, so a one-day report uses the same value
        // for both bounds. If the first bound is greater than the second, no row can match.
        // Mablagh is appended as a number and compared with =, so only cheques of exactly that
        // amount are listed. Rows are sorted by sarresid, and cheques with the same due date are
        // sorted by date_sanad.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        // The caller's table goes into _a_G_selectReader, and the table it returns replaces the
        // local reference. That returned table is what the method hands back.
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        // _a_G_Close is called on the same instance that ran the read, after the rows have been
        // collected and before the table is returned.
        _o_cmd._a_G_Close();
        return myTable;
    }


    /// <summary>
    /// The group variant matches on the first two characters of kol_no rather than the whole code.
    /// For example, KolNo "12" selects cheques posted to kol_no "1201", "1215" or "12". No
    /// cheque-number, bank or Jari narrowing is applied.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
    {
        _o_cmd = new _a_C_mydb();
        // SUBSTRING(kol_no,1,2) yields at most two characters. A KolNo with three or more
        // significant characters therefore can never match, and the result is empty.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Adds an exact cheque-number match to the two-character account prefix. The join already
    /// makes cheques.sho_chek equal to cheks.sho_chek, so filtering on either column selects the
    /// same rows.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        // SqlText passes a null ShoChek through unchanged, and C# string concatenation treats null
        // as empty. A null argument therefore becomes sho_chek='' and matches only rows whose
        // cheque number is an empty string.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Adds an exact match on cheks.bank to the two-character account prefix. The comparison is
    /// whole-value, so a partial bank name returns nothing.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Same as the prefix query above, with cheks.Jari required to equal Jari exactly.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
#endregion
             #region PardakhtiBargashti
    /// <summary>
    /// Broadest query in the Bargashti region. There is no kol_no condition, so every cheque under
    /// CheksKolNo that matches the amount and both date ranges is listed.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
    {
        _o_cmd = new _a_C_mydb();
        // The status literal is required in both cheks.status_chek and cheques.status_chek. A
        // cheque whose two rows disagree on status is excluded from every query in this class.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; only the cheque whose number equals ShoChek, within the other filters,
    /// is returned.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; cheks.bank must equal Bank exactly.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; cheks.Jari must equal Jari exactly.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// kol_no must equal KolNo as a whole code, unlike the CodeGroup variants that compare only its
    /// first two characters. For example, KolNo "12" matches kol_no "12" but not "1201".
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Exact account code combined with an exact cheque number. At most the rows joined to that one
    /// cheque number are returned.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Exact account code combined with an exact cheks.bank match.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Exact account code combined with an exact cheks.Jari match. The query is the same as the
    /// Odat CodeHesabJari query except for the status literal.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Two-character account prefix with no further narrowing. For example, KolNo "30" collects
    /// cheques from every kol_no that starts with "30".
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Two-character account prefix plus an exact cheque number. The number is compared through
    /// cheques.sho_chek, which the join ties to cheks.sho_chek.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Two-character account prefix plus an exact cheks.bank match.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Two-character account prefix plus an exact cheks.Jari match.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + SqlText(KolNo) + "' AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
#endregion
             #region PardakhtiVosooli
    /// <summary>
    /// Broadest query in the Vosooli region: no account condition, only the shared amount, date,
    /// CheksKolNo, type_chek=1 and mojod=1 filters, and the status literal in both tables.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
    {
        _o_cmd = new _a_C_mydb();
        // The join is written as a comma list with the condition in WHERE. A cheque number with
        // several matching rows in cheques appears once for each such row.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1  ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; only rows whose cheques.sho_chek equals ShoChek are kept.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        // Because the value is placed inside quotes, a cheque number is compared as text. "0012"
        // and "12" are therefore different values.
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; cheks.bank must equal Bank exactly.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// No account condition; cheks.Jari must equal Jari exactly.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='" + SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Whole-code match on kol_no with no cheque, bank or Jari narrowing.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
    /// <summary>
    /// Whole-code match on kol_no combined with an exact cheque number.
    /// </summary>
    public DataTable _a_G_MojodKolNoMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
    {
        _o_cmd = new _a_C_mydb();
        var mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + SqlText(DateSnd1) + "' AND '" + SqlText(DateSnd2) + "') AND cheks_kol_no='" + SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlText(DateSarresid1) + "' AND '" + SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + SqlText(KolNo) + "' AND cheques.sho_chek='" + SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
        myTable = _o_cmd._a_G_selectReader(mySql, myTable);
        _o_cmd._a_G_Close();
        return myTable;
    }
#endregion
    /// <summary>
    /// Doubles every single quote so that a value placed between quotes stays one SQL string
    /// literal. For example, O'Neil becomes O''Neil, and an empty string stays empty. Null is
    /// returned as null, which the callers' concatenation then turns into an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    }
}
