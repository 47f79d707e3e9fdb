/*
 * Builds and runs SELECT queries that list issued cheques of one exact amount by joining cheks to
 * cheques on sho_chek. Every query keeps only rows with type_chek 1 and mojod 0. Each public
 * method fixes one status group (transfer, in-progress or returned) and adds up to two more
 * equality filters: a full kol_no or its two-character prefix, a bank, a Jari value, or a cheque
 * number. Every method runs the same steps: create a new _a_C_mydb in _o_cmd, pass the SQL text
 * and the caller's DataTable to _a_G_selectReader, call _a_G_Close, and return the table the
 * reader gave back.
 */
using Telbelio.Classes.PUB.DB;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region Entghal-Mojodi>=_a_I_mablagh-Bank-Jari

        /// <summary>
        /// Lists transfer-status cheques of exactly Mablagh whose full kol_no equals KolNo and
        /// whose cheks.bank equals Bank, with date_sanad and sarresid each inside an inclusive
        /// BETWEEN range. All terms are joined by AND, so a row must pass every one of them. If
        /// DateSnd1 sorts after DateSnd2, BETWEEN matches nothing and an empty table comes back.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeHesabBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            // A fresh _a_C_mydb is stored in _o_cmd on every call, so each query works through its
            // own instance and does not reuse the object of an earlier query.
            _o_cmd = new _a_C_mydb();
            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join: a cheque
            // appears once for each matching pair of rows, and a row with no partner in the other
            // table is left out. Mablagh is turned into text by invariant-culture double-to-string conversion, so
            // 2500000 yields mablagh=2500000. Each fragment ends in a space so that the next AND
            // does not fuse onto the previous token, as in 2500000AND.
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            // _a_G_Close is reached only after _a_G_selectReader returns. If the read throws, this
            // line is skipped and the exception passes on to the caller.
            _o_cmd._a_G_Close();
            // The returned table is the one _a_G_selectReader handed back, and it replaces
            // whatever myTable held on entry. Callers should read this return value rather than
            // the object they passed in.
            return myTable;
        }

        /// <summary>
        /// Same transfer-status query as the bank variant, but the last filter compares cheks.Jari
        /// with Jari instead of cheks.bank. The two methods differ in that one WHERE term, so
        /// change their shared clauses together.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeHesabJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // The two status_chek tests require both joined tables to carry the transfer status,
            // so a cheque whose cheks row and cheques row disagree is dropped. A fractional
            // Mablagh is written with the invariant culture, so its decimal separator is a dot.
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Group-level transfer query. Instead of a full account code, it compares the first two
        /// characters of kol_no with KolNo. For example, kol_no 1203 gives 12 and matches KolNo
        /// "12", while KolNo "120" can never match because the substring has at most two
        /// characters. No bank, Jari or cheque-number filter is added, so every account in the
        /// group is returned.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeGroupAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Narrows the group-level transfer query to one cheque: cheques.sho_chek must equal
        /// ShoChek, and through the join cheks.sho_chek then holds the same value. ShoChek is sent
        /// as a quoted literal after quote escaping, so it is compared exactly as given, with no
        /// trimming in this code.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeGroupShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Combines the two-character kol_no prefix with an exact cheks.bank match. Results are
        /// ordered by sarresid and then by date_sanad, so cheques that share a sarresid value are
        /// listed in date_sanad order.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeGroupBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Adds an exact cheks.Jari match to the group prefix. Unqualified names in this query,
        /// such as bank, mablagh, mojod and kol_no, resolve only while exactly one of the two
        /// joined tables has a column of that name. Qualify any new column that both tables share,
        /// as Jari and status_chek are qualified here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiEnteghaliCodeGroupJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال'  "
                + "AND cheques.status_chek='انتقال' "
                + "AND mojod=0 "
                + "AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion Entghal-Mojodi>=_a_I_mablagh-Bank-Jari

        #region NotMojod-PardakhtDarJaryan-AllHesabAllChek-BankJari

        /// <summary>
        /// In-progress query with no account, bank, Jari or cheque-number filter, so it returns
        /// every in-progress row of the amount within the two ranges. Each status test accepts two
        /// literals that differ only in the form of the yeh letter, Persian ی or Arabic ي, so rows
        /// stored with either spelling match. Dropping one literal would hide the rows written with
        /// that form.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanAllHesabAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // The first select items join kol_onv and cheks_kol_onv with a slash under the alias
            // kol_onv; for example, X and Y give X/Y. Callers reading the kol_onv column therefore
            // get the combined text, not the raw column.
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + " AND mojod=0 "
                + " ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress variant filtered to one cheque number, with no account restriction. Mablagh
        /// is still required, so a ShoChek whose amount differs from Mablagh yields an empty table
        /// rather than that cheque.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanAllHesabShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress cheques drawn on one bank, across all accounts. Bank is compared with =
        /// after quote escaping, so case and trailing spaces are handled by the database's own
        /// string comparison rules, not by any trimming or case folding here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanAllHesabBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// In-progress cheques for one Jari value across all accounts. The query has the same shape
        /// as the bank variant, with cheks.Jari in place of cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanAllHesabJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            // A null Jari does not widen the search: the filter stays in the SQL and compares
            // cheks.Jari against an empty literal.
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion NotMojod-PardakhtDarJaryan-AllHesabAllChek-BankJari

        #region NotMojod-PardakhtDarJaryan-CodeHesabAllChek-BankJari

        /// <summary>
        /// In-progress query restricted to one full account code. kol_no must equal KolNo as a
        /// whole, unlike the CodeGroup methods, which compare only its first two characters. For
        /// kol_no 1203, KolNo "1203" matches here while "12" does not.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeHesabAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact account code plus cheque number, both as equality filters, so only rows of that
        /// cheque under that code come back. A cheque filed under another kol_no is excluded even
        /// when its number matches.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeHesabShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact account code plus exact cheks.bank for in-progress cheques. Both values pass
        /// through EscapeSql, and the amount and both date ranges still apply.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeHesabBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Exact account code plus exact cheks.Jari for in-progress cheques. The query text matches
        /// the bank variant except for the final filter column.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeHesabJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion NotMojod-PardakhtDarJaryan-CodeHesabAllChek-BankJari

        #region NotMojod-PardakhtDarJaryan-CodeGroupAllChek-BankJari

        /// <summary>
        /// In-progress query for a whole account group: SUBSTRING(kol_no,1,2) is compared with
        /// KolNo, so kol_no values 1201 and 1299 both match KolNo "12". A one-character KolNo
        /// matches only kol_no values that are themselves one character long, because longer codes
        /// always give a two-character prefix.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeGroupAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account group plus cheque number for in-progress cheques. The prefix and number are
        /// separate ANDed terms, so the cheque must carry ShoChek and also sit under a kol_no
        /// starting with KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeGroupShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account group plus exact cheks.bank for in-progress cheques. A bank used under several
        /// groups is returned only for the group whose two-character prefix equals KolNo.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeGroupBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Account group plus exact cheks.Jari for in-progress cheques. The result is ordered by
        /// sarresid and then by date_sanad, like every query here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiDarjaryanCodeGroupJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') "
                + "AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') "
                + "AND mojod=0 "
                + " AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' "
                + "AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion NotMojod-PardakhtDarJaryan-CodeGroupAllChek-BankJari

        #region NotMojod-PardakhtOdat_AllHesabAllChek-BankJari

        /// <summary>
        /// Returned-status query with no further filter. Unlike the in-progress queries, each
        /// status test here is a single literal, so only one spelling is accepted in each table.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatAllHesabAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh)
        {
            _o_cmd = new _a_C_mydb();
            // type_chek=1 and mojod=0 are fixed in every query of this class, so rows with other
            // values in those columns are never returned by any of these methods.
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status cheques with one cheque number, across all accounts. The amount and both
        /// date ranges must still match, or the table comes back empty.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatAllHesabShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status cheques drawn on one bank, across all accounts, matched by equality on
        /// cheks.bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatAllHesabBank
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " AND cheks.bank='" + EscapeSql(Bank) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status cheques for one Jari value across all accounts. The query is the bank
        /// variant with cheks.Jari as the final filter column.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatAllHesabJari
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " AND cheks.Jari='" + EscapeSql(Jari) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion NotMojod-PardakhtOdat_AllHesabAllChek-BankJari

        #region NotMojod-PardakhtOdat_CodeHesabAllChek-BankJari

        /// <summary>
        /// Returned-status cheques under one full account code. kol_no must equal KolNo exactly; no
        /// prefix matching is done here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeHesabAllChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returned-status cheques under one full account code with one cheque number. Both terms
        /// must hold, so a matching number under a different kol_no is left out.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghPardakhtiOdatCodeHesabShoChek
            (string DateSnd1, string DateSnd2,
            string DateSarresid1, string DateSarresid2,
            DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new _a_C_mydb();
            myTable = _o_cmd._a_G_selectReader
                ("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,"
                + "kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek "
                + "FROM cheks,cheques "
                + "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 "
                + "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " "
                + "AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') "
                + "AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') "
                + "AND cheks.status_chek='عودت' AND cheques.status_chek='عودت' "
                + "AND mojod=0 "
                + " AND kol_no='" + EscapeSql(KolNo) + "' "
                + "AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' "
                + "ORDER BY sarresid,date_sanad "
                , myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion NotMojod-PardakhtOdat_CodeHesabAllChek-BankJari
    }
}
