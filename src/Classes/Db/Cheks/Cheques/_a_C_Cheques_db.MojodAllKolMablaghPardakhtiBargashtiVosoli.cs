/*
 * Lists cheques joined to their cheks rows by running read-only SQL Server queries. Every query
 * filters on an exact amount, a date_sanad range, a sarresid range, a status literal that both
 * tables must hold, mojod=1 and type_chek=1. The public methods differ only in that status literal
 * and in one or two extra conditions: kol_no in full, the first two characters of kol_no, a cheque
 * number, a bank or a Jari value. Each call stores a new _a_C_mydb in the shared _o_cmd field,
 * passes the SQL text and the caller's DataTable to _a_G_selectReader, closes through _a_G_Close
 * and returns the table the reader call gave back. Every text argument passes through
 * _a_G_EscapeSql before it is placed between quotes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil, which SQL Server reads back as O'Neil. A null argument comes back as
        /// null, and C# string concatenation treats null as empty, so a null filter becomes '' and
        /// matches only rows whose column compares equal to an empty string.
        /// </summary>
        private static string _a_G_EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Uses the Odat status literal instead of the Bargashti or Vosoli one, and combines the
        /// two-character kol_no prefix test with a Jari match. With kol_no '1203' and KolNo "12"
        /// the row matches. A KolNo of "120" never matches anything, because SUBSTRING returns at
        /// most two characters.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            // A new helper is created on every call and stored in the instance field, so the field
            // always refers to the helper of the most recent call. Two calls running at the same
            // time on one instance would both write this field.
            _o_cmd = new PUB.DB._a_C_mydb();

            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join: cheks
            // rows with no cheques row are dropped, and a sho_chek that occurs in several cheques
            // rows yields one output row per match. kol_onv is built as kol_onv + '/' +
            // cheks_kol_onv, and under SQL Server's default settings it is NULL when either part
            // is NULL.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' AND mojod=1  AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            // The method returns whatever table _a_G_selectReader gives back, which is not
            // necessarily the instance the caller passed in, so callers should use the return
            // value.
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            // Close runs only after the reader call has returned. If the reader call throws, this
            // line is skipped and the exception leaves the method.
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// Widest of the Bargashti queries: beyond the shared amount, date, status and mojod
        /// filters it adds no kol_no, cheque, bank or Jari condition. Every matching row in both
        /// date ranges is returned.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // mablagh is compared with =, so only the exact stored value matches: 1500000 matches
            // 1500000 but not 1500000.01. InvariantCulture keeps the decimal separator a dot, so
            // 1250.5 is written as 1250.5 even where the current culture would print 1250,5.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the Bargashti rows to one cheque number across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // ShoChek is compared with cheques.sho_chek. Because the join already equates that
            // column with cheks.sho_chek, naming the other table would select the same rows.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Narrows the Bargashti rows to a single bank across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Bank is matched with =, so case and accent handling follow the column's collation on
            // the server, and trailing spaces are ignored as SQL Server does for = on text.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the Bargashti rows to one Jari value across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Jari is compared with cheks.Jari only. Rows whose Jari is NULL never match, not even
            // a null argument, because that argument becomes ''.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND cheks.Jari='" + _a_G_EscapeSql(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Bargashti rows for one exact kol_no, with no cheque, bank or Jari filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // kol_no must equal KolNo in full, unlike the CodeGroup methods, which compare only
            // its first two characters. KolNo "1203" matches kol_no '1203' but not '12' or
            // '120301'.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines an exact kol_no with a single cheque number. Both must hold, so a cheque filed
        /// under another kol_no yields an empty table.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The kol_no and cheque number conditions are joined with AND after the shared
            // filters. Their order in the text does not affect which rows come back.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='"+_a_G_EscapeSql(ShoChek)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Bargashti rows for one exact kol_no drawn on one bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Both the kol_no and bank literals are escaped separately. A quote in either value is
            // doubled and does not end the literal early.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Bargashti rows for one exact kol_no and one Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // ORDER BY sarresid, date_sanad lists rows by sarresid first. Rows sharing a sarresid
            // value are then ordered by date_sanad; rows tied on both come back in no guaranteed
            // order.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='"+_a_G_EscapeSql(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Bargashti rows whose kol_no begins with the two characters in KolNo, which groups every
        /// kol_no sharing that prefix.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // SUBSTRING(kol_no,1,2) takes characters one and two. KolNo "30" therefore matches
            // kol_no '30', '3001' and '3099'. A kol_no of one character such as '3' yields '3' and
            // matches only KolNo "3".
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Prefix-group Bargashti query limited to one cheque number. The number must also fall
        /// under the KolNo prefix.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Since the prefix test and the cheque number are ANDed, passing a cheque under kol_no
            // '4010' with KolNo "30" returns no rows.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='"+ _a_G_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// Prefix-group Bargashti query limited to one bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The prefix comparison is on text, so KolNo must use the same characters as stored:
            // "03" and "3" are different prefixes.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Prefix-group Bargashti query limited to one Jari value. It has the same shape as the
        /// Odat method at the top, with the Bargashti status literal.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Both status_chek columns must hold the same literal. A cheque whose cheks row and
            // cheques row carry different statuses is excluded by every method here.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='"+_a_G_EscapeSql(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Widest Vosoli query: the same shape as the Bargashti AllHesabAllChek method, with only
        /// the status literal changed.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // date_sanad and sarresid bounds are inserted as quoted text, so they must be in the
            // form the columns compare against. BETWEEN includes both ends, and when the first
            // bound is later than the second no row matches.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one cheque number across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // mojod=1 is required alongside the status literal. A cheque with the right status but
            // any other mojod value is left out.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Vosoli rows for one bank across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // type_chek=1 is fixed in every query here. Cheque rows with any other type_chek never
            // appear, whatever arguments are passed.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows for one Jari value across all kol_no values.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The amount is the only numeric value placed without quotes. Every other argument is
            // a quoted, escaped string.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND cheks.Jari='"+_a_G_EscapeSql(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one exact kol_no with no further filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The exact kol_no match differs from the CodeGroup form only in dropping SUBSTRING.
            // Switching between the two changes a single-account list into a two-character group
            // list.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one exact kol_no and one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // Both values must match at once. An empty string for either one returns only rows
            // whose column compares equal to an empty string.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// Vosoli rows for one exact kol_no drawn on one bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The column list is identical in every method, so a DataTable bound to one of these
            // results can be refilled by any other without changing its columns.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one exact kol_no and one Jari value.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The SQL text is rebuilt on each call, and the field is replaced with a new helper
            // before this string is built.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND kol_no='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='"+_a_G_EscapeSql(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows whose kol_no starts with the two characters in KolNo.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // With KolNo "12", kol_no values '12', '1201' and '1299' all match. '2120' does not,
            // because only characters one and two are taken.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Prefix-group Vosoli query limited to one cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // The cheque must satisfy the prefix, amount, date ranges and status together. A
            // cheque number outside the date ranges returns an empty table.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheques.sho_chek='" + _a_G_EscapeSql(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        /// <summary>
        /// Prefix-group Vosoli query limited to one bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
        DataTable myTable, double Mablagh, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // cheks.bank is named with its table here, while the selected bank column is not. The
            // condition checks the cheks row's bank.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.bank='" + _a_G_EscapeSql(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Prefix-group Vosoli query limited to one Jari value. It is the Vosoli counterpart of the
        /// Odat and Bargashti CodeGroupJari methods.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();

            // As in every method here, the result keeps the ORDER BY sarresid, date_sanad order.
            // Callers that need another order must sort the returned table themselves.
            string Sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" + _a_G_EscapeSql(DateSnd1) + "' AND '" + _a_G_EscapeSql(DateSnd2) + "') AND (sarresid BETWEEN '" + _a_G_EscapeSql(DateSarresid1) + "' AND '" + _a_G_EscapeSql(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_EscapeSql(KolNo) + "' AND cheks.Jari='"+_a_G_EscapeSql(Jari)+"' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


    }
}
