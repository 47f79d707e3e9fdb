/*
 * Lists cheque rows by joining the cheks and cheques tables on sho_chek. Each query keeps only
 * rows with type_chek 0, mojod 1, one exact mablagh, a date_sanad range and a sarresid range, plus
 * a status literal that both tables must carry. The methods differ only in that status literal and
 * in their extra filters: an exact kol_no, a kol_no whose first two characters match, a bank, a
 * Jari value or one cheque number. Every method puts a fresh _a_C_mydb into the shared _o_cmd
 * field, hands the SQL text and the caller's DataTable to _a_G_selectReader, calls _a_G_Close and
 * returns the table the read gave back. Every query selects the same columns and sorts by
 * sarresid, then date_sanad.
 */
using Telbelio.Classes.PUB.DB;
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Returns rows whose status_chek is 'انتقال' on both tables, whose kol_no starts with the
        /// two characters in KolNo, and whose cheks.bank equals Bank. A KolNo longer than two
        /// characters can never equal a two-character SUBSTRING result, so it yields an empty
        /// result.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Bank)
        {
            // _o_cmd is a field of the partial class, not a local, so this assignment replaces
            // whatever object an earlier call left there; the new instance serves this one query
            // and is closed before returning.
            _o_cmd = new _a_C_mydb();

            // Each string argument has its single quotes doubled before it sits between quotes, so
            // an input a'b becomes the literal 'a''b' and stays a single value. A null argument
            // passes through ?. as null and interpolates as nothing, giving the empty literal ''.
            // The comma-separated FROM plus the sho_chek equality acts as an inner join, so a row
            // in one table without a match in the other is dropped.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='انتقال' 
AND cheques.status_chek='انتقال' 
AND cheques.status_chek='انتقال' 
AND mojod=1 
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheks.bank='{Bank?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            // The method returns the table that _a_G_selectReader hands back; the reference the
            // caller passed in is reassigned locally, so callers should use the return value.
            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            // Closing comes after the read because the read is the last use of this _a_C_mydb
            // instance in the method.
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Same transfer-status and two-character kol_no prefix filters as the bank variant above,
        /// but the narrowing column is cheks.Jari instead of cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Mablagh is printed with the invariant culture, so 2500.75 is written as 2500.75 even
            // when the thread culture uses a comma. A comma would otherwise split the number and
            // break the SQL.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='انتقال' 
AND cheques.status_chek='انتقال' 
AND cheques.status_chek='انتقال' 
AND mojod=1 
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheks.Jari='{Jari?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            // The row set depends only on the arguments; nothing from an earlier call except the
            // replaced _o_cmd field carries over.
            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns rows whose status on both tables is the in-progress literal. There is no
        /// account, bank, Jari or cheque-number filter, only the amount, the two date ranges,
        /// type_chek, mojod and status.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh)
        {
            _o_cmd = new _a_C_mydb();

            // The status test accepts two spellings of the literal that differ in one letter, so
            // rows stored in either form match. Each table is tested separately, so a row matches
            // even if the two tables store different spellings. BETWEEN includes both ends, and a
            // lower bound above the upper bound returns no rows.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
ORDER BY sarresid,date_sanad ";

            // An empty match still goes through the same read-and-close sequence; the method adds
            // no check of its own on the row count.
            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Narrows the in-progress rows to one cheque number given by ShoChek.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            // The filter is on cheques.sho_chek, which the join equates with cheks.sho_chek, so
            // either column would select the same rows. One number can still produce several rows
            // if it appears more than once in either table, one row per matching pair.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Adds an equality test on cheks.bank to the in-progress filters, with no account filter,
        /// so a partial bank name matches nothing.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            // The output column kol_onv is built from the kol_onv and cheks_kol_onv columns joined
            // by a slash, so values A and B come back as A/B under the alias kol_onv.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)}  
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND cheks.bank='{Bank?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Adds an equality test on cheks.Jari to the in-progress filters, with no account filter.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // Rows with the same sarresid are ordered by date_sanad; rows equal in both come back
            // in an order the query does not fix.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1 
AND cheks.Jari='{Jari?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Selects in-progress rows for one exact account: kol_no must equal KolNo as a whole.
        /// KolNo "1203" matches only kol_no "1203", not "12" or "120301".
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // The only difference from the no-account version is the closing kol_no equality; the
            // amount, date, status, type_chek and mojod filters are the same.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }


        /// <summary>
        /// Requires both an exact kol_no and a cheque number; both conditions must hold, so a
        /// cheque filed under another account returns no rows.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)}  
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}' 
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Combines the exact kol_no match with an equality test on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}'
AND cheks.bank='{Bank?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Combines the exact kol_no match with an equality test on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            // FROM and WHERE share a line here, which changes nothing in the query text's meaning.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)}  
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}'
AND cheks.Jari='{Jari?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Matches accounts by their first two kol_no characters rather than the whole code, so one
        /// call covers every account in that two-character group. KolNo "12" matches kol_no "1201"
        /// and "1299" but not "2112".
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            // SUBSTRING(kol_no,1,2) takes the characters at positions one and two. A kol_no
            // shorter than two characters yields a shorter string, which a two-character KolNo
            // cannot equal.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Two-character kol_no prefix plus one cheque number, both required.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Two-character kol_no prefix plus an equality test on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheks.bank='{Bank?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Two-character kol_no prefix plus an equality test on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)}  
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') 
AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheks.Jari='{Jari?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Returns rows whose status on both tables is 'عودت', with no account or cheque filter.
        /// Only this single spelling is tested, unlike the in-progress queries, which accept two.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh)
        {
            _o_cmd = new _a_C_mydb();

            // Apart from the status literal, this text matches the in-progress query with no
            // account filter, so the other filters behave the same way.
            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows narrowed to the cheque number in ShoChek.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows narrowed by equality on cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND cheks.bank='{Bank?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows narrowed by equality on cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1 
AND cheks.Jari='{Jari?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows for one exact kol_no.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows that must match both the exact kol_no and the cheque number.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}' 
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows matching the exact kol_no and cheks.bank.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}' 
AND cheks.bank='{Bank?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows matching the exact kol_no and cheks.Jari.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND kol_no='{KolNo?.Replace("'", "''")}' 
AND cheks.Jari='{Jari?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

        /// <summary>
        /// Status 'عودت' rows whose kol_no starts with the two characters in KolNo.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }
        /// <summary>
        /// Status 'عودت' rows whose kol_no starts with the two characters in KolNo and whose cheque
        /// number equals ShoChek.
        /// </summary>
        public DataTable _a_G_MojodAllKolMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, Double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();

            string sqlText = $@"SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek 
FROM cheks,cheques 
WHERE cheks.sho_chek=cheques.sho_chek 
AND type_chek=0 
AND mablagh={Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture)} 
AND (date_sanad BETWEEN '{DateSnd1?.Replace("'", "''")}' AND '{DateSnd2?.Replace("'", "''")}') 
AND (sarresid BETWEEN '{DateSarresid1?.Replace("'", "''")}' AND '{DateSarresid2?.Replace("'", "''")}') 
AND cheks.status_chek='عودت' 
AND cheques.status_chek='عودت' 
AND mojod=1  
AND SUBSTRING(kol_no,1,2)='{KolNo?.Replace("'", "''")}' 
AND cheques.sho_chek='{ShoChek?.Replace("'", "''")}'
ORDER BY sarresid,date_sanad ";

            // Reads into the caller's table, closes, then returns the table from the read, the
            // same sequence every method here follows.
            myTable = _o_cmd._a_G_selectReader(sqlText, myTable);
            _o_cmd._a_G_Close();
            return myTable;

        }

    }
}
