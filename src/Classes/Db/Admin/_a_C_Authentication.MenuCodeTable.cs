/*
 * Builds and queries a fixed table that pairs ten-character codes with control names such as
 * toolKala, and loads one user's permission rows from the PSW_ACCESS table. _a_G_SetMenuID creates
 * that table in memory on each call without touching the database, and _a_G_GetCodeMenu scans it
 * to turn a control name into its code. _a_G_GetUserPermision runs a SELECT filtered by user name
 * and by the first character of title_menu through a new _a_C_mydb kept in the _o_cmd field. It
 * then builds the code table and passes it, with the loaded rows, to
 * _f_setValueTableSourceToColumnTableDestination. No field here holds the code table: each method
 * that needs it receives it as an argument or builds it itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes;
using Telbelio.Classes.PUB.DB;
using System.Data.SqlClient;
using static Telbelio.Classes.Public.Db.DataSet;
using Microsoft.Win32;

namespace Telbelio.Classes.Db.Admin
{
    public partial class _a_C_Authentication
    {
        #region help
        /// <summary>
        /// Fills a new code table in a fixed order, putting the code in column 0 and the control
        /// name in column 1 of each row. _a_G_GetCodeMenu scans rows in this same order. The
        /// incoming argument is only a slot: it is replaced right away, so a caller sees the rows
        /// only through the return value, never through the variable it passed in.
        /// </summary>
        public _a_C_MenuUserDataTable _a_G_SetMenuID(_a_C_MenuUserDataTable myTableMenu)
        {

            // The parameter is passed by value, so assigning a new table here detaches it from
            // whatever the caller supplied. That earlier table is neither read nor changed by this
            // method.
            myTableMenu = new _a_C_MenuUserDataTable();
            DataRow dataRowAccess = myTableMenu.New_a_C_MenuUserRow();





            // Every code has ten characters: a prefix letter followed by nine digits. Within each
            // prefix the codes ascend in string order. In the M series, a code that shares the
            // leading digits of an earlier one and adds one more nonzero digit is grouped under
            // it. For example, M120000000 is followed by M121000000 and M122000000. A row made by
            // New_a_C_MenuUserRow only enters the table at Rows.Add.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M100000000";
            dataRowAccess[1] = "toolVirayesh";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M110000000";
            dataRowAccess[1] = "toolFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M120000000";
            dataRowAccess[1] = "toolAnavin";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M121000000";
            dataRowAccess[1] = "toolOnvan";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M122000000";
            dataRowAccess[1] = "toolKala";
            myTableMenu.Rows.Add(dataRowAccess);




            // After the two entries that extend M120000000, the third digit resets and the second
            // digit advances. This keeps the M codes in ascending order.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M130000000";
            dataRowAccess[1] = "toolTolid";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M140000000";
            dataRowAccess[1] = "toolSanad";
            myTableMenu.Rows.Add(dataRowAccess);

            // M150000000 is followed by three entries, M151000000 to M153000000, all sharing the
            // leading "M15". The next code, M160000000, closes that group.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M150000000";
            dataRowAccess[1] = "toolHavale";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M151000000";
            dataRowAccess[1] = "toolHavaleSabt";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M152000000";
            dataRowAccess[1] = "toolNaghdiSabt";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M153000000";
            dataRowAccess[1] = "toolHavaleTasvieh";
            myTableMenu.Rows.Add(dataRowAccess);

            // M160000000 is the last code beginning with M1, and no code in the table extends its
            // "M16" start.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M160000000";
            dataRowAccess[1] = "toolOrderSave";
            myTableMenu.Rows.Add(dataRowAccess);


            // Opens the M2 block. Every M code from here through M270000000 begins with "M2". Its
            // direct children are M210000000 through M270000000, stepping the second digit.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M200000000";
            dataRowAccess[1] = "toolGozaresh";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M210000000";
            dataRowAccess[1] = "toolDaftar";
            myTableMenu.Rows.Add(dataRowAccess);

            // First fourth-level depth. M211100000 to M211400000 extend M211000000 with a nonzero
            // fourth digit, and M211000000 in turn extends M210000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M211000000";
            dataRowAccess[1] = "toolDafaterMoein";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M211100000";
            dataRowAccess[1] = "toolDaftarMoein";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M211200000";
            dataRowAccess[1] = "toolMoeinArz";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M211300000";
            dataRowAccess[1] = "toolMoeinArzRialGrm";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M211400000";
            dataRowAccess[1] = "toolMoeinRialGrmAyar2";
            myTableMenu.Rows.Add(dataRowAccess);

            // M212000000 has a single child, M212100000. The four entries M211100000 to M211400000
            // just before it form the whole subgroup of M211000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M212000000";
            dataRowAccess[1] = "toolDafaterKol";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M212100000";
            dataRowAccess[1] = "toolDaftarKol";
            myTableMenu.Rows.Add(dataRowAccess);

            // M213000000 heads three fourth-level entries, M213100000 to M213300000. After them
            // the code returns to the second digit with M220000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M213000000";
            dataRowAccess[1] = "toolDafaterRoozname";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M213100000";
            dataRowAccess[1] = "toolRoozName";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M213200000";
            dataRowAccess[1] = "toolRoozNameArz";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M213300000";
            dataRowAccess[1] = "toolMRoozName";
            myTableMenu.Rows.Add(dataRowAccess);

            // M220000000 has two children, M221000000 and M222000000, and neither of them has
            // deeper codes.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M220000000";
            dataRowAccess[1] = "toolTaraz";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M221000000";
            dataRowAccess[1] = "toolTMoein";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M222000000";
            dataRowAccess[1] = "toolTMoeinArz";
            myTableMenu.Rows.Add(dataRowAccess);


            // M230000000 opens a group with four children, M231000000 to M234000000. Only the
            // first two of these have fourth-level entries.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M230000000";
            dataRowAccess[1] = "toolMojodi";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231000000";
            dataRowAccess[1] = "toolMojodiKala";
            myTableMenu.Rows.Add(dataRowAccess);

            // Five fourth-level entries, M231100000 to M231500000, sit under M231000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231100000";
            dataRowAccess[1] = "toolMojodiKol";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231200000";
            dataRowAccess[1] = "toolGMojodiKol";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231300000";
            dataRowAccess[1] = "toolListAbshodeTafkik";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231400000";
            dataRowAccess[1] = "toolListKarTafkik";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M231500000";
            dataRowAccess[1] = "toolMojodiBarcode";
            myTableMenu.Rows.Add(dataRowAccess);

            // M232000000 has four fourth-level entries, M232100000 to M232400000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M232000000";
            dataRowAccess[1] = "toolGardeshKala";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M232100000";
            dataRowAccess[1] = "toolKardex";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M232200000";
            dataRowAccess[1] = "toolKardexAbshode";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M232300000";
            dataRowAccess[1] = "toolKardexKar";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M232400000";
            dataRowAccess[1] = "toolKardexKargah";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M233000000";
            dataRowAccess[1] = "toolMoghayeratKardex";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M234000000";
            dataRowAccess[1] = "toolKardexSharti";
            myTableMenu.Rows.Add(dataRowAccess);

            // M240000000 opens the group that holds the deepest codes in the table, found under
            // M242100000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M240000000";
            dataRowAccess[1] = "toolCheks";
            myTableMenu.Rows.Add(dataRowAccess);


            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M241000000";
            dataRowAccess[1] = "toolSrchCheks";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M241100000";
            dataRowAccess[1] = "toolCheksSrch";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M241200000";
            dataRowAccess[1] = "toolListCheks";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M242000000";
            dataRowAccess[1] = "toolListAllChek";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M242100000";
            dataRowAccess[1] = "toolMojodChk";
            myTableMenu.Rows.Add(dataRowAccess);

            // M242110000 and M242120000 are the only codes with a nonzero fifth digit. They sit
            // one step below M242100000, which sits below M242000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M242110000";
            dataRowAccess[1] = "toolMojodChk101";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M242120000";
            dataRowAccess[1] = "toolMojodChk102";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M242200000";
            dataRowAccess[1] = "toolListCheksNotVosol";
            myTableMenu.Rows.Add(dataRowAccess);

            // M243000000 has two children, M243100000 and M243200000. M244000000 then closes the
            // M24 group with no children.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M243000000";
            dataRowAccess[1] = "toolStatusCheks";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M243100000";
            dataRowAccess[1] = "toolVosolCheks";
            myTableMenu.Rows.Add(dataRowAccess);


            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M243200000";
            dataRowAccess[1] = "toolVaziyatChekSrch";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M244000000";
            dataRowAccess[1] = "toolMoghayeratChk";
            myTableMenu.Rows.Add(dataRowAccess);

            // M250000000 heads three children. The first, M251000000, has six fourth-level
            // entries, M251100000 to M251600000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M250000000";
            dataRowAccess[1] = "toolGHesab";
            myTableMenu.Rows.Add(dataRowAccess);


            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251000000";
            dataRowAccess[1] = "toolGHesabRiali";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251100000";
            dataRowAccess[1] = "toolRizHesab";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251200000";
            dataRowAccess[1] = "toolAmalKardHEsab";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251300000";
            dataRowAccess[1] = "toolSoodMoshtari";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251400000";
            dataRowAccess[1] = "toolListGheimatNew";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251500000";
            dataRowAccess[1] = "toolListGhimatOld";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M251600000";
            dataRowAccess[1] = "toolRizHesabKol";
            myTableMenu.Rows.Add(dataRowAccess);


            // M252000000 has two fourth-level entries. It is followed by M253000000, which has
            // none.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M252000000";
            dataRowAccess[1] = "toolRizArzi";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M252100000";
            dataRowAccess[1] = "toolRizArziGerami";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M252200000";
            dataRowAccess[1] = "toolRizArziRial";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M253000000";
            dataRowAccess[1] = "toolMoFactor";
            myTableMenu.Rows.Add(dataRowAccess);



            // M260000000 heads M261000000, with five fourth-level entries, and M262000000, with
            // three.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M260000000";
            dataRowAccess[1] = "toolLHesab";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261000000";
            dataRowAccess[1] = "toolGListPeriody";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261100000";
            dataRowAccess[1] = "toolListBedVazn";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261200000";
            dataRowAccess[1] = "toolListBesVazn";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261300000";
            dataRowAccess[1] = "toolListBedRial";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261400000";
            dataRowAccess[1] = "toolListBesRial";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M261500000";
            dataRowAccess[1] = "toolBedBesSeke";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M262000000";
            dataRowAccess[1] = "toolGListDaily";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M262100000";
            dataRowAccess[1] = "toolDaryaftiEmroozGns";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M262200000";
            dataRowAccess[1] = "toolPardakhtiEmroozGns";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M262300000";
            dataRowAccess[1] = "toolListAghsat";
            myTableMenu.Rows.Add(dataRowAccess);




            // M270000000 is the last code starting with M2 and has no children.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M270000000";
            dataRowAccess[1] = "toolSearch";
            myTableMenu.Rows.Add(dataRowAccess);


            // Opens the M3 block, which runs to M354000000. Its children M310000000 to M350000000
            // each head further groups.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M300000000";
            dataRowAccess[1] = "toolGDorei";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M310000000";
            dataRowAccess[1] = "toolAmalKerd";
            myTableMenu.Rows.Add(dataRowAccess);

            // M311000000 has three fourth-level entries, M311100000 to M311300000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M311000000";
            dataRowAccess[1] = "toolGSoodZyan";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M311100000";
            dataRowAccess[1] = "toolSoodZyan";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M311200000";
            dataRowAccess[1] = "toolSoodRoozane";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M311300000";
            dataRowAccess[1] = "toolTarazName";
            myTableMenu.Rows.Add(dataRowAccess);


            // M312000000 likewise has three fourth-level entries, M312100000 to M312300000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M312000000";
            dataRowAccess[1] = "toolBilan";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M312100000";
            dataRowAccess[1] = "toolAmarForoshKar";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M312200000";
            dataRowAccess[1] = "toolAmalKardDorei";
            myTableMenu.Rows.Add(dataRowAccess);


            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M312300000";
            dataRowAccess[1] = "toolSooratVaziyat";
            myTableMenu.Rows.Add(dataRowAccess);



            // M313000000 has two fourth-level entries and ends the M31 group.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M313000000";
            dataRowAccess[1] = "toolGAsnad";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M313100000";
            dataRowAccess[1] = "toolListDaryaftPardakht";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M313200000";
            dataRowAccess[1] = "toolListKharidForosh";
            myTableMenu.Rows.Add(dataRowAccess);


            // M320000000 has two children, M321000000 and M322000000, with no deeper codes.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M320000000";
            dataRowAccess[1] = "toolArzeshAfzode";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M321000000";
            dataRowAccess[1] = "toolArzeshKhFrMashmol";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M322000000";
            dataRowAccess[1] = "toolArzesh169";
            myTableMenu.Rows.Add(dataRowAccess);


            // M330000000 has two children, M331000000 and M332000000.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M330000000";
            dataRowAccess[1] = "toolKhFr";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M331000000";
            dataRowAccess[1] = "toolKhFrKalaDore";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M332000000";
            dataRowAccess[1] = "toolKhFrHesabDore";
            myTableMenu.Rows.Add(dataRowAccess);


            // M340000000 has four children, M341000000 to M344000000, all set at the third digit.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M340000000";
            dataRowAccess[1] = "toolDirkard";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M341000000";
            dataRowAccess[1] = "toolDirkardDaryaftiTala";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M342000000";
            dataRowAccess[1] = "toolDirkardPardakhtiTala";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M343000000";
            dataRowAccess[1] = "toolDirkardDaryaftiRial";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M344000000";
            dataRowAccess[1] = "toolDirkardPardakhtiRiali";
            myTableMenu.Rows.Add(dataRowAccess);


            // M350000000 has four children, M351000000 to M354000000. The last of them closes the
            // M3 block.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M350000000";
            dataRowAccess[1] = "toolDirkardMoadelHesab";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M351000000";
            dataRowAccess[1] = "toolMoadelBedRiali";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M352000000";
            dataRowAccess[1] = "toolMoadelBesRial";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M353000000";
            dataRowAccess[1] = "toolMoadelBedTala";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M354000000";
            dataRowAccess[1] = "toolMoadelBesTala";
            myTableMenu.Rows.Add(dataRowAccess);



            // The M4 block is flat. M400000000 is followed by M410000000 to M490000000, which
            // differ only in the second digit and have no children.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M400000000";
            dataRowAccess[1] = "toolAdmin";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M410000000";
            dataRowAccess[1] = "toolChangeDoreMali";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M420000000";
            dataRowAccess[1] = "toolUsMng";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M430000000";
            dataRowAccess[1] = "toolBkup";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M440000000";
            dataRowAccess[1] = "toolRst";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M450000000";
            dataRowAccess[1] = "toolEftetah";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M460000000";
            dataRowAccess[1] = "toolParam";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M470000000";
            dataRowAccess[1] = "toolraAsChek";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M480000000";
            dataRowAccess[1] = "toolNerkhTala";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M490000000";
            dataRowAccess[1] = "toolAbout";
            myTableMenu.Rows.Add(dataRowAccess);

            // M510000000 to M530000000 share the leading "M5" of this entry. M530000000 is the
            // last M code before the F series.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M500000000";
            dataRowAccess[1] = "toolUtils";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M510000000";
            dataRowAccess[1] = "toolPanelCustomer";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M520000000";
            dataRowAccess[1] = "toolOrder";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "M530000000";
            dataRowAccess[1] = "toolMobile";
            myTableMenu.Rows.Add(dataRowAccess);




            // The F series has no nesting. Its codes count up from F100000001 to F100000018 in the
            // last digits, zero-padded to a fixed width. Because of that padding, string
            // comparison orders them like the numbers, so F100000010 sorts after F100000009.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000001";
            dataRowAccess[1] = "toolViewFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000002";
            dataRowAccess[1] = "toolInsFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000003";
            dataRowAccess[1] = "toolEditFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000004";
            dataRowAccess[1] = "toolDeleteFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000005";
            dataRowAccess[1] = "toolMandeFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000006";
            dataRowAccess[1] = "toolPrnFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000007";
            dataRowAccess[1] = "toolSendFactor";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000008";
            dataRowAccess[1] = "toolEditFactorEftetah";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000009";
            dataRowAccess[1] = "toolMandeTala";
            myTableMenu.Rows.Add(dataRowAccess);

            // The F numbering moves to two significant digits here and keeps the same
            // ten-character width.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000010";
            dataRowAccess[1] = "toolMandeSeke";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000011";
            dataRowAccess[1] = "toolMandeSandogh";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000012";
            dataRowAccess[1] = "toolSumKol";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000013";
            dataRowAccess[1] = "toolFactorDaryaft";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000014";
            dataRowAccess[1] = "toolFactorPardakht";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000015";
            dataRowAccess[1] = "toolFactorKharid";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000016";
            dataRowAccess[1] = "toolFactorForosh";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000017";
            dataRowAccess[1] = "toolFactorPKharid";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "F100000018";
            dataRowAccess[1] = "toolFactorPForosh";
            myTableMenu.Rows.Add(dataRowAccess);

            // The U series has five rows, U100000001 to U100000005, numbered in the same flat way
            // as the F series.
            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "U100000001";
            dataRowAccess[1] = "toolViewUser";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "U100000002";
            dataRowAccess[1] = "toolEditUser";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "U100000003";
            dataRowAccess[1] = "toolEditPassword";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "U100000004";
            dataRowAccess[1] = "toolActiveUser";
            myTableMenu.Rows.Add(dataRowAccess);

            dataRowAccess = myTableMenu.New_a_C_MenuUserRow();
            dataRowAccess[0] = "U100000005";
            dataRowAccess[1] = "toolReportUser";
            myTableMenu.Rows.Add(dataRowAccess);


            // Returns the new table with every row added above. Nothing here reads outside state,
            // so each call yields a separate table with the same content.
            return myTableMenu;

        }
        /// <summary>
        /// Finds the code for a control name. It compares the trimmed column 1 text of each row
        /// with TitleMenu using ordinary case-sensitive string equality. TitleMenu itself is not
        /// trimmed, so " toolKala" does not match. Example: with the table from _a_G_SetMenuID,
        /// "toolKala" reaches row M122000000 and returns "M122000000".
        /// </summary>
        public string _a_G_GetCodeMenu(string TitleMenu, _a_C_MenuUserDataTable myTableMenu)
        {

            // Linear scan from row 0 on every call, and the first match wins. If two rows shared a
            // title, the earlier row's code would be returned.
            for (int i = 0; i < myTableMenu.Rows.Count; i++)
            {
                // ToString on a DBNull cell gives an empty string, so an empty column 1 is
                // compared as "" rather than throwing. A null TitleMenu therefore matches no row.
                if (myTableMenu.Rows[i][1].ToString().Trim() == TitleMenu)
                {
                    // Column 0 is trimmed before it is returned, so surrounding spaces stored with
                    // the code are not passed back.
                    return myTableMenu.Rows[i][0].ToString().Trim();



                }
            }
            // "-1" is the not-found result. Callers must compare against this string, which cannot
            // be confused with a code because it lacks the ten-character letter-and-digits form.
            return "-1";

        }
        #endregion
        #region some new

        /// <summary>
        /// Loads the permission rows of one user for one code prefix into myDataUser and returns
        /// that same table. The query runs first, then the code table is built, then both go to
        /// _f_setValueTableSourceToColumnTableDestination. The helper is called after
        /// _a_G_selectReader, with myDataUser as its destination argument.
        /// </summary>
        public _a_C_UserPermisionDataTable _a_G_GetUserPermision(string myUser, _a_C_UserPermisionDataTable myDataUser, string TypeOfPermissionCharecter)
        {
            // A fresh _a_C_mydb is stored in the _o_cmd field on each call. It replaces any
            // instance left by an earlier call, so the field holds the object from the most recent
            // call.
            _o_cmd = new _a_C_mydb();
            // This table is discarded when _a_G_SetMenuID's return value is assigned below,
            // because that method does not fill the table it receives.
            _a_C_MenuUserDataTable myTableMenu = new _a_C_MenuUserDataTable();

            // Nine columns are selected. The last is a space-filled string literal aliased
            // name_menu, so each result row carries a blank ninth column at index 8. Both inputs
            // are embedded with single quotes doubled and null turned into "", so a name like a'b
            // becomes 'a''b' inside the literal. The prefix filter compares only the first
            // character of title_menu, so passing "F" keeps rows whose title_menu starts with F.
            // ORDER BY sorts those rows by title_menu text.
            string query = "SELECT username,title_menu,menu_access,menu_insert,menu_edit," +
                "menu_delete,menu_prn,serial_menu,'                              ' 'name_menu' FROM PSW_ACCESS " +
                "WHERE username='" + (myUser ?? "").Replace("'", "''") + "' AND SUBSTRING(title_menu,1,1)='" + (TypeOfPermissionCharecter ?? "").Replace("'", "''") + "' ORDER BY title_menu";


            // The SQL text and myDataUser go to _a_G_selectReader. myDataUser is the table this
            // method later returns, so whatever that call places in it becomes the result's
            // starting content.
            _o_cmd._a_G_selectReader(query, myDataUser);



            // Only the return value carries the rows, so it must be assigned back. The local table
            // passed in is left unchanged.
            myTableMenu = _a_G_SetMenuID(myTableMenu);
            // The index arguments line up with the two layouts. In the code table, column 0 is the
            // code and column 1 the control name. In the permission rows, column 1 is title_menu
            // and column 8 is the blank name_menu. So the 0,1 pair points at code and name in the
            // source, and the 1,8 pair at title_menu and name_menu in the destination.
            _f_setValueTableSourceToColumnTableDestination(myTableMenu, myDataUser, 0, 1, 1, 8);


            // The same myDataUser object that came in is returned, so the caller's reference and
            // the return value refer to one table.
            return myDataUser;

        }



        #endregion
    }
}
