/*
 * Lists cheques for one cheque ledger account by joining the cheks and cheques tables on sho_chek,
 * keeping rows with type_chek 0 and mojod 1 whose document date and due date fall inside the given
 * inclusive ranges. The methods form two families that differ only in the status literal both
 * tables must carry. Within each family, a method adds at most two filters: an exact account code
 * or a two-character account group prefix, then a cheque number, a bank or a Jari value. Every
 * caller string passes through _a_G_SqlValue before it is placed between single quotes in the
 * query text. Each method hands the text and the caller's DataTable to a fresh _a_C_mydb, closes
 * it, and returns the table sorted by due date and then document date.
 */
using System;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Cheks.Cheques
{
    public partial class _a_C_Cheques_db
    {
        //چک های موجود کل نشده مبلغ دریافتی در دسترس کل حساب

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo)
        {
            // Each call stores a new _a_C_mydb in the shared _o_cmd field, replacing the previous
            // one, so after any method returns the field refers to the object used by that call's
            // query.
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // The WHERE clause acts as an inner join: only cheque numbers present in both tables
            // give rows, and a number found twice in one table gives one row per pairing. BETWEEN
            // includes both bounds, so equal DateSnd1 and DateSnd2 select one document date, and
            // reversed bounds match nothing. The dates are placed as quoted strings, so they must
            // be in the same format the columns hold. kol_onv is rebuilt as the two account names
            // joined by a slash, so names A and B come back as A/B.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 ORDER BY sarresid,date_sanad ";

            // The finished text and the caller's table go to _a_G_selectReader. Whatever table it
            // returns replaces myTable, and that is the table this method hands back.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            // Close is called only after the read has returned, so the caller receives the table
            // once _o_cmd has been closed.
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کل حساب شماره چک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // ShoChek is compared against cheques.sho_chek. The join already equates that column
            // with cheks.sho_chek, so filtering on either side keeps the same rows. A null ShoChek
            // comes back from _a_G_SqlValue as null, C# concatenation turns it into an empty
            // literal, and then only rows with an empty cheque number match.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی در دسترس کل حساب بانک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // The bank filter uses = rather than LIKE, so a partial bank name returns no rows. It
            // reads cheks.bank, while the SELECT list names the column without a table.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی در دسترس کل حساب جاری

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Apart from the Jari equality on cheks.Jari, the conditions match those of the
            // whole-account method above. For the same arguments, the rows are therefore always a
            // subset of that method's result, in the same order.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد حساب کل چکها

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // kol_no must equal KolNo exactly, and this holds alongside the CheksKolNo condition:
            // a row is kept only when both account columns match. A KolNo of 12 keeps kol_no 12
            // but drops 1203.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد حساب کل چکها شماره چک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Two filters are added here, the exact account code and the cheque number. Both must
            // hold, so a cheque number filed under another account code gives an empty table
            // rather than an error.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد حساب کل چکها بانک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // The account code and the bank are combined with AND. Passing an empty Bank keeps
            // only rows whose cheks.bank is empty, not all banks.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد حساب کل چکها جاری

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // The exact kol_no equality is combined with cheks.Jari. The ordering by sarresid and
            // then date_sanad matches the other methods, so results of sibling methods can be
            // compared row for row.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد گروه حساب کل چکها ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // The group filter compares only the first two characters of kol_no. With KolNo 12,
            // kol_no 1203 gives 12 and is kept, while 2103 gives 21 and is dropped. A KolNo of
            // three or more characters never matches, because SUBSTRING here returns at most two
            // characters.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد گروه حساب کل چکها شماره چک  ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // The two-character group prefix and the cheque number must both match. A cheque under
            // kol_no 1299 is found with KolNo 12 but not with KolNo 1299.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
               "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد گروه حساب کل چکها بانک ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // Group prefix plus bank: with KolNo 12, cheques from every account code starting with
            // 12 that were drawn on the given bank are returned together.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی در دسترس کد گروه حساب کل چکها جاری ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // Group prefix plus Jari value. A one-character KolNo such as 1 only matches kol_no
            // values that are themselves one character long, since the two-character prefix of a
            // longer code is never equal to one character.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='صدور'  AND cheques.status_chek='صدور' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        //چک های موجود کل نشده مبلغ دریافتی انتقالی کل حساب

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliAllHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // This family uses a different status literal from the methods above, and requires it
            // on both cheks.status_chek and cheques.status_chek. A cheque whose two rows carry
            // different statuses appears in neither family.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کل حساب شماره چک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliAllHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Same status rule as the method above, narrowed to one cheque number on
            // cheques.sho_chek. An apostrophe inside ShoChek is doubled first, so it becomes part
            // of the compared value instead of ending the literal.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی انتقالی کل حساب بانک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliAllHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Same status and date rules, filtered by cheks.bank. The due date range is checked on
            // sarresid as well as the document date range, so a cheque dated inside the period but
            // due outside it is left out.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }


        //چک های موجود کل نشده مبلغ دریافتی انتقالی کل حساب جاری

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliAllHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // The Jari filter on cheks.Jari is applied on top of the status, date and CheksKolNo
            // rules. Null or empty Jari both become an empty literal and match only rows with an
            // empty value.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد حساب کل چکها

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Exact account code match for this status. The results are a subset of
            // _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliAllHesabAllChek for the same dates and
            // CheksKolNo.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد حساب کل چکها شماره چک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Account code and cheque number together. When the pair matches there is at most one
            // joined row per matching row pair in the two tables.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد حساب کل چکها بانک

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Account code and bank together for this status; each value is escaped separately by
            // _a_G_SqlValue before being quoted.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد حساب کل چکها جاری

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeHesabJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;
            // Account code and Jari together for this status. The ORDER BY puts the earliest due
            // date first and breaks ties by document date.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
                "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
                "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND kol_no='" + _a_G_SqlValue(KolNo) + "' AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }



        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد گروه حساب کل چکها ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupAllChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // The group prefix rule is the same as in
            // _a_G_MojodKolNoNotMablaghDaryaftiMojodCodeGroupAllChek, with only the status literal
            // differing. KolNo 34 keeps kol_no 3401 and 34, and drops 4301.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' ORDER BY sarresid,date_sanad ";

            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد گروه حساب کل چکها شماره چک  ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupShoChek(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string ShoChek)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // Group prefix and cheque number with this status. Two cheques with the same number
            // under different codes in group 34 would both be returned.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheques.sho_chek='" + _a_G_SqlValue(ShoChek) + "' ORDER BY sarresid,date_sanad ";



            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد گروه حساب کل چکها بانک ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupBank(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Bank)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // Group prefix and bank with this status. Because only two characters of kol_no are
            // compared, one call covers every account code in the group.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال' AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheks.bank='" + _a_G_SqlValue(Bank) + "' ORDER BY sarresid,date_sanad ";


            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        //چک های موجود کل نشده مبلغ دریافتی انتقالی کد گروه حساب کل چکها جاری ----------

        public System.Data.DataTable _a_G_MojodKolNoNotMablaghDaryaftiEnteghaliCodeGroupJari(string DateSnd1, string DateSnd2, string DateSarresid1, string DateSarresid2, System.Data.DataTable myTable, string CheksKolNo, string KolNo, string Jari)
        {
            _o_cmd = new Telbelio.Classes.PUB.DB._a_C_mydb();
            string sql;

            // Group prefix and Jari with this status. This is the narrowest query of its family
            // next to the cheque number variant.
            sql = "SELECT cheks.sho_chek,bank,shobe,sarresid,mablagh,cheques.status_chek,sho_sanad,date_sanad,kol_onv+'/'+cheks_kol_onv 'kol_onv',sharh_chek FROM cheks,cheques " +
              "WHERE cheks.sho_chek=cheques.sho_chek AND type_chek=0 AND (date_sanad BETWEEN '" + _a_G_SqlValue(DateSnd1) + "' AND '" + _a_G_SqlValue(DateSnd2) + "') AND cheks_kol_no='" + _a_G_SqlValue(CheksKolNo) +
               "'  AND (sarresid BETWEEN '" + _a_G_SqlValue(DateSarresid1) + "' AND '" + _a_G_SqlValue(DateSarresid2) + "') AND cheks.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND cheques.status_chek='انتقال'  AND mojod=1 AND SUBSTRING(kol_no,1,2)='" + _a_G_SqlValue(KolNo) + "' AND cheks.Jari='" + _a_G_SqlValue(Jari) + "' ORDER BY sarresid,date_sanad ";

            // As in every method here, the table returned by _a_G_selectReader is what the caller
            // gets.
            myTable = _o_cmd._a_G_selectReader(sql, myTable);
            _o_cmd._a_G_Close();
            return myTable;
        }

        /// <summary>
        /// Returns null for null input. Otherwise it doubles every single quote so the value stays
        /// inside one quoted SQL literal. For example, a'b becomes a''b, which the database reads
        /// back as a'b. An empty string stays empty.
        /// </summary>
        private static string _a_G_SqlValue(string value)
        {
            // Replace works on every occurrence, so a value with two apostrophes gains two more,
            // and a value without any is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
