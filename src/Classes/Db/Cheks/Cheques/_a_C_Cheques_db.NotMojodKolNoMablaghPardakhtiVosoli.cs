/*
 * Builds and runs fixed SQL SELECT statements over the joined cheks and cheques tables, one public
 * method per combination of cheque status, account scope and one optional extra filter, and
 * returns each result as a DataTable. Every method takes the same path: a new _a_C_mydb is stored
 * in the shared _o_cmd field, the query text is assembled with every string argument passed
 * through _a_EscapeLiteral, the text and the caller's table go to _a_G_selectReader, and
 * _a_G_Close runs before the table is returned. The methods differ only in their WHERE clause. All
 * of them select the same ten columns in the same order, so every result has the same shape
 * whichever method produced it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelio.Classes.PUB.DB;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling every single quote, so
        /// that a quote in the data is read as part of the text rather than closing the literal.
        /// </summary>
        private static string _a_EscapeLiteral(String value)
        {
            // For example, ab'c becomes ab''c. A null input comes back as null, and C# string
            // concatenation turns that null into nothing, so the SQL then compares the column
            // against ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// A returned-cheque query with an amount. Besides the two date ranges, the exact
        /// cheks_kol_no and the amount, it narrows the rows to one two-character kol_no group and
        /// to a single cheque number on the cheques side.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiBargashtiCodeGroupShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo,String ShoChek)
        {
            // This overwrites whatever _o_cmd held before. The field is shared by every method
            // here, so each call works only with the instance it has just created and closes that
            // same instance.
            _o_cmd = new _a_C_mydb();

            // The comma join with cheks.sho_chek=cheques.sho_chek pairs each cheque with its
            // cheques rows, so a cheque that has two matching cheques rows appears twice. Both
            // tables must carry the same status literal, and mojod must be 0. The amount goes in
            // unquoted, as the double's invariant-culture string form, and is matched by exact equality; for
            // example, 2500000 gives mablagh=2500000.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheques.sho_chek='" + _a_EscapeLiteral(ShoChek) + @"' ORDER BY sarresid,date_sanad ";

            // The caller's table is handed to the reader, and whatever the reader returns replaces
            // the local reference. Callers should therefore use the returned table. A null myTable
            // is passed on unchanged.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // _a_G_Close runs on the same instance that performed the read, and only after the
            // read has returned.
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Same returned-cheque query as the cheque-number variant, except that the last filter is
        /// cheks.bank instead of cheques.sho_chek. It lists every matching cheque from one bank
        /// within the two-character kol_no group.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiBargashtiCodeGroupBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo,String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // SUBSTRING(kol_no,1,2) keeps the first two characters, so kol_no '1103' matches a
            // KolNo of '11'. A KolNo of three or more characters can never match, because the
            // substring is at most two characters long.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-cheque variant whose last filter is the cheks.Jari column instead of a bank or
        /// cheque number. All other conditions match its two siblings above.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiBargashtiCodeGroupJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo,String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // The select list uses bare column names such as bank, sarresid and mablagh. This
            // works only while each of them exists in just one of the two joined tables. sho_chek
            // and status_chek exist on both sides, which is why they carry a table prefix.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// First of the cashed-cheque methods, which use a different status literal on both tables.
        /// This one applies no kol_no, cheque, bank or Jari filter, only cheks_kol_no, the amount
        /// and the two date ranges, so it is the broadest of the amount-based queries.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliAllHesabAllChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh)
        {
            _o_cmd = new _a_C_mydb();

            // BETWEEN includes both bounds, so a row dated exactly DateSnd1 or DateSnd2 is kept.
            // If a first bound sorts after its second bound, no row can match and an empty result
            // comes back. The sarresid range works the same way.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0  ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
       
        /// <summary>
        /// Cashed-cheque query over all accounts, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliAllHesabShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The join makes cheques.sho_chek equal cheks.sho_chek on every result row. Filtering
            // on the cheques side therefore leaves only the pairs for that one number, which is
            // more than one row if that number has several cheques rows.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + _a_EscapeLiteral(ShoChek) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query over all accounts, narrowed to one bank through cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliAllHesabBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Results are ordered by sarresid first and date_sanad second. Two cheques due on the
            // same day are listed by document date, and rows tied on both have no defined order.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query over all accounts, narrowed by the cheks.Jari column.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliAllHesabJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // kol_onv+'/'+cheks_kol_onv joins the two titles with a slash under the alias kol_onv;
            // for example, titles A and B give A/B. With SQL Server's default null handling, a
            // NULL on either side makes the whole column NULL.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query limited to a single kol_no, matched whole, with no cheque, bank or
        /// Jari filter.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeHesabAllChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Here kol_no is compared whole, unlike in the CodeGroup methods, so a KolNo of '11'
            // does not match kol_no '1103'. The value must be the full code.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for one whole kol_no and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeHesabShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo,String ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // All conditions are joined with AND. If the cheque number exists but belongs to a
            // different kol_no, or falls outside either date range, the method returns an empty
            // result rather than a partial match.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheques.sho_chek='" + _a_EscapeLiteral(ShoChek) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for one whole kol_no and one bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeHesabBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo, String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The bank comparison is exact text equality on cheks.bank, applied after the same
            // status, mojod and date conditions as the other cashed-cheque methods.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for one whole kol_no and one Jari value.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeHesabJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo, String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Jari is compared on cheks.Jari. A null Jari becomes the literal '' through
            // _a_EscapeLiteral and concatenation, so only rows whose Jari equals '' can match.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Cashed-cheque query for a kol_no group, matched on the first two characters, with no
        /// further filter. It is the prefix counterpart of the whole-code method above.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeGroupAllChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Unlike the CodeHesab methods, only the first two characters of kol_no are compared.
            // A KolNo of '11' therefore matches kol_no '1103' and '1199' alike.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for a two-character kol_no group and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeGroupShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo,String ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The group condition and the cheque condition must both hold, so a cheque number from
            // another group gives an empty table.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheques.sho_chek='" + _a_EscapeLiteral(ShoChek) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for a two-character kol_no group and one bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeGroupBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo, String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Besides the kol_no prefix, the amount, cheks_kol_no, both date ranges, the status on
            // both tables and mojod=0 all still apply before the bank is compared.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Cashed-cheque query for a two-character kol_no group and one Jari value, the last of the
        /// amount-based methods.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoMablaghPardakhtiVosoliCodeGroupJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, Double Mablagh, String KolNo, String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // The only difference from the bank variant is the final cheks.Jari comparison. The
            // select list and ordering stay the same, so the results line up column for column.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND cheks_kol_no='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// First of the issued-cheque methods. They take no amount, use type_chek=0 and a third
        /// status literal, and match cheks_kol_no on its first two characters instead of whole.
        /// This one adds no kol_no, cheque, bank or Jari filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodAllHesabAllChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();

            // SUBSTRING(cheks_kol_no,1,2) makes CheksKolNo a two-character group here; for
            // example, cheks_kol_no '2105' matches '21'. In the amount-based methods above,
            // cheks_kol_no is compared whole.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query within the cheks_kol_no group, narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodAllHesabShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo,String ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The cheque number is compared on the cheques side. Because the join already ties
            // both tables to the same number, the result holds only that cheque's pairs, and only
            // if both status columns carry the issued literal.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='"+_a_EscapeLiteral(ShoChek)+@"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query within the cheks_kol_no group, narrowed to one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodAllHesabBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Both date ranges still apply here. A cheque from the requested bank whose sarresid
            // falls outside DateSarresid1 to DateSarresid2 is left out even if its document date
            // matches.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query within the cheks_kol_no group, narrowed by cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodAllHesabJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // No amount enters this query, so every issued cheque that passes the status, mojod,
            // group, date and Jari conditions is returned, whatever its mablagh.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query for one whole kol_no inside a two-character cheks_kol_no group.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodCodeHesabAllChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // Two different matching rules apply in this one WHERE clause: cheks_kol_no by its
            // two-character prefix and kol_no as a whole code. A KolNo prefix such as '11' alone
            // matches nothing unless some kol_no is exactly '11'.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query for one whole kol_no and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodCodeHesabShoChek(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String KolNo,String ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // This is the narrowest issued-cheque query. It returns at most the rows for one
            // cheque number, and none if that cheque's kol_no or dates do not match.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheques.sho_chek='"+_a_EscapeLiteral(ShoChek)+@"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query for one whole kol_no and one bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodCodeHesabBank(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String KolNo, String Bank)
        {
            _o_cmd = new _a_C_mydb();

            // Sorting by sarresid then date_sanad puts the bank's cheques in due-date order, with
            // document date breaking ties on the same due date.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.bank='" + _a_EscapeLiteral(Bank) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Issued-cheque query for one whole kol_no and one Jari value. Like every method here, it
        /// creates its own _a_C_mydb, reads, closes, and returns the table.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiMojodCodeHesabJari(String DateSnd1, String DateSnd2, String DateSarresid1, String DateSarresid2, DataTable myTable, String CheksKolNo, String KolNo, String Jari)
        {
            _o_cmd = new _a_C_mydb();

            // The status literal must appear on both cheks and cheques. A cheque whose two rows
            // disagree on status is left out, even if one side is marked as issued.
            string mySql = @"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_EscapeLiteral(DateSnd1) + @"' AND '" + _a_EscapeLiteral(DateSnd2) + @"') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_EscapeLiteral(CheksKolNo) + @"'  AND (sarresid BETWEEN '" + _a_EscapeLiteral(DateSarresid1) + @"' AND '" + _a_EscapeLiteral(DateSarresid2) + @"') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_EscapeLiteral(KolNo) + @"' AND cheks.Jari='" + _a_EscapeLiteral(Jari) + @"' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
    }
}
