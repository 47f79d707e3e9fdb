/*
 * Lists cheques for review by joining cheks to cheques on sho_chek. Each method fixes a cheque
 * type and status and varies only the account filter and one optional extra filter. Every method
 * follows the same steps: it puts a fresh _a_C_mydb in the shared _o_cmd member, builds the query
 * text with string values passed through _a_Q_Text, hands that text and the caller's table to
 * _a_G_selectReader, calls _a_G_Close, and returns the table it got back. The first seven methods
 * take type_chek=1 rows whose status is وصول on both tables; the rest take type_chek=0 rows with
 * an exact mablagh and status صدور or انتقال. The account filter is an exact kol_no, a
 * two-character kol_no prefix, or none, optionally narrowed by cheque number, bank or Jari.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        /// <summary>
        /// Doubles every single quote so a value stays inside the quoted SQL literal it is pasted
        /// into. For example, ab'c becomes ab''c, which SQL Server reads back as ab'c. A null input
        /// returns null, and concatenating null into a C# string adds nothing, so a null filter is
        /// compared against ''. Only string arguments go through it; Mablagh is appended as a
        /// number.
        /// </summary>
        private static string _a_Q_Text(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists type_chek=1 cheques for one exact ledger account and one cheque number. ShoChek is
        /// matched on cheques.sho_chek, which the join makes equal to cheks.sho_chek, so only rows
        /// of that single cheque number can come back.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            // _o_cmd is reassigned on every call, so the object from the previous query is
            // replaced rather than reused, and _a_G_Close is then called on the new one.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // The comma join with cheks.sho_chek=cheques.sho_chek acts as an inner join. A cheque
            // number with two cheques rows gives two output rows, and one with no cheques row
            // gives none. Both status_chek columns must equal وصول, so a cheque whose status
            // differs between the two tables is left out. The kol_onv column is built as
            // kol_onv+'/'+cheks_kol_onv, so values A and B give A/B, and it is aliased back to
            // kol_onv so callers read it under that name.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";


            // myTable is a by-value parameter, so reassigning it here is not seen by the caller;
            // callers must use the returned table rather than the argument they passed.
            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Same selection as the cheque-number variant, but narrowed by cheks.bank instead. Bank is
        /// compared for exact equality, so a value with different spelling or spacing returns no
        /// rows.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // Both date ranges use BETWEEN, which includes its end points. With DateSnd1 and
            // DateSnd2 set to one value, only documents with exactly that date_sanad are returned,
            // and a first bound greater than the second returns nothing. The sarresid range
            // applies on top, so a row must fall inside both ranges.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Third exact-account variant: kol_no must equal KolNo and cheks.Jari must equal Jari,
        /// together with the shared date, status and cheks_kol_no conditions.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // ORDER BY sarresid,date_sanad puts the earliest due date first and breaks ties by
            // document date. Rows that are equal on both columns have no fixed order between them.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Switches the account filter from an exact kol_no to its first two characters, so one
        /// call covers a whole account group. No cheque, bank or Jari narrowing is added.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // SUBSTRING(kol_no,1,2) is 1-based in T-SQL and takes the first two characters. With
            // KolNo 12, accounts 1201 and 1299 both match while 2112 does not. A KolNo longer than
            // two characters can never equal a two-character prefix, so it returns no rows.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group-level listing narrowed to one cheque number. Combining the two-character prefix
        /// with cheques.sho_chek means the cheque is returned only if its kol_no falls inside that
        /// group.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group-level listing narrowed by cheks.bank. For example, KolNo 12 with a given bank
        /// returns only وصول cheques of that bank whose kol_no starts with 12.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Last of the type_chek=1 queries: group prefix plus cheks.Jari. It shares every other
        /// condition with the six methods above, so a change to the status or date logic has to be
        /// repeated in all seven.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoNotMablaghPardakhtiVosoliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // Each string value is wrapped in single quotes here and escaped by _a_Q_Text. A Jari
            // written as x'y therefore reaches SQL as 'x''y' and is compared as x'y.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=1 " +
                "AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='وصول'" +
                " AND cheques.status_chek='وصول'  AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }



        //-----MAblaghDaryafti

        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            // Starts the type_chek=0 listings. There is no kol_no condition at all, so every
            // account under the given cheks_kol_no is included, limited by the two date ranges,
            // the صدور status on both tables and an exact amount.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // Mablagh is appended as an unquoted number, so the amount filter is exact equality. A
            // Mablagh of 1500000 gives mablagh=1500000 and matches only cheques of exactly that
            // amount, not 1500000.5.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
               "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "' " +
               "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
               " AND cheques.status_chek='صدور' AND mojod=0 " +
               "ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Amount-filtered listing for a single cheque number across all accounts. If the number
        /// and amount do not belong to the same cheque, the result is an empty table rather than an
        /// error.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Amount plus cheks.bank across all accounts. A bank with several cheques of the same
        /// amount inside both date ranges returns all of them, sorted by due date.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Amount plus cheks.Jari across all accounts, with the same صدور condition on both tables
        /// as the other methods of this block.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Adds the exact kol_no to the amount filter. Compared with the type_chek=1 exact-account
        /// queries, the type, status and amount conditions differ while the kol_no test is the
        /// same.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// A row must match the amount, the exact kol_no and the cheque number at once, besides
        /// cheks_kol_no and the dates; any single mismatch gives an empty table.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Exact kol_no with bank and amount. KolNo is compared whole here, so 12 does not match
        /// account 1201 as it would in the group variant below.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Exact kol_no with Jari and amount; this ends the exact-account methods for صدور cheques.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND kol_no='" + _a_Q_Text(KolNo) + "' AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }


        /// <summary>
        /// Group-prefix counterpart of the exact-account amount query. KolNo 12 with Mablagh 500
        /// returns every صدور cheque of amount 500 whose kol_no starts with 12 and whose dates fall
        /// in both ranges.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group prefix, amount and cheque number. The cheque is returned only when its account
        /// starts with the two given characters and its amount matches exactly.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group prefix, amount and cheks.bank. Several accounts of the same group can appear in
        /// one result, and they are told apart by the combined kol_onv column.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Group prefix, amount and cheks.Jari; this is the last of the صدور queries.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='صدور'" +
                "  AND cheques.status_chek='صدور' AND mojod=0 AND SUBSTRING(kol_no,1,2)='" + _a_Q_Text(KolNo) + "' AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }



        //----- Enteghali

        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            // Begins the انتقال listings. They keep type_chek=0 and the exact amount, but require
            // status انتقال on both tables, even though the method names carry the same
            // MablaghDaryafti part as the صدور block.
            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='انتقال'" +
                " AND cheques.status_chek='انتقال' AND mojod=0 " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Transferred cheques for one cheque number and amount across all accounts. This block has
        /// no account filter, so only cheks_kol_no ties the results to a ledger.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='انتقال'" +
                " AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND cheques.sho_chek='" + _a_Q_Text(ShoChek) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Transferred cheques narrowed by cheks.bank and the exact amount. A bank with no انتقال
        /// cheque in both date ranges yields an empty table.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='انتقال'" +
                " AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.bank='" + _a_Q_Text(Bank) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }

        /// <summary>
        /// Transferred cheques narrowed by cheks.Jari and amount. Like every method here, it
        /// returns the table obtained from _a_G_selectReader with rows ordered by sarresid, then
        /// date_sanad.
        /// </summary>
        public System.Data.DataTable _a_G_NotMojodKolNoMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, DataTable myTable, string CheksKolNo, double Mablagh, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string mySql;

            mySql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 " +
                "AND mablagh=" + Mablagh + " AND (date_sanad BETWEEN '" + _a_Q_Text(DateSnd1) + "' AND '" + _a_Q_Text(DateSnd2) + "') AND cheks_kol_no='" + _a_Q_Text(CheksKolNo) + "'  " +
                "AND (sarresid BETWEEN '" + _a_Q_Text(DateSarresid1) + "' AND '" + _a_Q_Text(DateSarresid2) + "') AND cheks.status_chek='انتقال'" +
                " AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=0 AND cheks.Jari='" + _a_Q_Text(Jari) + "' " +
                "ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(mySql, myTable);
            _o_cmd._a_G_Close();

            return myTable;
        }
    }
}
