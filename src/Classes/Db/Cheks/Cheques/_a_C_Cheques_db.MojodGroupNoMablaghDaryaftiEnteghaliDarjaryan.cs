/*
 * Finds received cheques of one exact amount that are still on hand and fills a DataTable with
 * them. Every public method builds one SELECT over cheks joined to cheques. The methods differ
 * only in the status they require, either transferred or in-collection, and in one added filter on
 * account, account group, cheque number, bank or Jari. Each call stores a fresh _a_C_mydb in the
 * shared _o_cmd field, passes the query text and the caller's table to _a_G_selectReader, calls
 * _a_G_Close, and returns the table it got back. String inputs go through SqlLiteral before being
 * placed between quotes, while the amount is written in as an unquoted number.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        #region ChekFind

        /// <summary>
        /// Doubles every single quote so that a value placed between quotes stays one SQL literal.
        /// For example, ab'c becomes ab''c, which SQL reads back as ab'c. Null comes back as null,
        /// and C# concatenation turns null into nothing, so a null filter produces the empty
        /// literal '' and matches only empty column values.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Transferred cheques across all accounts, narrowed to those whose cheks.bank equals Bank.
        /// All the common conditions described at the query below also apply.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
             double Mablagh, string Bank)
        {
            // A new _a_C_mydb replaces _o_cmd on every call, so this search never runs on an
            // object left from an earlier call.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Shared conditions: the rows are joined on sho_chek, type_chek must be 0, and mablagh
            // must equal the amount exactly, so 1250000 matches only 1250000. Both BETWEEN ranges
            // include their bounds, and a range whose first bound is after its second matches
            // nothing. Only the first two characters of cheks_kol_no are compared, so '1203'
            // matches CheksKolNo '12', while a CheksKolNo of three characters never matches. Both
            // tables must hold the transferred status, and mojod must be 1.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" +
               SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The table returned by _a_G_selectReader replaces the caller's reference, and it is
            // what this method hands back. Callers should use the return value rather than rely on
            // the object they passed in.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            // Close is called only after the read has returned, so the table is complete before
            // the object is closed.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same search as the bank variant above, but it narrows on cheks.Jari instead of
        /// cheks.bank. A change to the common conditions has to be repeated in every method of this
        /// region, because each one carries its own copy of the text.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
             double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Only the final condition differs from the bank variant. A null Jari becomes the
            // literal '', so only rows with an empty Jari would match.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" +
               SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Restricts results to one account by exact equality on kol_no and adds no cheque filter.
        /// KolNo must match the stored code character for character, so a two-character group code
        /// here matches only an account whose whole code is those two characters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + SqlLiteral(KolNo) + 
               "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Adds a cheque number on top of the exact account. The number is compared with
        /// cheques.sho_chek, and the join makes that value equal to cheks.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // sho_chek and status_chek exist in both joined tables, which is why they are
            // qualified here and in the SELECT list. An unqualified name would be ambiguous to the
            // server.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + SqlLiteral(KolNo) +
               "' AND cheques.sho_chek='" + SqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// A row must satisfy both the exact kol_no match and cheks.bank equal to Bank. Either
        /// condition alone is not enough.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The bank condition is appended after the account condition. The quote that closes
            // the KolNo literal begins the next fragment, so the two must stay together when this
            // text is edited.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + SqlLiteral(KolNo) +
               "' AND cheks.bank='" + SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus cheks.Jari. It follows the same pattern as the bank variant, with
        /// only the last column changed.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + SqlLiteral(KolNo) +
               "' AND cheks.Jari='" + SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group form of the account filter: only the first two characters of kol_no are compared
        /// with KolNo. For example, kol_no '3105' matches KolNo '31'. A KolNo of three or more
        /// characters can never equal the two-character substring, so the result is an empty table.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Two independent two-character prefix checks now apply, one on cheks_kol_no against
            // CheksKolNo and one on kol_no against KolNo. A row must pass both.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) +
               "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group plus one cheque number compared against cheques.sho_chek, with the
        /// transferred status required as above.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
           double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) +
               "' AND cheques.sho_chek='" + SqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group plus cheks.bank equal to Bank. Both must hold for a row to appear.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // As with the other group methods, KolNo is expected to be the two-character group
            // code, because it is compared against a two-character substring.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) +
               "' AND cheks.bank='" + SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group plus cheks.Jari. It is the last of the transferred-status searches, and
        /// the in-collection searches below repeat the same filter set.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) +
               "' AND cheks.Jari='" + SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// In-collection search with no account filter and no added cheque filter. It returns every
        /// on-hand in-collection cheque of the amount within both date ranges and the CheksKolNo
        /// group.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
           double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The in-collection status is accepted in two spellings that differ only in the form
            // of one letter, ی or ي. Each table is checked separately, so cheks may hold one form
            // and cheques the other and the row still matches. Any other spelling is not matched.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-collection cheques of the amount with one given number, across all accounts.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
           double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Fragments are joined with a leading or trailing space, as in "mojod=1 " followed by
            // " AND". Removing those spaces would fuse two keywords into one token and break the
            // query.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND cheques.sho_chek='" + SqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-collection cheques across all accounts whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
           double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND cheks.bank='" + SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-collection cheques across all accounts whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
           double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND cheks.Jari='" + SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        /// <summary>
        /// In-collection cheques for one exact kol_no. A group code passed here would not act as a
        /// prefix.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The account condition follows the two status checks and mojod=1. Its order within
            // the AND chain does not change which rows match.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND kol_no='" + SqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus cheque number. Both values are quoted, so a numeric cheque number is
        /// compared as text against cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND kol_no='" + SqlLiteral(KolNo) + "' AND cheques.sho_chek='" + SqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus cheks.bank equal to Bank, under the in-collection status.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND kol_no='" + SqlLiteral(KolNo) + "' AND cheks.bank='" + SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Exact account plus cheks.Jari equal to Jari, under the in-collection status.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND kol_no='" + SqlLiteral(KolNo) + "' AND cheks.Jari='" + SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// In-collection cheques whose kol_no starts with the two characters in KolNo.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Rows come back sorted by sarresid, and date_sanad orders rows that share a due date.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix plus one cheque number.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) + "' AND cheques.sho_chek='" + SqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix plus cheks.bank equal to Bank.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) + "' AND cheks.bank='" + SqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Account group by two-character prefix plus cheks.Jari equal to Jari. It completes the
        /// in-collection set, which mirrors the transferred filters.
        /// </summary>
        public DataTable _a_G_MojodGroupNoMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo,
            double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // In the output, kol_onv is replaced by kol_onv and cheks_kol_onv joined with a slash.
            // With SQL Server's + operator, a NULL in either column gives NULL for the combined
            // value.
            string Query = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
               "FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND (date_sanad BETWEEN '" +
               SqlLiteral(DateSnd1) + "' AND '" + SqlLiteral(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + SqlLiteral(CheksKolNo) + "'  AND (sarresid BETWEEN '" + SqlLiteral(DateSarresid1) +
               "' AND '" + SqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=1 " +
               " AND SUBSTRING(kol_no,1,2)='" + SqlLiteral(KolNo) + "' AND cheks.Jari='" + SqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            // As in every method here, the table returned by the reader is reassigned and
            // returned, and the caller receives it after _a_G_Close has run.
            myTable = _o_cmd._a_G_selectReader(Query, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        #endregion
    }
}
