/*
 * Lists cheques for reports by joining the cheks and cheques tables on cheque number, with one
 * public method per combination of filters. Every method takes the same path: it stores a new
 * _a_C_mydb in the shared _o_cmd field, builds one SELECT string with each argument passed through
 * _a_G_SqlText, hands that string and the caller's DataTable to _a_G_selectReader, calls
 * _a_G_Close, and returns the table it got back. All queries share the same column list, the
 * voucher date (date_sanad) and due date (sarresid) ranges, the two-character prefix test on
 * cheks_kol_no, mojod=0, and ordering by sarresid then date_sanad. They differ in type_chek, in
 * the status literal required on both tables, in the kol_no test (none, exact match or
 * two-character prefix), and in at most one extra filter on cheque number, bank or Jari. Because
 * _o_cmd is an instance field set anew on every call, it holds only the object from the most
 * recent call.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Returns type_chek 0 rows that have the Bargashti status literal on both tables, whose
        /// kol_no equals KolNo in full, and whose cheks.bank equals Bank. Unlike the CodeGroup
        /// variants, a KolNo of "12" here does not match kol_no "1203"; the whole value must be
        /// equal.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabBank(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo,
              string KolNo, string Bank)
        {
            // A fresh _a_C_mydb is created for each query and stored in the shared _o_cmd field,
            // replacing whatever an earlier call left there.
            _o_cmd = new _a_C_mydb();
            // Each argument is placed between single quotes after _a_G_SqlText doubles any quote
            // inside it. Both BETWEEN tests include their bounds and compare text, so values sort
            // in the expected order only when they share one fixed-width, zero-padded layout: with
            // bounds '05' and '12', '07' matches but '7' does not. SUBSTRING(cheks_kol_no,1,2)
            // keeps only the first two characters, so a CheksKolNo longer than two characters can
            // never match. The comma join with the sho_chek equality keeps only cheque numbers
            // present in both tables and gives one row for each matching pair.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            // The method returns the object that _a_G_selectReader gives back, not the argument
            // itself, so callers should read the return value.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Closing comes after the rows are read and before the table is returned. Every method
            // in this class keeps this same order.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same query as the bank variant above, except that the extra filter is cheks.Jari equal
        /// to Jari. The type, the status and the exact kol_no tests are unchanged.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeHesabJari(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo,
              string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // This string differs from the bank query only in its final AND clause, on cheks.Jari.
            // A change to the shared clauses has to be made in every method, because each one
            // carries its own copy of the full text.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Lists type_chek 0 Bargashti cheques for a group of accounts. kol_no is matched on its
        /// first two characters only, with no cheque, bank or Jari filter. For example, KolNo "12"
        /// matches kol_no "12", "1203" and "12999".
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupAllChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Here both cheks_kol_no and kol_no go through SUBSTRING(...,1,2), so both CheksKolNo
            // and KolNo act as two-character prefixes rather than full codes.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group variant narrowed to one cheque: it keeps the kol_no prefix test and adds
        /// cheques.sho_chek equal to ShoChek. Because the join already makes cheks.sho_chek equal
        /// cheques.sho_chek, filtering on either table's column selects the same rows.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupShoChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo,
              string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group variant with a bank filter: a row is kept only when its kol_no starts with KolNo
        /// and its cheks.bank text equals Bank exactly.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupBank(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo,
              string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group variant with cheks.Jari equal to Jari in place of the bank test. All other clauses
        /// match the bank variant above.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiBargashtiCodeGroupJari(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo,
              string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='برگشت' AND cheques.status_chek='برگشت'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// The widest Vosoli query. It requires type_chek 0 and the Vosoli status literal on both
        /// tables, and has no kol_no test at all. Every account therefore passes, as long as
        /// cheks_kol_no starts with CheksKolNo and both date ranges hold.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliAllHesabAllChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // Compared with the Bargashti queries, only the status literal changes. The AllHesab
            // family also drops the kol_no clause, which is why it takes no KolNo parameter.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول' AND mojod=0 ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows for the single cheque number ShoChek across all accounts. The date, prefix
        /// and mojod tests still apply, so a cheque outside either date range is not returned even
        /// when its number matches.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliAllHesabShoChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows across all accounts whose cheks.bank equals Bank. The comparison is on the
        /// whole text, so a partial bank name returns nothing.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliAllHesabBank(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows across all accounts whose cheks.Jari equals Jari. This is the AllHesab
        /// counterpart of the CodeHesab and CodeGroup Jari methods.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliAllHesabJari(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one account: kol_no must equal KolNo in full, with no cheque, bank or
        /// Jari filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeHesabAllChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            // The kol_no clause here has no SUBSTRING, so KolNo "12" matches only kol_no "12". The
            // CodeGroup version further down would also match "1203".
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for one exact account and one cheque number. A row appears only if its
        /// kol_no equals KolNo and its cheques.sho_chek equals ShoChek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeHesabShoChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows for one exact account whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeHesabBank(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli rows for one exact account whose cheks.Jari equals Jari. Apart from the last AND
        /// clause, the text is identical to the bank method above.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeHesabJari(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Vosoli rows for an account group: kol_no is tested on its first two characters only. For
        /// example, KolNo "30" matches kol_no "30" and "3011" but not "0330".
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeGroupAllChek(
              string DateSnd1, string DateSnd2, string DateSarresid1,
              string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli group rows narrowed to the cheque number ShoChek. The kol_no prefix test and the
        /// date ranges still apply on top of the cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeGroupShoChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli group rows whose cheks.bank equals Bank exactly.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeGroupBank(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli group rows whose cheks.Jari equals Jari exactly.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghDaryaftiVosoliCodeGroupJari(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='وصول' AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlText(KolNo) + "' AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Starts the Pardakhti family. It requires type_chek 1 and the Pardakhti status literal on
        /// both tables, and has no kol_no test, so every account whose cheks_kol_no starts with
        /// CheksKolNo is listed. Despite Mojod in the name, the query keeps only mojod=0 rows, as
        /// every method in this class does.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodAllHesabAllChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new _a_C_mydb();
            // type_chek=1 and the status literal both differ from the Daryafti queries, and a row
            // must satisfy both. The parentheses around mojod=0 do not change how that clause
            // combines with the others.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور' AND cheques.status_chek='صدور' AND (mojod=0)  ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Pardakhti rows across all accounts for the single cheque number ShoChek.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodAllHesabShoChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Pardakhti rows across all accounts whose cheks.bank equals Bank.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodAllHesabBank(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + _a_G_SqlText(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Pardakhti rows across all accounts whose cheks.Jari equals Jari.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodAllHesabJari(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string Jari)
        {
            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + _a_G_SqlText(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Pardakhti rows for one account: kol_no must equal KolNo in full, for example "12"
        /// matches only "12" and not "1203". There is no cheque, bank or Jari filter.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeHesabAllChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {

            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND (mojod=0) AND kol_no='" + _a_G_SqlText(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;


        }
        /// <summary>
        /// Pardakhti rows for one exact account and one cheque number. Both kol_no and
        /// cheques.sho_chek must equal their arguments in full.
        /// </summary>
        public DataTable _a_G_NotMojodGroupNoNotMablaghPardakhtiMojodCodeHesabShoChek(
                        string DateSnd1, string DateSnd2, string DateSarresid1,
                        string DateSarresid2, DataTable myTable, string CheksKolNo,
                        string KolNo, string ShoChek)
        {

            _o_cmd = new _a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 AND (date_sanad BETWEEN '" + _a_G_SqlText(DateSnd1) + "' AND '" + _a_G_SqlText(DateSnd2) + "') AND SUBSTRING(cheks_kol_no,1,2)='" + _a_G_SqlText(CheksKolNo) + "'  AND (sarresid BETWEEN '" + _a_G_SqlText(DateSarresid1) + "' AND '" + _a_G_SqlText(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_G_SqlText(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlText(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
