/*
 * Builds and runs read-only report queries over the joined cheks and cheques tables, with one
 * method for each pairing of a status group (Enteghali, Darjaryan, Odat) and a filter set, and
 * returns rows ordered by sarresid and then date_sanad. Every method takes the same path. It
 * stores a new database object in the shared _o_cmd field and builds one SELECT string, passing
 * every caller value through EscapeSqlLiteral so its single quotes are doubled. It then hands the
 * string and the caller's DataTable to _a_G_selectReader, closes, and returns what the reader gave
 * back. No state is shared besides _o_cmd, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Enteghali-status rows for one exact account (kol_no must equal KolNo in full) on one
        /// bank (cheks.bank must equal Bank). Both date tests are inclusive ranges, so passing the
        /// same date as start and end keeps just that date. A start that sorts after its end
        /// returns an empty table.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabBank(string DateSnd1,string DateSnd2,string DateSarresid1,
            string DateSarresid2,DataTable myTable,string CheksKolNo,string KolNo,string Bank)
        {
            // Overwrites whatever an earlier call left in the shared field, so after this line the
            // field refers only to this call's object, which the close below then acts on.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek keeps only cheque numbers
            // present in both tables, and status is tested on both tables, so a pair whose two
            // rows hold different statuses is left out. Unqualified columns such as bank, mablagh
            // or sarresid must each exist in only one of the two tables, or the database rejects
            // the query as ambiguous.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            // Whatever the reader returns becomes the method's result, so callers should use the
            // returned reference rather than assume the argument they passed was the one filled.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            // Runs only when the read returns normally. An exception thrown by _a_G_selectReader
            // skips this line, because the method has no try/finally.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Same filters as the bank variant above, but the last test is on the current-account
        /// column cheks.Jari instead of cheks.bank. For example, KolNo 1203 and Jari X keep only
        /// rows whose kol_no is exactly 1203 and whose Jari is exactly X.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // BETWEEN includes both ends. With DateSarresid1 and DateSarresid2 both set to one due
            // date, only cheques due on that date appear, provided they also fall inside the
            // document-date range.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group-level Enteghali query with no further filter. Instead of an exact account it
        /// compares only the first two characters of kol_no with KolNo, so every account starting
        /// with that prefix is included.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // SUBSTRING(kol_no,1,2) yields at most two characters. KolNo 12 matches kol_no 1203
            // and 1299 but not 2112, and a KolNo of three or more characters can never equal that
            // result, so it returns nothing.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix plus a single cheque number. The join already ties cheks.sho_chek to
        /// cheques.sho_chek, so testing cheques.sho_chek against ShoChek gives the same rows as
        /// testing the cheks column would.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Every joined pair carrying this cheque number passes, so a number that appears in
            // more than one pair produces more than one row.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix with an exact bank filter on cheks.bank. The bank text must equal the
        /// stored value under the database's own comparison rules.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The selected kol_onv column is kol_onv and cheks_kol_onv joined by a slash: names A
            // and B give A/B. The alias reuses the name kol_onv, so consumers find the combined
            // text under that column name.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Group prefix with the current-account filter on cheks.Jari. It is otherwise built the
        /// same way as the bank variant just above.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                "AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' ORDER BY sarresid,date_sanad ";
            // Result columns come in SELECT order: sho_chek, bank, shobe, sarresid, mablagh,
            // status_chek (from cheques), sho_sanad, date_sanad, the combined kol_onv, then
            // sharh_chek. Every method in the class selects the same list.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //**********Jarayan*******
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Widest query of the Darjaryan group. Only the fixed conditions, both date ranges and
            // CheksKolNo apply, with no account, cheque, bank or current-account filter.
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each status column is tested against two forms of the status text that differ in a
            // single character, so rows saved with either form match. A row stored with any other
            // variant is not returned.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status across all accounts for one cheque number. CheksKolNo still applies, so
        /// the cheque must also carry that cheks_kol_no value or the table comes back empty.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // type_chek=1 and mojod=0 are fixed in every query of the class, so rows with other
            // values in those columns never appear, whatever the arguments.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status across all accounts, narrowed to one bank through cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Ordering is by sarresid and then date_sanad, both ascending by default, so cheques
            // due on the same day are listed by document date.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status across all accounts for one current account held in cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // A null Jari comes back from EscapeSqlLiteral as null, and C# string concatenation
            // renders null as nothing, so the SQL reads cheks.Jari='' rather than failing.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Darjaryan status for one exact account. kol_no must equal KolNo in full, unlike the
        /// CodeGroup methods, which compare only its first two characters.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // With KolNo 12, this query matches only a kol_no of exactly 12, while the CodeGroup
            // version with the same argument would also take 1203.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for one exact account and one cheque number. Both tests must hold at
        /// once.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each filter adds another AND, so for the same dates and account this query returns a
            // subset of what the CodeHesabAllChek call returns.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for one exact account on one bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // A bank name holding an apostrophe, such as O'B, is written as 'O''B' by
            // EscapeSqlLiteral, so it is compared as the text O'B and does not end the literal
            // early.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for one exact account and one current account in cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // CheksKolNo is always compared with cheks_kol_no, and KolNo with kol_no. The two
            // arguments filter different columns and are not interchangeable.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for every account whose kol_no starts with the two-character KolNo
        /// prefix.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for a two-character account prefix and one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string ShoChek)
        {
            // Replaced at the start of every query method, so the field only ever refers to the
            // most recent call's database object.
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for a two-character account prefix, limited to one bank in cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Darjaryan status for a two-character account prefix, limited to one current account in
        /// cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both date ranges and the CheksKolNo test sit before the status tests, and the prefix
            // and Jari tests follow them. Their order in the AND chain does not change which rows
            // match.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                " AND mojod=0 " +
                " AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "'" +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //************Odat
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo)
        {
            // Widest query of the Odat group: fixed conditions, both date ranges and CheksKolNo
            // only. Status is tested against a single spelling on each table, unlike the two-form
            // test in the Darjaryan group.
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                " AND mojod=0 " +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat status across all accounts for one cheque number, compared through
        /// cheques.sho_chek.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                " AND mojod=0 " +
                " AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat status across all accounts, narrowed to one bank through cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                " AND mojod=0 " +
                " AND cheks.bank='" + EscapeSqlLiteral(Bank) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat status across all accounts, narrowed to one current account through cheks.Jari.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo,string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                " AND mojod=0 " +
                " AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "'" +
                " ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Odat status for one exact account, where kol_no must equal KolNo in full.
        /// </summary>
        public DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1,
            string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Apart from the status literal, this string is built like the exact-account Darjaryan
            // query without an extra filter, so the two differ only in which status rows they
            // keep.
            string mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv '" +
                "kol_onv',sharh_chek" +
                " FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1" +
                " AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' " +
                " AND mojod=0 " +
                " AND kol_no='" + EscapeSqlLiteral(KolNo) + "'" +
                " ORDER BY sarresid,date_sanad ";
            // The result passes through the same reader and close sequence as every other method,
            // so the returned table has the same columns and ordering.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
