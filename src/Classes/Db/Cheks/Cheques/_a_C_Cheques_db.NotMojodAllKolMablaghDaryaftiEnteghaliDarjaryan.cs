/*
 * Runs the cheque report queries: each public method joins cheks and cheques on sho_chek and keeps
 * rows with type_chek=0, mojod=0, an exact amount, and a document date and a due date inside
 * inclusive ranges. Each then adds one status test and at most one account test and one cheque,
 * bank or jari test, and orders by sarresid then date_sanad. Every text argument goes through
 * EscapeSql before it is spliced into the SQL text, and Mablagh is spliced in its invariant-culture string
 * form. Each call puts a new _a_C_mydb in the shared _o_cmd field, passes it the SQL and the
 * caller's DataTable through _a_G_selectReader, calls _a_G_Close and returns the table the reader
 * gave back. Because _o_cmd is overwritten on every call, it only ever refers to the object of the
 * latest call.
 */
using System;
using System.Data;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        #region داری چک های دریافت و انتقالیعدم موجودیمبلغ کل

        #region کد حساب همه چک

        /// <summary>
        /// Transferred cheques for one exact account code. kol_no must equal KolNo in full, so a
        /// KolNo of '12' does not match kol_no '1203'. The cheks row and the cheques row must both
        /// carry the transfer status, so a cheque whose two rows disagree is left out.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            // A fresh object replaces whatever _o_cmd held before. Nothing from an earlier call is
            // reused.
            _o_cmd = new PUB.DB._a_C_mydb();
            // The join is a comma list with its match in WHERE. A sho_chek that has several rows
            // in either table gives one output row for each matching pair. Unqualified columns
            // such as bank, mablagh and sarresid must exist in only one of the two tables, or the
            // query becomes ambiguous. The joined text column keeps the alias kol_onv, so 'A' and
            // 'B' come back as 'A/B'.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "   AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            // myTable is reassigned from the return value, so the method returns whatever
            // _a_G_selectReader hands back. Callers should use the returned reference rather than
            // assume the argument was filled.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            // Called only after the read call has returned, so the read is over before the close.
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// Same filter as the all-cheques account-code query, plus cheques.sho_chek equal to
        /// ShoChek. The join already ties cheks.sho_chek to cheques.sho_chek, so testing either
        /// side gives the same rows. A null ShoChek turns into cheques.sho_chek='' and so normally
        /// gives an empty result, not the unfiltered list.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // BETWEEN a AND b means >= a AND <= b, so both end points are included. If DateSnd1 is
            // after DateSnd2, or DateSarresid1 is after DateSarresid2, no row can match and the
            // table comes back without rows.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "'" +
                        " AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب بانک

        /// <summary>
        /// Narrows the transferred, single-account list to cheks.bank equal to Bank. The match is
        /// on the whole stored text, so the bank must be given exactly as it is stored. The bank
        /// column in the output is the same one this filter tests.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Mablagh is concatenated as a double, so 1500000 appears as mablagh=1500000. Only
            // rows whose amount equals it exactly are kept; there is no amount range in any of
            // these queries.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب جاری

        /// <summary>
        /// Narrows the transferred, single-account list by cheks.Jari equal to Jari. Only the cheks
        /// side is tested; nothing in cheques takes part in this extra condition.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The earliest due dates come first, and cheques due on the same day are ordered by
            // document date. Rows equal on both keys come back in no set order.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 AND kol_no='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion
        #region داری چک های دریافت و انتقالیعدم موجودیمبلغ گروه

        #region کد حساب همه چک

        /// <summary>
        /// Group variant: only the first two characters of kol_no are compared with KolNo. So KolNo
        /// '12' matches kol_no '1203' and '1299' but not '2112'. A KolNo longer than two characters
        /// matches nothing, because SUBSTRING(kol_no,1,2) never yields more than two characters.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // SUBSTRING counts from 1 here: start 1 with length 2 takes the two leading characters
            // of kol_no. The rest of the query is the same as the exact-code version.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// Joins the two-character group prefix with an exact cheque number. A cheque whose kol_no
        /// starts with different characters returns an empty table even though it exists and is
        /// transferred.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The prefix and the cheque number are tested together, so both must hold on the same
            // joined row. For example, KolNo '30' with ShoChek '5501' returns rows only where
            // sho_chek is '5501' and kol_no begins with '30'.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 " +
                        "   AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب بانک

        /// <summary>
        /// Group prefix plus an exact cheks.bank. Both must hold, so KolNo '30' with a given Bank
        /// returns only that bank's cheques whose kol_no begins with '30'.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The bank test sits after the prefix test, but since every condition is joined by AND
            // their order in the text does not change the result.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 " +
                        "   AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب جاری

        /// <summary>
        /// Group prefix plus an exact cheks.Jari. Rows whose Jari matches but whose kol_no starts
        /// with other characters are excluded.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='انتقال' AND cheques.status_chek='انتقال' " +
                        "    AND cheques.status_chek='انتقال' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

        #region داری چک های درجریان عدم موجودیمبلغ همه حساب

        #region کد حساب همه چک

        /// <summary>
        /// In-clearing cheques with no account filter: every matching cheque is returned whatever
        /// its kol_no. The status is tested with two spellings that differ only in the yeh letter
        /// (Persian ی versus Arabic ي), so rows saved with either form match. Each table must hold
        /// one of the two forms, though not necessarily the same one.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Each OR pair is wrapped in parentheses. Without them AND would bind tighter, and a
            // row with the second spelling would pass without the other conditions.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') AND mojod=0 " +
                        " ORDER BY sarresid,date_sanad ";
            // The status column in the result comes from cheques, so here it can hold either yeh
            // form. Code that compares it with a single literal has to allow for both.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// In-clearing cheques across all accounts, narrowed to one cheque number. With several
        /// rows for that number in either table, each matching pair is its own row in the output.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region کد حساب بانک

        /// <summary>
        /// In-clearing cheques across all accounts for one bank, matched on cheks.bank. An empty or
        /// null Bank compares against '' and so only finds rows stored with an empty bank.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region کد حساب جاری

        /// <summary>
        /// In-clearing cheques across all accounts narrowed by cheks.Jari. Apart from that single
        /// condition it matches the all-accounts in-clearing query.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "   AND mojod=0  AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

        #region داری چک های درجریان عدم موجودیمبلغ همه حساب کد حساب

        #region کد حساب همه چک

        /// <summary>
        /// In-clearing cheques for one exact account code. This is the same filter as the
        /// transferred account-code query, with the status test swapped for the two-spelling
        /// in-clearing test.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // kol_no is compared as quoted text, so a code with leading zeros such as '0120' must
            // be passed with them, or it will not equal the stored value.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// Exact account code and exact cheque number together. The result is usually zero rows or
        /// the rows for that one cheque, ordered by due date as usual.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب بانک

        /// <summary>
        /// Exact account code plus an exact cheks.bank, restricted to in-clearing rows on both
        /// tables.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب جاری

        /// <summary>
        /// Exact account code plus an exact cheks.Jari, restricted to in-clearing rows on both
        /// tables.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND kol_no='" + EscapeSql(KolNo) + "' AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

        #region داری چک های درجریان عدم موجودیمبلغ همه حساب گروه حساب

        #region کد حساب همه چک

        /// <summary>
        /// In-clearing cheques whose kol_no begins with the two-character KolNo. For example, '41'
        /// picks up '4101' and '4199' alike.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // The prefix test is applied on every joined row, so the same cheque can appear more
            // than once if several joined rows pass.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// Group prefix and exact cheque number for in-clearing rows. If the number exists but its
        /// kol_no starts with other characters, the table comes back without rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "   AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "'" +
                        " AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب بانک

        /// <summary>
        /// Group prefix and exact cheks.bank for in-clearing rows.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب جاری

        /// <summary>
        /// Group prefix and exact cheks.Jari for in-clearing rows. The Jari value is quoted and
        /// escaped like the other text arguments.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiDarjaryanCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND (cheks.status_chek='درجریان' OR cheks.status_chek='درجريان') " +
                        "    AND (cheques.status_chek='درجریان' OR cheques.status_chek='درجريان') " +
                        "    AND mojod=0  AND SUBSTRING(kol_no,1,2)='" + EscapeSql(KolNo) + "'" +
                        " AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion



        #region داری چک های عودتعدم موجودیمبلغ همه حساب

        #region کد حساب همه چک

        /// <summary>
        /// Returned cheques across all accounts. The returned status has only one spelling, so a
        /// single literal per table is tested with no OR. No kol_no condition applies, so every
        /// account with the given amount and dates is included.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            // Both tables must hold the returned status. A cheque returned in cheques but still
            // marked otherwise in cheks is left out.
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='عودت' " +
                        " AND cheques.status_chek='عودت' AND mojod=0 " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region کد حساب شماره چک

        /// <summary>
        /// Returned cheques across all accounts narrowed to one cheque number.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string ShoChek)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='عودت' " +
                        "    AND cheques.status_chek='عودت' AND mojod=0  AND cheques.sho_chek='" + EscapeSql(ShoChek) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion

        #region کد حساب بانک

        /// <summary>
        /// Returned cheques across all accounts for one bank, matched on the cheks side.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Bank)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='عودت' " +
                        "    AND cheques.status_chek='عودت' AND mojod=0  AND cheks.bank='" + EscapeSql(Bank) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        #endregion

        #region کد حساب جاری

        /// <summary>
        /// Returned cheques across all accounts narrowed by cheks.Jari. Results follow the same
        /// sarresid then date_sanad order as every other query here.
        /// </summary>
        public DataTable _a_G_NotMojodAllKolMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, double Mablagh, string Jari)
        {
            _o_cmd = new PUB.DB._a_C_mydb();
            string sql = "" +
                "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad," +
                "        kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                        "FROM cheks,cheques " +
                        "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                        "   AND (date_sanad BETWEEN '" + EscapeSql(DateSnd1) + "' AND '" + EscapeSql(DateSnd2) + "') " +
                        "   AND (sarresid BETWEEN '" + EscapeSql(DateSarresid1) + "' AND '" + EscapeSql(DateSarresid2) + "') " +
                        "   AND cheks.status_chek='عودت' " +
                        "    AND cheques.status_chek='عودت' AND mojod=0  AND cheks.Jari='" + EscapeSql(Jari) + "' " +
                        "ORDER BY sarresid,date_sanad ";
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        #endregion
        #endregion

    }
}
