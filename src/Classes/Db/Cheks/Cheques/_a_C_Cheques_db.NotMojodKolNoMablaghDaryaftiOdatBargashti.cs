/*
 * Looks up received cheques (type_chek=0) with mojod 0 by joining cheks to cheques on sho_chek,
 * keeping only rows where both tables hold the same status word. Every public method requires an
 * exact amount, an inclusive document-date range, an inclusive due-date range and a cheks_kol_no
 * value. On top of those, each may add an account test (exact kol_no, or its first two characters)
 * and one of cheque number, bank or Jari. Each method escapes its string inputs, builds the SQL,
 * puts a new _a_C_mydb into the shared _o_cmd field, runs _a_G_selectReader, closes, and returns
 * rows sorted by sarresid then date_sanad.
 */
namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {

        /// <summary>
        /// Odat set, every account, one bank. Returns received cheques whose status is 'عودت' in
        /// both tables, with mojod 0, amount exactly Mablagh, date_sanad from DateSnd1 to DateSnd2,
        /// sarresid from DateSarresid1 to DateSarresid2, cheks_kol_no equal to CheksKolNo and
        /// cheks.bank equal to Bank. No kol_no test is added, so cheques of any account qualify.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            // Each call stores a fresh helper in the instance field _o_cmd, replacing whatever an
            // earlier call left there. Every method in this class does the same, so two calls on
            // one instance must not run at the same time, or one would close the other's helper.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // BETWEEN includes both bounds: DateSnd1 equal to DateSnd2 keeps a single document
            // date, and a first bound later than the second keeps nothing. Mablagh is inserted
            // through double's ToString with the invariant culture, so 2500000 appears in the SQL
            // as 2500000 and is matched by equality, not by a range.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            // Close runs only after _a_G_selectReader has returned and its result is in myTable.
            // If the select throws, the exception leaves the method before this line.
            _o_cmd._a_G_Close();
            // Callers should use this return value. It is whatever _a_G_selectReader handed back,
            // which is not promised to be the same object the caller passed in as myTable.
            return myTable;
        }
        /// <summary>
        /// Same search as the bank variant above, but with cheks.Jari = Jari in place of the bank
        /// test. It keeps the 'عودت' status in both tables, mojod 0, the exact Mablagh, both
        /// inclusive date ranges and cheks_kol_no = CheksKolNo, over all accounts.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // The comma join yields one output row for each matching pair of cheks and cheques
            // rows, so a sho_chek that has two cheques rows in this status comes back twice.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            // Rows arrive ordered by sarresid and, within one sarresid, by date_sanad.
            return myTable;
        }
        /// <summary>
        /// Odat set, one exact account, any cheque. Adds kol_no = KolNo to the common filters
        /// (received type, exact Mablagh, the two inclusive date ranges, cheks_kol_no = CheksKolNo,
        /// mojod 0), with no bank, Jari or cheque-number test.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // kol_no is unqualified, as are bank, shobe, sarresid, mablagh and the other bare
            // names, so each must exist in only one of cheks and cheques. Adding a same-named
            // column to the other table would make the statement ambiguous and it would fail.
            // sho_chek and status_chek are qualified because both tables carry them.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            // Closing here ends this call's use of _o_cmd. The next call creates its own helper
            // rather than reusing this one.
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, one exact account, one cheque. Narrows the exact-account search with
        /// cheques.sho_chek = ShoChek, so only that cheque's rows can come back, and none if its
        /// kol_no differs from KolNo.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Testing cheques.sho_chek gives the same result as testing cheks.sho_chek, because
            // the join already equates them. Example: KolNo '1203' with ShoChek '884512' returns
            // that cheque only if its amount, both dates, cheks_kol_no and both status values also
            // pass.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, exact account, one bank. The kol_no = KolNo and cheks.bank = Bank tests must
        /// both hold, on top of the amount, date-range, cheks_kol_no, mojod and received-type
        /// filters.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // bank appears bare in the select list and as cheks.bank in the filter. These are the
            // same column because the bare name already requires that cheques has no bank column.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, exact account, one Jari value. Like the bank variant before it, but the test
        /// is on cheks.Jari instead of cheks.bank.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // The output column is built as kol_onv + '/' + cheks_kol_onv and reuses the alias
            // kol_onv. A reader of column kol_onv therefore gets joined text such as 'A/B', not
            // the raw kol_onv value.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, account group, any cheque. Instead of an exact kol_no, it compares the first
        /// two characters of kol_no with KolNo, so KolNo is expected to be a two-character group
        /// code.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // SUBSTRING(kol_no,1,2) counts from 1: kol_no '1203' yields '12', so KolNo '12'
            // matches accounts 1203 and 1299 alike. A KolNo such as '120' can never equal a
            // two-character prefix and returns no rows.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, account group, one cheque. Combines the two-character kol_no prefix test with
        /// cheques.sho_chek = ShoChek.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // The group and the cheque number must both agree. A ShoChek whose cheque has a kol_no
            // starting with '34' returns nothing when KolNo is '12'.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, account group, one bank. Requires the kol_no prefix to equal KolNo and
        /// cheks.bank to equal Bank, plus the shared amount, date, cheks_kol_no, mojod and
        /// received-type filters.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // mablagh must equal Mablagh exactly as a number. A Mablagh of 2500000.5 against a
            // stored 2500000 finds no row.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Odat set, account group, one Jari value. Same as the group-bank search, with cheks.Jari
        /// = Jari replacing the bank test.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiOdatCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Both status_chek columns must hold the same word. A cheque whose cheks row and
            // cheques row carry different status values is left out, even if one of them matches.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='عودت' " +
                                                        "AND cheques.status_chek='عودت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, every account, any cheque. The broadest search for this status: 'برگشت'
        /// in both tables plus only the common filters (received type, exact Mablagh, two inclusive
        /// date ranges, cheks_kol_no = CheksKolNo, mojod 0).
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // With no kol_no or cheque test, only amount, dates and cheks_kol_no limit the result.
            // Date ranges that cover every stored date return every 'برگشت' cheque with that
            // amount and cheks_kol_no.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            // The result keeps the same column list and sort order as every other method here.
            return myTable;
        }
        /// <summary>
        /// Bargashti set, every account, one cheque. Common filters plus cheques.sho_chek =
        /// ShoChek, with no account condition.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // ShoChek is matched exactly against cheques.sho_chek, with no partial or prefix
            // matching, so part of a cheque number finds nothing.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, every account, one bank. Common filters plus cheks.bank = Bank.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // The status word is tested twice, once per table, because each table has its own
            // status_chek. Dropping either test would let through rows where only one table has
            // the 'برگشت' value.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, every account, one Jari value. Common filters plus cheks.Jari = Jari.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // DateSarresid1 and DateSarresid2 bound the due date, and DateSnd1 and DateSnd2 bound
            // the document date. All four are plain strings, so passing the pairs in swapped
            // positions filters the wrong column without any error.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, exact account, any cheque. Common filters plus kol_no = KolNo.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Here kol_no must equal KolNo in full, unlike the CodeGroup methods, which compare
            // only its first two characters. KolNo '12' therefore matches only an account whose
            // kol_no is exactly '12'.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, exact account, one cheque. Adds kol_no = KolNo and cheques.sho_chek =
        /// ShoChek to the common filters.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Every string argument, including ShoChek and KolNo, goes through EscapeSqlLiteral
            // before being placed between quotes, so an apostrophe in a value is compared as an
            // apostrophe.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, exact account, one bank. Adds kol_no = KolNo and cheks.bank = Bank.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // sharh_chek is the last column. The select list's column order is identical in every
            // method here, so one grid or report layout can show any of their results.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, exact account, one Jari value. Adds kol_no = KolNo and cheks.Jari = Jari.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // type_chek=0 restricts the join to received cheques. Without it, rows with any other
            // type_chek value and the same amount, dates and status would also appear.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND kol_no='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, account group, any cheque. Common filters plus a test that the first two
        /// characters of kol_no equal KolNo.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Example: KolNo '31' with accounts '3101', '3150' and '3201' keeps the first two and
            // drops '3201'. A kol_no shorter than two characters, such as '3', yields '3' and
            // never matches a two-character KolNo.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, account group, one cheque. Requires the kol_no prefix to equal KolNo and
        /// cheques.sho_chek to equal ShoChek.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // CheksKolNo filters cheks_kol_no and KolNo filters kol_no. These are separate
            // columns, and every method requires CheksKolNo even when KolNo is also given.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheques.sho_chek='" + EscapeSqlLiteral(ShoChek) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, account group, one bank. Requires the kol_no prefix to equal KolNo and
        /// cheks.bank to equal Bank.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // mojod=0 applies to every joined row, so a cheque with any other mojod value never
            // appears here, whatever its status.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.bank='" + EscapeSqlLiteral(Bank) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Bargashti set, account group, one Jari value. Requires the kol_no prefix to equal KolNo
        /// and cheks.Jari to equal Jari.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiBargashtiCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // Ties in sarresid are broken by date_sanad. Two cheques sharing both dates come back
            // in whatever order the server picks.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='برگشت' " +
                                                        "AND cheques.status_chek='برگشت' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "AND SUBSTRING(kol_no,1,2)='" + EscapeSqlLiteral(KolNo) + "' " +
                                                        "AND cheks.Jari='" + EscapeSqlLiteral(Jari) + "' " +
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }
        /// <summary>
        /// Vosoli set, every account, any cheque. The common filters with status 'وصول' in both
        /// tables and no account, cheque, bank or Jari condition.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiVosoliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();

            // The select list, join and ORDER BY match every other method, so this result fits the
            // same consumers. Only the status literal differs from the broad 'برگشت' search above.
            myTable = _o_cmd._a_G_selectReader("SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek " +
                                                        "FROM cheks,cheques " +
                                                        "WHERE cheks.sho_chek=cheques.sho_chek " +
                                                        "AND type_chek=0 "+ //دریافتی
                                                        "AND mablagh=" + Mablagh.ToString(System.Globalization.CultureInfo.InvariantCulture) + " " +
                                                        "AND (date_sanad BETWEEN '" + EscapeSqlLiteral(DateSnd1) + "' AND '" + EscapeSqlLiteral(DateSnd2) + "') " +
                                                        "AND cheks_kol_no='" + EscapeSqlLiteral(CheksKolNo) + "' " +
                                                        "AND (sarresid BETWEEN '" + EscapeSqlLiteral(DateSarresid1) + "' AND '" + EscapeSqlLiteral(DateSarresid2) + "') " +
                                                        "AND cheks.status_chek='وصول' " +
                                                        "AND cheques.status_chek='وصول' " +
                                                        "AND mojod=0 " +//جاری نیست
                                                        "ORDER BY sarresid,date_sanad ", myTable);
            // As in every method here, the helper is closed only after the select has returned.
            _o_cmd._a_G_Close();
            return myTable;
        }

    }
}
