/*
 * Helpers shared by the ledger and invoice screens. Many methods take a DataTable or grid with
 * columns at fixed positions, walk its rows in order, and write running totals, "بد"/"بس" labels
 * and text back into the same rows before returning the same object. The type text in column 4
 * decides which columns feed each balance. The two translation methods map that text between
 * Persian, in both yeh spellings, and short English codes, so the English-labelled variants can
 * reuse the Persian tests. Number spelling splits a number into comma groups of three and spells
 * each group through a chain of static range helpers. The rest covers scale reads over a serial
 * port, report printing, mail, gzip and zip packaging, a fixed-shift ten-character encoding and
 * random hash tokens; the only shared state is the AriaFormat held in _o_format, which only the
 * grid and table summing methods use.
 */
namespace WelriBex
{
    using Telbelio;
    using Telbelio.Classes.Db.Onvan.Kala;
    using Telbelio.Classes.Db.Print;
    using Telbelio.Classes.Db.Reports;
    using Telbelio.Classes.PUB;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Menu;
    using Telbelio.Menu.Utils;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.IO.Compression;
    using System.IO.Ports;
    using System.Net;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public class BelvaTro
    {
        /// <summary>
        /// Formatter reused by the _a_g_sumTable overloads, _a_g_sumTableNotMarjoei, _a_g_sumTable2
        /// and _a_g_sumGrid2CellSelected. The other methods create a new AriaFormat for each call
        /// instead.
        /// </summary>
        private AriaFormat _o_format = new AriaFormat();

        public BelvaTro()
        {
            aria _o_Aria = new aria();
        }

        /// <summary>
        /// Trims the input, then maps Persian type text to its English code, so "خريد" and "خرید"
        /// both give "TBuy". Text with no match is returned exactly as passed, untrimmed. A null
        /// argument throws at Trim instead of being returned.
        /// </summary>
        public string _a_P_ConvertPersianToEnglishTypeFactor(string TypeSanad)
        {
            switch (TypeSanad.Trim())
            {
                // Where the text contains a yeh, the cases come in pairs: one with the Persian
                // letter and one with the Arabic letter. A new type needs both spellings, or one
                // of them will fall through unchanged.
                case "خریدار":
                    return "Buyer";

                case "خريدار":
                    return "Buyer";

                case "فروشنده":
                    return "Seller";

                case "خریدار/فروشنده":
                    return "Buyer/Seller";

                case "خريدار/فروشنده":
                    return "Buyer/Seller";

                case "سیستم":
                    return "System";

                case "سيستم":
                    return "System";

                case "کارگاه":
                    return "Kareger";

                case "کار وزنی":
                    return "Weight";

                case "کار تعدادی":
                    return "Number";

                case "کار وزني":
                    return "Weight";

                case "کار تعدادي":
                    return "Number";

                case "سنگ":
                    return "Stone";

                case "ارز":
                    return "Currency";

                case "بد":
                    return "D";

                case "بس":
                    return "C";

                case "مدیر سیستم":
                    return "Admin";

                case "مدير سيستم":
                    return "Admin";

                case "اپراتور":
                    return "Operator";

                case "دریافت":
                    return "Entry";

                case "دريافت":
                    return "Entry";

                case "پرداخت":
                    return "Departure";

                case "خرید":
                    return "TBuy";

                case "خريد":
                    return "TBuy";

                case "فروش":
                    return "TSell";

                case "پولی خرید":
                    return "Buy";

                case "پولي خريد":
                    return "Buy";

                case "پولی فروش":
                    return "Sell";

                case "پولي فروش":
                    return "Sell";
            }
            return TypeSanad;
        }

        /// <summary>
        /// Invoice kinds come back in the spelling the invoice windows store and compare (Arabic yeh, as the
        /// Persian window's combo holds them). Null or unknown input is returned as is.
        /// </summary>
        public string _a_P_ConvertEnglish2PersianTypeFactor(string TypeSanad)
        {
            if (TypeSanad != null)
            {
                switch (TypeSanad)
                {
                    case "Buyer":
                        return "خریدار";

                    case "Seller":
                        return "فروشنده";

                    case "Buyer/Seller":
                        return "خریدار/فروشنده";

                    case "System":
                        return "سیستم";

                    case "Kareger":
                        return "کارگاه";

                    case "Weight":
                        return "کار وزنی";

                    case "Number":
                        return "کار تعدادی";

                    case "Stone":
                        return "سنگ";

                    case "Currency":
                        return "ارز";

                    case "D":
                        return "بد";

                    case "C":
                        return "بس";

                    case "Admin":
                        return "مدیر سیستم";

                    case "Operator":
                        return "اپراتور";

                    case "Entry":
                        return "دريافت";

                    case "Departure":
                        return "پرداخت";

                    case "TBuy":
                        return "خريد";

                    case "TSell":
                        return "فروش";

                    case "Buy":
                        return "پولي خريد";

                    case "Sell":
                        return "پولي فروش";
                }
            }
            return TypeSanad;
        }

        /// <summary>
        /// Keeps one running total and writes it into column 9. Each row adds column 5 minus column
        /// 6, and the absolute value is stored with no side label, so totals of 30 and -30 look the
        /// same. Example: rows (100, 0) then (0, 130) store 100 and then 30. There is no try block,
        /// so a non-numeric cell throws out of the method and leaves earlier rows already
        /// rewritten.
        /// </summary>
        public DataTable _a_G_SetSumKardex(DataTable myTable)
        {
            double rowNet = 0.0;
            double mande = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                rowNet = Convert.ToDouble(myTable.Rows[i][5].ToString()) - Convert.ToDouble(myTable.Rows[i][6].ToString());
                mande += rowNet;
                if (mande < 0.0)
                {
                    myTable.Rows[i][9] = mande * -1.0;
                }
                else
                {
                    myTable.Rows[i][9] = mande;
                }
            }
            return myTable;
        }

        /// <summary>
        /// Nets column 9 over rows whose column 6 parses as an integer above 109, choosing the sign
        /// row by row. Example: a "115" row with column 15 at 2 and column 9 at 3 adds 3, then a
        /// "120" row typed "فروش" with column 9 at 4 subtracts 4, giving -1. Types in neither list
        /// below contribute nothing.
        /// </summary>
        public double _a_G_GetSumRizTedad(DataTable myTable)
        {
            double vaznKhroj;
            double vaznVorod;
            string codeKala = "";
            double sumTedad = 0.0;
            string typeSanad = "";
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // An empty or non-numeric weight cell counts as 0, so a bad weight changes the
                // branch taken but never drops the row.
                try
                {
                    vaznKhroj = Convert.ToDouble(myTable.Rows[i][15].ToString());
                }
                catch
                {
                    vaznKhroj = 0.0;
                }
                try
                {
                    vaznVorod = Convert.ToDouble(myTable.Rows[i][16].ToString());
                }
                catch
                {
                    vaznVorod = 0.0;
                }
                try
                {
                    // Column 6 goes through Convert.ToInt32 after Trim, so "115 " passes. A
                    // decimal or text code throws and the outer catch skips the whole row.
                    if (Convert.ToInt32(myTable.Rows[i][6].ToString().Trim()) > 109)
                    {
                        try
                        {
                            typeSanad = myTable.Rows[i][4].ToString().Trim();
                            codeKala = myTable.Rows[i][6].ToString().Trim();
                            // These two weight tests run before the type tests. A "115" row with a
                            // positive weight is therefore signed by weight whatever its type, and
                            // only one with both weights at zero falls through to the type lists.
                            if ((vaznKhroj > 0.0) && (codeKala == "115"))
                            {
                                sumTedad += Convert.ToDouble(myTable.Rows[i][9].ToString());
                            }
                            else if ((vaznVorod > 0.0) && (codeKala == "115"))
                            {
                                sumTedad -= Convert.ToDouble(myTable.Rows[i][9].ToString());
                            }
                            else if ((((typeSanad == "دریافت") || (typeSanad == "دريافت")) || (((typeSanad == "خرید") || (typeSanad == "خريد")) || (typeSanad == "پولي فروش"))) || (typeSanad == "پولی فروش"))
                            {
                                sumTedad += Convert.ToDouble(myTable.Rows[i][9].ToString());
                            }
                            else if ((((typeSanad == "پرداخت") || (typeSanad == "پولی خرید")) || (typeSanad == "پولي خريد")) || (typeSanad == "فروش"))
                            {
                                sumTedad -= Convert.ToDouble(myTable.Rows[i][9].ToString());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
            return sumTedad;
        }

        /// <summary>
        /// Nets column 9 for rows whose column 6 equals CodeSeke. Rows coded "115" are added only
        /// when CodeSeke is 150. A positive column 16 adds and otherwise a positive column 15
        /// subtracts, the reverse of the "115" case in _a_G_GetSumRizTedad. Example: with CodeSeke
        /// 150, a "150" row with column 16 at 2 and column 9 at 5, plus a "115" row with column 15
        /// at 1 and column 9 at 3, gives 5 - 3 = 2.
        /// </summary>
        public double _a_G_GetSumRizSeke(DataTable myTable, int CodeSeke, string KolNo)
        {
            double vaznKhroj;
            double vaznVorod;
            string codeKala = "";
            double mande = 0.0;
            string typeSanad = "";
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    if ((myTable.Rows[i][6].ToString().Trim() == "115") || (myTable.Rows[i][6].ToString().Trim() == CodeSeke.ToString()))
                    {
                        // With CodeSeke 115 no row gets through. A row that passes the first test
                        // has code "115", and CodeSeke is not 150, so the method returns 0.
                        if ((myTable.Rows[i][6].ToString().Trim() != "115") || (CodeSeke.ToString() == "150"))
                        {
                            try
                            {
                                vaznKhroj = Convert.ToDouble(myTable.Rows[i][15].ToString());
                            }
                            catch
                            {
                                vaznKhroj = 0.0;
                            }
                            try
                            {
                                vaznVorod = Convert.ToDouble(myTable.Rows[i][16].ToString());
                            }
                            catch
                            {
                                vaznVorod = 0.0;
                            }
                            try
                            {
                                typeSanad = myTable.Rows[i][4].ToString().Trim();
                                codeKala = myTable.Rows[i][6].ToString().Trim();
                                // Column 16 is tested first, so a row with both weights positive
                                // adds rather than subtracts. A row with both weights at zero
                                // contributes nothing.
                                if (vaznVorod > 0.0)
                                {
                                    mande += Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                                else if (vaznKhroj > 0.0)
                                {
                                    mande -= Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return mande;
        }

        /// <summary>
        /// Writes a running balance of column 4 minus column 5 into each row: the label goes in
        /// column 6 and the absolute value, as text, in column 7. Example: rows (100, 0) then (0,
        /// 150) give "بد" with 100, then "بس" with 50. Non-numeric cells throw out of the method.
        /// </summary>
        public DataTable _a_G_SetSumDaftar(DataTable myTable)
        {
            double mande = 0.0;
            // A table whose only row has "0" in column 3 is treated as empty: that row is deleted
            // and the table is returned without computing any balance.
            if ((myTable.Rows.Count == 1) && (myTable.Rows[0][3].ToString() == "0") && (myTable.Rows[0][3].ToString() == "0"))
            {
                myTable.Rows[0].Delete();
                return myTable;
            }
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // side is reset every row, so a zero balance is always labelled "بد" here, whatever
                // the previous row showed.
                string side = "بد";
                mande = ((Convert.ToDouble(myTable.Rows[i][4].ToString()) - Convert.ToDouble(myTable.Rows[i][5].ToString())) + mande);
                if (mande > 0.0)
                {
                    myTable.Rows[i][6] = "بد";
                    side = "بد";
                    myTable.Rows[i][7] = mande.ToString();
                }
                else if (mande == 0.0)
                {
                    myTable.Rows[i][6] = side;
                    myTable.Rows[i][7] = mande.ToString();
                }
                else
                {
                    myTable.Rows[i][6] = "بس";
                    side = "بس";
                    myTable.Rows[i][7] = Convert.ToString(mande * -1.0);
                }
            }
            return myTable;
        }

        /// <summary>
        /// Runs the _a_G_SetSumDaftar balance twice side by side. Columns 4 minus 5 feed the label
        /// and value in 6 and 7, and columns 8 minus 9 feed 10 and 11. The two totals never mix,
        /// each zero is labelled "بد", and unlike _a_G_SetSumDaftar a single-row table is never
        /// emptied.
        /// </summary>
        public DataTable _a_G_SetSumDaftarAll(DataTable myTable)
        {
            double mande = 0.0;
            double mande2 = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                string side = "بد";
                string side2 = "بد";
                mande = ((Convert.ToDouble(myTable.Rows[i][4].ToString()) - Convert.ToDouble(myTable.Rows[i][5].ToString())) + mande);
                if (mande > 0.0)
                {
                    myTable.Rows[i][6] = "بد";
                    side = "بد";
                    myTable.Rows[i][7] = mande.ToString();
                }
                else if (mande == 0.0)
                {
                    myTable.Rows[i][6] = side;
                    myTable.Rows[i][7] = mande.ToString();
                }
                else
                {
                    myTable.Rows[i][6] = "بس";
                    side = "بس";
                    myTable.Rows[i][7] = Convert.ToString(mande * -1.0);
                }
                mande2 = ((Convert.ToDouble(myTable.Rows[i][8].ToString()) - Convert.ToDouble(myTable.Rows[i][9].ToString())) + mande2);
                if (mande2 > 0.0)
                {
                    myTable.Rows[i][10] = "بد";
                    side2 = "بد";
                    myTable.Rows[i][11] = mande2.ToString();
                }
                else if (mande2 == 0.0)
                {
                    myTable.Rows[i][10] = side2;
                    myTable.Rows[i][11] = mande2.ToString();
                }
                else
                {
                    myTable.Rows[i][10] = "بس";
                    side2 = "بس";
                    myTable.Rows[i][11] = Convert.ToString(mande2 * -1.0);
                }
            }
            return myTable;
        }

        /// <summary>
        /// Three independent running balances: columns 4-5 into 6/7, 8-9 into 10/11, and 12-13 into
        /// 14/15, each stored as a label plus the absolute value as text. Example for one pair: (0,
        /// 40) then (100, 0) give "بس" 40, then "بد" 60. There is no try block, so any non-numeric
        /// cell throws and leaves earlier rows rewritten.
        /// </summary>
        public DataTable _a_G_SetSumDaftarAllArzTalaRial(DataTable myTable)
        {
            double mande = 0.0;
            double mande2 = 0.0;
            double mande3 = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                string side = "بد";
                string side2 = "بد";
                string side3 = "بد";
                mande = ((Convert.ToDouble(myTable.Rows[i][4].ToString()) - Convert.ToDouble(myTable.Rows[i][5].ToString())) + mande);
                if (mande > 0.0)
                {
                    myTable.Rows[i][6] = "بد";
                    side = "بد";
                    myTable.Rows[i][7] = mande.ToString();
                }
                else if (mande == 0.0)
                {
                    myTable.Rows[i][6] = side;
                    myTable.Rows[i][7] = mande.ToString();
                }
                else
                {
                    myTable.Rows[i][6] = "بس";
                    side = "بس";
                    myTable.Rows[i][7] = Convert.ToString(mande * -1.0);
                }
                mande2 = ((Convert.ToDouble(myTable.Rows[i][8].ToString()) - Convert.ToDouble(myTable.Rows[i][9].ToString())) + mande2);
                if (mande2 > 0.0)
                {
                    myTable.Rows[i][10] = "بد";
                    side2 = "بد";
                    myTable.Rows[i][11] = mande2.ToString();
                }
                else if (mande2 == 0.0)
                {
                    myTable.Rows[i][10] = side2;
                    myTable.Rows[i][11] = mande2.ToString();
                }
                else
                {
                    myTable.Rows[i][10] = "بس";
                    side2 = "بس";
                    myTable.Rows[i][11] = Convert.ToString(mande2 * -1.0);
                }
                mande3 = ((Convert.ToDouble(myTable.Rows[i][12].ToString()) - Convert.ToDouble(myTable.Rows[i][13].ToString())) + mande3);
                if (mande3 > 0.0)
                {
                    myTable.Rows[i][14] = "بد";
                    side3 = "بد";
                    myTable.Rows[i][15] = mande3.ToString();
                }
                else if (mande3 == 0.0)
                {
                    myTable.Rows[i][14] = side3;
                    myTable.Rows[i][15] = mande3.ToString();
                }
                else
                {
                    myTable.Rows[i][14] = "بس";
                    side3 = "بس";
                    myTable.Rows[i][15] = Convert.ToString(mande3 * -1.0);
                }
            }
            return myTable;
        }

        /// <summary>
        /// Rebuilds three running balances on a detail table: columns 15-16 into 17/18, 19-20 into
        /// 21/22, and 23-24 into 25/26. Rows typed خرید/خريد or فروش (the TBuy and TSell types) do
        /// not move the first two balances. The money balance skips only rows coded "105". Each
        /// row's work sits in one try, so a failure part way through leaves that row's later
        /// columns untouched and the loop moves on.
        /// </summary>
        public DataTable _a_G_SetSumRiz(DataTable myTable)
        {
            double mandeTala = 0.0;
            double mandeRial = 0.0;
            double mandeArz = 0.0;
            for (int j = 0; j < myTable.Rows.Count; j++)
            {
                // Column 14 is formatted here so it can later be appended to the text in column 7.
                // If the formatter throws, "0" marks the price as absent, and no suffix is added.
                string fee = "0";
                try
                {
                    fee = new AriaFormat()._a_g_SetSeprator(myTable.Rows[j][14].ToString().Trim());
                }
                catch
                {
                    fee = "0";
                }
                string side = "بد";
                try
                {
                    if (((myTable.Rows[j][4].ToString().Trim() != "خرید") && (myTable.Rows[j][4].ToString().Trim() != "خريد")) && (myTable.Rows[j][4].ToString().Trim() != "فروش"))
                    {
                        try
                        {
                            // A row whose gold cells do not parse adds nothing to mandeTala, but
                            // the balance reached so far is still written into it below.
                            mandeTala = (Convert.ToDouble(myTable.Rows[j][15].ToString().Trim()) - Convert.ToDouble(myTable.Rows[j][16].ToString().Trim())) + mandeTala;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // The source cells of buy and sell rows are overwritten with 0. The
                        // returned table therefore no longer holds their original amounts in
                        // columns 15, 16, 19 and 20.
                        myTable.Rows[j][15] = 0;
                        myTable.Rows[j][16] = 0;
                    }
                    if (((myTable.Rows[j][4].ToString().Trim() != "خرید") && (myTable.Rows[j][4].ToString().Trim() != "خريد")) && (myTable.Rows[j][4].ToString().Trim() != "فروش"))
                    {
                        try
                        {
                            mandeArz = (Convert.ToDouble(myTable.Rows[j][19].ToString().Trim()) - Convert.ToDouble(myTable.Rows[j][20].ToString().Trim())) + mandeArz;
                            // The price suffix is appended at most once per row: here, or when the
                            // balance below is non-zero.
                            if (fee != "0")
                            {
                                myTable.Rows[j][7] = myTable.Rows[j][7].ToString().Trim() + " فی " + fee;
                                fee = "0";
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        myTable.Rows[j][19] = 0;
                        myTable.Rows[j][20] = 0;
                    }
                    // Rows coded "105" leave the money balance unchanged but still receive its
                    // current label and value below.
                    if (myTable.Rows[j][6].ToString().Trim() != "105")
                    {
                        try
                        {
                            mandeRial = (Convert.ToDouble(myTable.Rows[j][23].ToString().Trim()) - Convert.ToDouble(myTable.Rows[j][24].ToString().Trim())) + mandeRial;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // Adding 0 keeps the total as it stands, so a "105" row shows the money
                        // balance carried from the rows before it.
                        mandeRial = 0.0 + mandeRial;
                    }
                    // Example: a gold balance of -5 writes "بس"; a currency balance of exactly 0
                    // on the same row then also shows "بس", because it copies the label just
                    // written for gold.
                    if (mandeTala > 0.0)
                    {
                        myTable.Rows[j][17] = "بد";
                        side = "بد";
                        // Only the gold balance goes through _a_G_Rounding with
                        // FrParameters._isNotRounding. The currency and money balances are written
                        // as raw doubles turned into text.
                        myTable.Rows[j][18] = new AriaFormat()._a_G_Rounding(mandeTala, FrParameters._isNotRounding).ToString().Trim();
                    }
                    else if (mandeTala == 0.0)
                    {
                        myTable.Rows[j][17] = side;
                        myTable.Rows[j][18] = new AriaFormat()._a_G_Rounding(mandeTala, FrParameters._isNotRounding).ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[j][17] = "بس";
                        side = "بس";
                        myTable.Rows[j][18] = new AriaFormat()._a_G_Rounding(mandeTala * -1.0, FrParameters._isNotRounding).ToString().Trim();
                    }
                    if (mandeArz > 0.0)
                    {
                        myTable.Rows[j][21] = "بد";
                        side = "بد";
                        myTable.Rows[j][22] = mandeArz.ToString().Trim();
                        // The price suffix can still be pending here only when the currency step
                        // above did not append it, as on buy and sell rows, where that step is
                        // skipped. A zero currency balance never appends it.
                        if (fee != "0")
                        {
                            myTable.Rows[j][7] = myTable.Rows[j][7].ToString().Trim() + " فی " + fee;
                        }
                    }
                    else if (mandeArz == 0.0)
                    {
                        myTable.Rows[j][21] = side;
                        myTable.Rows[j][22] = mandeArz.ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[j][21] = "بس";
                        side = "بس";
                        myTable.Rows[j][22] = Convert.ToString(mandeArz * -1.0).Trim();
                        if (fee != "0")
                        {
                            myTable.Rows[j][7] = myTable.Rows[j][7].ToString().Trim() + " فی " + fee;
                        }
                    }
                    if (mandeRial > 0.0)
                    {
                        myTable.Rows[j][25] = "بد";
                        side = "بد";
                        myTable.Rows[j][26] = mandeRial.ToString().Trim();
                    }
                    else if (mandeRial == 0.0)
                    {
                        myTable.Rows[j][25] = side;
                        myTable.Rows[j][26] = mandeRial.ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[j][25] = "بس";
                        side = "بس";
                        myTable.Rows[j][26] = Convert.ToString(mandeRial * -1.0);
                    }
                }
                catch
                {
                }
                // When FrParameters._isNotKhFrHava is false, a 10-character value in column 1 is
                // cut to characters 5-6 followed by 8-9, so "xxxx/12/34" becomes "1234". This runs
                // outside the try, so it happens even when the balance step failed. Values of any
                // other length are left alone.
                if (!FrParameters._isNotKhFrHava && (myTable.Rows[j][1].ToString().Length == 10))
                {
                    myTable.Rows[j][1] = myTable.Rows[j][1].ToString().Substring(5, 2) + myTable.Rows[j][1].ToString().Substring(8, 2);
                }
            }
            return myTable;
        }

        /// <summary>
        /// English-labelled copy of _a_G_SetSumRiz without the price suffix. Labels are "D" and
        /// "C", but side starts as "بد", so a zero gold balance shows "بد". So does a zero later
        /// balance when nothing earlier in the row was labelled.
        /// </summary>
        public DataTable _a_G_SetSumRiz_En(DataTable myTable)
        {
            double mandeTala = 0.0;
            double mandeRial = 0.0;
            double mandeArz = 0.0;
            string typeSanad = "";
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // A new BelvaTro translates column 4 on each row: "TBuy" comes back as "خريد" and
                // "TSell" as "فروش". Persian text already in the column passes through unchanged,
                // so the buy and sell tests work on either language.
                typeSanad = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(myTable.Rows[i][4].ToString().Trim());
                string side = "بد";
                try
                {
                    if (((typeSanad != "خرید") && (typeSanad != "خريد")) && (typeSanad != "فروش"))
                    {
                        try
                        {
                            mandeTala = (Convert.ToDouble(myTable.Rows[i][15].ToString().Trim()) - Convert.ToDouble(myTable.Rows[i][16].ToString().Trim())) + mandeTala;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        myTable.Rows[i][15] = 0;
                        myTable.Rows[i][16] = 0;
                    }
                    if (((typeSanad != "خرید") && (typeSanad != "خريد")) && (typeSanad != "فروش"))
                    {
                        try
                        {
                            mandeArz = (Convert.ToDouble(myTable.Rows[i][19].ToString().Trim()) - Convert.ToDouble(myTable.Rows[i][20].ToString().Trim())) + mandeArz;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        myTable.Rows[i][19] = 0;
                        myTable.Rows[i][20] = 0;
                    }
                    if (myTable.Rows[i][6].ToString().Trim() != "105")
                    {
                        try
                        {
                            mandeRial = (Convert.ToDouble(myTable.Rows[i][23].ToString().Trim()) - Convert.ToDouble(myTable.Rows[i][24].ToString().Trim())) + mandeRial;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        mandeRial = 0.0 + mandeRial;
                    }
                    if (mandeTala > 0.0)
                    {
                        myTable.Rows[i][17] = "D";
                        side = "D";
                        myTable.Rows[i][18] = new AriaFormat()._a_G_Rounding(mandeTala, FrParameters._isNotRounding).ToString().Trim();
                    }
                    else if (mandeTala == 0.0)
                    {
                        myTable.Rows[i][17] = side;
                        myTable.Rows[i][18] = new AriaFormat()._a_G_Rounding(mandeTala, FrParameters._isNotRounding).ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[i][17] = "C";
                        side = "C";
                        myTable.Rows[i][18] = new AriaFormat()._a_G_Rounding(mandeTala * -1.0, FrParameters._isNotRounding).ToString().Trim();
                    }
                    if (mandeArz > 0.0)
                    {
                        myTable.Rows[i][21] = "D";
                        side = "D";
                        myTable.Rows[i][22] = mandeArz.ToString().Trim();
                    }
                    else if (mandeArz == 0.0)
                    {
                        myTable.Rows[i][21] = side;
                        myTable.Rows[i][22] = mandeArz.ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[i][21] = "C";
                        side = "C";
                        myTable.Rows[i][22] = Convert.ToString(mandeArz * -1.0).Trim();
                    }
                    if (mandeRial > 0.0)
                    {
                        myTable.Rows[i][25] = "D";
                        side = "D";
                        myTable.Rows[i][26] = mandeRial.ToString().Trim();
                    }
                    else if (mandeRial == 0.0)
                    {
                        myTable.Rows[i][25] = side;
                        myTable.Rows[i][26] = mandeRial.ToString().Trim();
                    }
                    else
                    {
                        myTable.Rows[i][25] = "C";
                        side = "C";
                        myTable.Rows[i][26] = Convert.ToString(mandeRial * -1.0);
                    }
                }
                catch
                {
                }
                if (!FrParameters._isNotKhFrHava && (myTable.Rows[i][1].ToString().Length == 10))
                {
                    myTable.Rows[i][1] = myTable.Rows[i][1].ToString().Substring(5, 2) + myTable.Rows[i][1].ToString().Substring(8, 2);
                }
            }
            return myTable;
        }

        /// <summary>
        /// Replaces the description in column 7 with the item name for rows coded "10", "115",
        /// "117" or "119". The four names are fetched once through _a_C_Tala_db before the loop. A
        /// lookup that throws there ends the method before any row changes, while a failure inside
        /// the loop skips only that row.
        /// </summary>
        public DataTable _a_G_SetSharhHavaleRiz(DataTable myTable)
        {
            string codeKala = "";
            string nameKala10 = new _a_C_Tala_db()._a_G_GetNameKala("10");
            string nameKala115 = new _a_C_Tala_db()._a_G_GetNameKala("115");
            string nameKala117 = new _a_C_Tala_db()._a_G_GetNameKala("117");
            string nameKala119 = new _a_C_Tala_db()._a_G_GetNameKala("119");
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    codeKala = myTable.Rows[i][6].ToString().Trim();
                    if ((codeKala == "10") || (codeKala == "115") || (codeKala == "117") || (codeKala == "119"))
                    {
                        if (codeKala == "10")
                        {
                            myTable.Rows[i][7] = nameKala10;
                        }
                        else if (codeKala == "115")
                        {
                            myTable.Rows[i][7] = nameKala115;
                        }
                        else if (codeKala == "117")
                        {
                            myTable.Rows[i][7] = nameKala117;
                        }
                        else if (codeKala == "119")
                        {
                            myTable.Rows[i][7] = nameKala119;
                        }
                    }
                }
                catch
                {
                }
            }
            return myTable;
        }

        /// <summary>
        /// Rebuilds running balances for a buy/sell ledger. Columns 15-16 are netted into 17/18,
        /// columns 19-20 into 21/22, and columns 23-24 into 25/26, each as a label plus an absolute
        /// value. When isEditValueColumn is set, buy and sell rows also have a wage amount (karmozdMablagh)
        /// taken off their money columns.
        /// </summary>
        public DataTable _a_G_SetSumRizKhFr(DataTable myTable, bool Arz, bool isEditValueColumn)
        {
            // mandeTala, mandeRial and mandeArz run across all rows. karmozdMablagh keeps its
            // value between rows, but it is read only when applyKarmozd is true, and every path
            // that leaves applyKarmozd true sets it first.
            double mandeTala = 0.0;
            double mandeRial = 0.0;
            double vazn = 0.0;
            double mandeArz = 0.0;
            double karmozd = 0.0;
            double karmozdMablagh = 0.0;
            double tedad = 0.0;
            // typeKala is not reset per row. It is used only when applyKarmozd is true, which
            // needs a successful lookup on the same row, so a stale value from an earlier row is
            // never used.
            string typeKala = "--";
            bool applyKarmozd = false;
            string typeSanad = "";
            double jamKhroj = 0.0;
            double jamVorod = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                applyKarmozd = false;
                string side = "بد";
                typeSanad = myTable.Rows[i][4].ToString().Trim();
                // The item type lookup runs only for buy/sell rows when editing is requested. If
                // the lookup throws, the row is still totalled, without the wage adjustment.
                if ((((typeSanad == "خرید") || (typeSanad == "خريد")) || (typeSanad == "فروش")) && isEditValueColumn)
                {
                    try
                    {
                        typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][6].ToString().Trim());
                        applyKarmozd = true;
                    }
                    catch
                    {
                        applyKarmozd = false;
                    }
                }
                try
                {
                    // The gold balance adds each row's rounded difference of columns 15 and 16.
                    // Unlike _a_G_SetSumRiz, buy and sell rows are included and their cells are
                    // not zeroed. A row whose cells do not parse leaves the total unchanged.
                    mandeTala = new AriaFormat()._a_G_Rounding(Convert.ToDouble(myTable.Rows[i][15].ToString()) - Convert.ToDouble(myTable.Rows[i][16].ToString()), FrParameters._isNotRounding) + mandeTala;
                }
                catch
                {
                }
                try
                {
                    // jamKhroj and jamVorod hold this row's parsed columns 23 and 24 (0 when
                    // unparsable). The wage step below starts from these copies and rewrites those
                    // same cells.
                    try
                    {
                        jamKhroj = Convert.ToDouble(myTable.Rows[i][23].ToString());
                    }
                    catch
                    {
                        jamKhroj = 0.0;
                    }
                    try
                    {
                        jamVorod = Convert.ToDouble(myTable.Rows[i][24].ToString());
                    }
                    catch
                    {
                        jamVorod = 0.0;
                    }
                    // Rows coded "105" are kept out of the money balance. Their wage, if any, is
                    // still taken off the balance further down, and their columns 23 and 24 can
                    // still be rewritten.
                    if (myTable.Rows[i][6].ToString().Trim() != "105")
                    {
                        mandeRial = new AriaFormat()._a_G_RoundMablagh(jamKhroj - jamVorod, FrParameters._isNotRounding, Arz) + mandeRial;
                    }
                    else
                    {
                        mandeRial = 0.0 + mandeRial;
                    }
                }
                catch
                {
                    mandeRial = 0.0 + mandeRial;
                }
                try
                {
                    // mandeArz is rounded per row through _a_G_RoundMablagh before accumulating, so
                    // the running total is a sum of rounded row amounts.
                    mandeArz = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(myTable.Rows[i][19].ToString()) - Convert.ToDouble(myTable.Rows[i][20].ToString()), FrParameters._isNotRounding, Arz) + mandeArz;
                }
                catch
                {
                }
                if (applyKarmozd)
                {
                    try
                    {
                        // An unparsable wage rate counts as 0, which then cancels the adjustment
                        // for this row.
                        karmozd = Convert.ToDouble(myTable.Rows[i][13].ToString());
                    }
                    catch
                    {
                        karmozd = 0.0;
                    }
                    // A zero in column 13 cancels the wage adjustment for the row. karmozdMablagh is reset
                    // here so a value left over from an earlier row is not subtracted.
                    if (karmozd == 0.0)
                    {
                        applyKarmozd = false;
                        karmozdMablagh = 0.0;
                    }
                    if (applyKarmozd)
                    {
                        // Wage = column 13 × a quantity. Count-type and stone items use column 9;
                        // weight-type and every other type use column 11; currency items set
                        // karmozdMablagh to 0. For example, 50,000 × 3.2 g gives 160,000.
                        switch (typeKala)
                        {
                            case "کار تعدادي":
                                try
                                {
                                    tedad = Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                                catch
                                {
                                    tedad = 0.0;
                                }
                                karmozdMablagh = karmozd * tedad;
                                break;

                            case "کار وزني":
                                try
                                {
                                    vazn = Convert.ToDouble(myTable.Rows[i][11].ToString());
                                }
                                catch
                                {
                                    vazn = 0.0;
                                }
                                karmozdMablagh = karmozd * vazn;
                                break;

                            case "ارز":
                                karmozdMablagh = 0.0;
                                break;

                            case "سنگ":
                                try
                                {
                                    tedad = Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                                catch
                                {
                                    tedad = 0.0;
                                }
                                karmozdMablagh = karmozd * tedad;
                                break;

                            default:
                                try
                                {
                                    vazn = Convert.ToDouble(myTable.Rows[i][11].ToString());
                                }
                                catch
                                {
                                    vazn = 0.0;
                                }
                                karmozdMablagh = karmozd * vazn;
                                break;
                        }
                    }
                }
                // This branch fires for either yeh spelling of buy in column 4.
                // The wage is taken off the debit amount in column 23, and if it exceeds the debit
                // the remainder moves to credit column 24. Example: debit 100,000 with wage
                // 160,000 leaves 0 in 23 and 60,000 in 24.
                if (((typeSanad == "خرید") || (typeSanad == "خريد")) && applyKarmozd)
                {
                    // Rows with no positive amount in column 23 keep their cells as they were. The
                    // wage is still taken off the running money balance further down.
                    if (jamKhroj > 0.0)
                    {
                        if (karmozdMablagh > 0.0)
                        {
                            jamKhroj -= karmozdMablagh;
                            if (jamKhroj > 0.0)
                            {
                                myTable.Rows[i][23] = jamKhroj;
                            }
                            else if (jamKhroj < 0.0)
                            {
                                myTable.Rows[i][24] = jamKhroj * -1.0;
                                myTable.Rows[i][23] = 0;
                            }
                            else
                            {
                                myTable.Rows[i][23] = 0;
                                myTable.Rows[i][24] = 0;
                            }
                        }
                        else
                        {
                            // Reached only when karmozdMablagh is zero or negative. Column 23 is rewritten
                            // only if the result stays positive.
                            jamKhroj -= karmozdMablagh;
                            if (jamKhroj > 0.0)
                            {
                                myTable.Rows[i][23] = jamKhroj;
                            }
                        }
                    }
                }
                else if ((typeSanad == "فروش") && applyKarmozd)
                {
                    // Mirror of the buy case: the wage comes off the amount in column 24, and any
                    // excess moves to column 23. Example: 200,000 with a wage of 50,000 leaves
                    // 150,000 in 24; with a wage of 260,000 it leaves 0 in 24 and 60,000 in 23.
                    // Rows with no positive amount in column 24 keep their cells, though the wage
                    // still reduces the money balance.
                    if (jamVorod > 0.0)
                    {
                        if (karmozdMablagh > 0.0)
                        {
                            jamVorod -= karmozdMablagh;
                            if (jamVorod > 0.0)
                            {
                                myTable.Rows[i][24] = jamVorod;
                            }
                            else if (jamVorod < 0.0)
                            {
                                myTable.Rows[i][23] = jamVorod * -1.0;
                                myTable.Rows[i][24] = 0;
                            }
                            else
                            {
                                myTable.Rows[i][23] = 0;
                                myTable.Rows[i][24] = 0;
                            }
                        }
                        else
                        {
                            // As in the buy case, a zero or negative wage rewrites column 24 only
                            // when the result stays positive.
                            jamVorod -= karmozdMablagh;
                            if (jamVorod > 0.0)
                            {
                                myTable.Rows[i][24] = jamVorod;
                            }
                        }
                    }
                }
                // A zero balance reuses the label set most recently in this row (side), or "بد" if
                // none. So a zero shows the side of the previous balance column in the same row,
                // not of the previous row.
                if (mandeTala > 0.0)
                {
                    myTable.Rows[i][17] = "بد";
                    side = "بد";
                    myTable.Rows[i][18] = mandeTala.ToString();
                }
                else if (mandeTala == 0.0)
                {
                    myTable.Rows[i][17] = side;
                    myTable.Rows[i][18] = mandeTala.ToString();
                }
                else
                {
                    myTable.Rows[i][17] = "بس";
                    side = "بس";
                    myTable.Rows[i][18] = Convert.ToString(mandeTala * -1.0);
                }
                if (mandeArz > 0.0)
                {
                    myTable.Rows[i][21] = "بد";
                    side = "بد";
                    myTable.Rows[i][22] = mandeArz.ToString();
                }
                else if (mandeArz == 0.0)
                {
                    myTable.Rows[i][21] = side;
                    myTable.Rows[i][22] = mandeArz.ToString();
                }
                else
                {
                    myTable.Rows[i][21] = "بس";
                    side = "بس";
                    myTable.Rows[i][22] = Convert.ToString(mandeArz * -1.0);
                }
                // The wage also comes off the running money balance, so later rows carry the
                // adjusted total even though mandeRial was already summed from the unadjusted row
                // values above.
                if ((karmozdMablagh != 0.0) && applyKarmozd)
                {
                    mandeRial -= karmozdMablagh;
                }
                if (mandeRial > 0.0)
                {
                    myTable.Rows[i][25] = "بد";
                    side = "بد";
                    myTable.Rows[i][26] = mandeRial.ToString();
                }
                else if (mandeRial == 0.0)
                {
                    myTable.Rows[i][25] = side;
                    myTable.Rows[i][26] = mandeRial.ToString();
                }
                else
                {
                    myTable.Rows[i][25] = "بس";
                    side = "بس";
                    myTable.Rows[i][26] = Convert.ToString(mandeRial * -1.0);
                }
            }
            return myTable;
        }

        /// <summary>
        /// English-labelled twin of _a_G_SetSumRizKhFr. Column 4 is first translated to Persian so
        /// the same type tests apply, and the labels written are "D"/"C" instead of "بد"/"بس". side
        /// still starts as "بد", so a zero balance on a row where no other balance was labelled
        /// shows "بد".
        /// </summary>
        public DataTable _a_G_SetSumRizKhFr_EN(DataTable myTable, bool Arz, bool isEditValueColumn)
        {
            double mandeTala = 0.0;
            double mandeRial = 0.0;
            double vazn = 0.0;
            double mandeArz = 0.0;
            double karmozd = 0.0;
            double karmozdMablagh = 0.0;
            double tedad = 0.0;
            string typeKala = "--";
            bool applyKarmozd = false;
            string typeSanad = "";
            double jamKhroj = 0.0;
            double jamVorod = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                applyKarmozd = false;
                string side = "بد";
                // Column 4 may hold English codes or Persian text. After translation both the buy
                // spellings and "فروش" match as in the Persian version, so the same table works in
                // either language.
                typeSanad = new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(myTable.Rows[i][4].ToString().Trim());
                if ((((typeSanad == "خرید") || (typeSanad == "خريد")) || (typeSanad == "فروش")) && isEditValueColumn)
                {
                    try
                    {
                        typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(myTable.Rows[i][6].ToString().Trim());
                        applyKarmozd = true;
                    }
                    catch
                    {
                        applyKarmozd = false;
                    }
                }
                try
                {
                    // The gold, money and currency totals are built exactly as in
                    // _a_G_SetSumRizKhFr. That includes per-row rounding, the fallback to 0 for
                    // unparsable money cells, and leaving "105" rows out of the money balance.
                    mandeTala = new AriaFormat()._a_G_Rounding(Convert.ToDouble(myTable.Rows[i][15].ToString()) - Convert.ToDouble(myTable.Rows[i][16].ToString()), FrParameters._isNotRounding) + mandeTala;
                }
                catch
                {
                }
                try
                {
                    try
                    {
                        jamKhroj = Convert.ToDouble(myTable.Rows[i][23].ToString());
                    }
                    catch
                    {
                        jamKhroj = 0.0;
                    }
                    try
                    {
                        jamVorod = Convert.ToDouble(myTable.Rows[i][24].ToString());
                    }
                    catch
                    {
                        jamVorod = 0.0;
                    }
                    if (myTable.Rows[i][6].ToString().Trim() != "105")
                    {
                        mandeRial = new AriaFormat()._a_G_RoundMablagh(jamKhroj - jamVorod, FrParameters._isNotRounding, Arz) + mandeRial;
                    }
                    else
                    {
                        mandeRial = 0.0 + mandeRial;
                    }
                }
                catch
                {
                    mandeRial = 0.0 + mandeRial;
                }
                try
                {
                    mandeArz = new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(myTable.Rows[i][19].ToString()) - Convert.ToDouble(myTable.Rows[i][20].ToString()), FrParameters._isNotRounding, Arz) + mandeArz;
                }
                catch
                {
                }
                if (applyKarmozd)
                {
                    try
                    {
                        karmozd = Convert.ToDouble(myTable.Rows[i][13].ToString());
                    }
                    catch
                    {
                        karmozd = 0.0;
                    }
                    if (karmozd == 0.0)
                    {
                        applyKarmozd = false;
                        karmozdMablagh = 0.0;
                    }
                    if (applyKarmozd)
                    {
                        // typeKala is already the Persian type from the lookup. Translating it again
                        // leaves it unchanged, because English2Persian returns unknown text as is.
                        switch (new BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(typeKala))
                        {
                            case "کار تعدادي":
                                try
                                {
                                    tedad = Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                                catch
                                {
                                    tedad = 0.0;
                                }
                                karmozdMablagh = karmozd * tedad;
                                break;

                            case "کار وزني":
                                try
                                {
                                    vazn = Convert.ToDouble(myTable.Rows[i][11].ToString());
                                }
                                catch
                                {
                                    vazn = 0.0;
                                }
                                karmozdMablagh = karmozd * vazn;
                                break;

                            case "ارز":
                                karmozdMablagh = 0.0;
                                break;

                            case "سنگ":
                                try
                                {
                                    tedad = Convert.ToDouble(myTable.Rows[i][9].ToString());
                                }
                                catch
                                {
                                    tedad = 0.0;
                                }
                                karmozdMablagh = karmozd * tedad;
                                break;

                            default:
                                try
                                {
                                    vazn = Convert.ToDouble(myTable.Rows[i][11].ToString());
                                }
                                catch
                                {
                                    vazn = 0.0;
                                }
                                karmozdMablagh = karmozd * vazn;
                                break;
                        }
                    }
                }
                // Both yeh spellings of buy enter the wage adjustment.
                if (((typeSanad == "خرید") || (typeSanad == "خريد")) && applyKarmozd)
                {
                    if (jamKhroj > 0.0)
                    {
                        if (karmozdMablagh > 0.0)
                        {
                            jamKhroj -= karmozdMablagh;
                            if (jamKhroj > 0.0)
                            {
                                myTable.Rows[i][23] = jamKhroj;
                            }
                            else if (jamKhroj < 0.0)
                            {
                                myTable.Rows[i][24] = jamKhroj * -1.0;
                                myTable.Rows[i][23] = 0;
                            }
                            else
                            {
                                myTable.Rows[i][23] = 0;
                                myTable.Rows[i][24] = 0;
                            }
                        }
                        else
                        {
                            jamKhroj -= karmozdMablagh;
                            if (jamKhroj > 0.0)
                            {
                                myTable.Rows[i][23] = jamKhroj;
                            }
                        }
                    }
                }
                else if ((typeSanad == "فروش") && applyKarmozd)
                {
                    if (jamVorod > 0.0)
                    {
                        if (karmozdMablagh > 0.0)
                        {
                            jamVorod -= karmozdMablagh;
                            if (jamVorod > 0.0)
                            {
                                myTable.Rows[i][24] = jamVorod;
                            }
                            else if (jamVorod < 0.0)
                            {
                                myTable.Rows[i][23] = jamVorod * -1.0;
                                myTable.Rows[i][24] = 0;
                            }
                            else
                            {
                                myTable.Rows[i][23] = 0;
                                myTable.Rows[i][24] = 0;
                            }
                        }
                        else
                        {
                            jamVorod -= karmozdMablagh;
                            if (jamVorod > 0.0)
                            {
                                myTable.Rows[i][24] = jamVorod;
                            }
                        }
                    }
                }
                // From here on only the label text differs from _a_G_SetSumRizKhFr: "D" for a
                // positive balance and "C" for a negative one. A zero copies whatever side holds
                // at that point.
                if (mandeTala > 0.0)
                {
                    myTable.Rows[i][17] = "D";
                    side = "D";
                    myTable.Rows[i][18] = mandeTala.ToString();
                }
                else if (mandeTala == 0.0)
                {
                    myTable.Rows[i][17] = side;
                    myTable.Rows[i][18] = mandeTala.ToString();
                }
                else
                {
                    myTable.Rows[i][17] = "C";
                    side = "C";
                    myTable.Rows[i][18] = Convert.ToString(mandeTala * -1.0);
                }
                if (mandeArz > 0.0)
                {
                    myTable.Rows[i][21] = "D";
                    side = "D";
                    myTable.Rows[i][22] = mandeArz.ToString();
                }
                else if (mandeArz == 0.0)
                {
                    myTable.Rows[i][21] = side;
                    myTable.Rows[i][22] = mandeArz.ToString();
                }
                else
                {
                    myTable.Rows[i][21] = "C";
                    side = "C";
                    myTable.Rows[i][22] = Convert.ToString(mandeArz * -1.0);
                }
                // As in the Persian version, the wage is taken off the running money balance after
                // this row's unadjusted columns were already summed into it.
                if ((karmozdMablagh != 0.0) && applyKarmozd)
                {
                    mandeRial -= karmozdMablagh;
                }
                if (mandeRial > 0.0)
                {
                    myTable.Rows[i][25] = "D";
                    side = "D";
                    myTable.Rows[i][26] = mandeRial.ToString();
                }
                else if (mandeRial == 0.0)
                {
                    myTable.Rows[i][25] = side;
                    myTable.Rows[i][26] = mandeRial.ToString();
                }
                else
                {
                    myTable.Rows[i][25] = "C";
                    side = "C";
                    myTable.Rows[i][26] = Convert.ToString(mandeRial * -1.0);
                }
            }
            return myTable;
        }

        /// <summary>
        /// Keeps two running totals stored as signed doubles, with no labels. Column 12 minus
        /// column 15 accumulates into column 18, and column 13 minus column 16 into column 19. Each
        /// of the four reads has its own try, so one unparsable cell counts as 0 without losing the
        /// others. Example: rows with (12: 10, 15: 4) then (12: 0, 15: 8) give 6 and then -2 in
        /// column 18.
        /// </summary>
        public DataTable _a_G_SetSumKargah(DataTable myTable)
        {
            double num = 0.0;
            double num2 = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    num2 = Convert.ToDouble(myTable.Rows[i][12].ToString()) + num2;
                }
                catch
                {
                }
                try
                {
                    num = Convert.ToDouble(myTable.Rows[i][13].ToString()) + num;
                }
                catch
                {
                }
                try
                {
                    num2 = num2 - Convert.ToDouble(myTable.Rows[i][15].ToString());
                }
                catch
                {
                }
                try
                {
                    num = num - Convert.ToDouble(myTable.Rows[i][16].ToString());
                }
                catch
                {
                }
                myTable.Rows[i][18] = num2;
                myTable.Rows[i][19] = num;
            }
            return myTable;
        }

        /// <summary>
        /// Adds up one grid column over all rows. A cell counts only when _a_gToleReshteAdadi
        /// returns non-zero for its text, and that text goes through _a_g_DeleteKama before
        /// conversion. A null or unconvertible cell is skipped by the catch, so an empty grid, or
        /// one with no usable cells, gives 0.
        /// </summary>
        public double _a_g_sumTable(int myCell, DataGridView myGrid)
        {
            double sum = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                    {
                        sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                    }
                }
                catch
                {
                    sum += 0.0;
                }
            }
            return sum;
        }

        /// <summary>
        /// Same sum, limited to rows whose cell in column myCellNumberIsValue, once trimmed, equals
        /// myCellValueIsToCount exactly. Example: with "1" as the value, a flag cell of "1 " counts
        /// and "01" does not.
        /// </summary>
        public double _a_g_sumTable(int myCell, DataGridView myGrid, int myCellNumberIsValue, string myCellValueIsToCount)
        {
            double sum = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (myGrid.Rows[i].Cells[myCellNumberIsValue].Value.ToString().Trim() == myCellValueIsToCount)
                    {
                        if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                        {
                            sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                    }
                }
                catch
                {
                    sum += 0.0;
                }
            }
            return sum;
        }

        /// <summary>
        /// Sums only rows whose flag cell in column myColFT reads "False" or is empty after
        /// trimming. Rows whose flag reads "True", or any other text, are left out. A null flag
        /// cell throws and drops the row.
        /// </summary>
        public double _a_g_sumTable(int myCell, int myColFT, DataGridView myGrid)
        {
            double sum = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                    {
                        if ((myGrid.Rows[i].Cells[myColFT].Value.ToString().Trim() == "False") || (myGrid.Rows[i].Cells[myColFT].Value.ToString().Trim() == ""))
                        {
                            sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                    }
                }
                catch (Exception)
                {
                    sum += 0.0;
                }
            }
            return sum;
        }

        /// <summary>
        /// Sums every row of column myCell under the same rules as the two-argument grid overload.
        /// </summary>
        public double _a_g_sumTableNotMarjoei(int myCell, int myColFT, DataGridView myGrid)
        {
            double sum = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                    {
                        sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                    }
                }
                catch (Exception)
                {
                    sum += 0.0;
                }
            }
            return sum;
        }

        /// <summary>
        /// With isMosbat true, only positive cells are added. With it false, only negative cells
        /// are added with their sign flipped, so both results are non-negative and zero cells are
        /// skipped either way. Example: cells 5, -3 and -2 give 5 for true and 5 for false.
        /// </summary>
        public double _a_g_sumTable(int myCell, DataGridView myGrid, bool isMosbat)
        {
            double sum = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                    {
                        double cellValue = Convert.ToDouble(myGrid.Rows[i].Cells[myCell].Value.ToString());
                        if (isMosbat && (cellValue > 0.0))
                        {
                            sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                        else if (!isMosbat && (cellValue < 0.0))
                        {
                            sum += -1.0 * Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                    }
                }
                catch
                {
                    sum += 0.0;
                }
            }
            return sum;
        }

        /// <summary>
        /// Nets two columns over the selected rows only: column myCellAdd adds and column myCellMin
        /// subtracts. Both reads share one try, so if the second cell fails after the first was
        /// added, the row contributes only its added part. RialOrVazn picks the output text:
        /// _a_g_SetSeprator when true, _a_G_ChangeDotToFloatPoint when false.
        /// </summary>
        public string _a_g_sumGrid2CellSelected(int myCellAdd, int myCellMin, DataGridView myGrid, bool RialOrVazn)
        {
            double net = 0.0;
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (myGrid.Rows[i].Selected)
                    {
                        if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCellAdd].Value.ToString()) != 0)
                        {
                            net += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCellAdd].Value.ToString().Trim()));
                        }
                        if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCellMin].Value.ToString()) != 0)
                        {
                            net -= Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCellMin].Value.ToString().Trim()));
                        }
                    }
                }
                catch
                {
                    net += 0.0;
                }
            }
            if (RialOrVazn)
            {
                return new AriaFormat()._a_g_SetSeprator(net.ToString());
            }
            return new AriaFormat()._a_G_ChangeDotToFloatPoint(net.ToString());
        }

        /// <summary>
        /// Adds a row only when its code in column myCellCode differs from the previous row's code,
        /// so a run of equal codes counts once, through its first row. Example: codes A, A, B, A
        /// with amounts 1, 2, 3, 4 give 1 + 3 + 4 = 8. The grid must be ordered by code for each
        /// code to count once overall.
        /// </summary>
        public double _a_g_sumTable2(int myCell, int myCellCode, DataGridView myGrid)
        {
            double sum = 0.0;
            string lastCode = "";
            for (int i = 0; i < myGrid.Rows.Count; i++)
            {
                try
                {
                    if (lastCode != myGrid.Rows[i].Cells[myCellCode].Value.ToString().Trim())
                    {
                        if (this._o_format._a_gToleReshteAdadi(myGrid.Rows[i].Cells[myCell].Value.ToString()) != 0)
                        {
                            sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myGrid.Rows[i].Cells[myCell].Value.ToString().Trim()));
                        }
                    }
                }
                catch
                {
                    sum += 0.0;
                }
                // Updated outside the try; a row whose code cell is null is read as empty.
                lastCode = Convert.ToString(myGrid.Rows[i].Cells[myCellCode].Value).Trim();
            }
            return sum;
        }

        /// <summary>
        /// DataTable version of the column sum. It has no try block, so a cell that passes the
        /// numeric check but fails conversion throws out of the method.
        /// </summary>
        public double _a_g_sumTable(int myCell, DataTable myTable)
        {
            double sum = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                if (this._o_format._a_gToleReshteAdadi(myTable.Rows[i][myCell].ToString().Trim()) != 0)
                {
                    sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myTable.Rows[i][myCell].ToString().Trim()));
                }
            }
            return sum;
        }

        /// <summary>
        /// Signed sum over a DataTable. A row adds its amount when column cellFlag reads "1",
        /// subtracts it when the flag reads "0", and is ignored for any other flag. Example: (10,
        /// "1"), (4, "0") and (7, "") give 6.
        /// </summary>
        public double _a_g_sumTable(int myCell, DataTable myTable, int cellFlag)
        {
            double sum = 0.0;
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                if ((this._o_format._a_gToleReshteAdadi(myTable.Rows[i][myCell].ToString().Trim()) != 0) && (myTable.Rows[i][cellFlag].ToString().Trim() == "1"))
                {
                    sum += Convert.ToDouble(this._o_format._a_g_DeleteKama(myTable.Rows[i][myCell].ToString().Trim()));
                }
                else if ((this._o_format._a_gToleReshteAdadi(myTable.Rows[i][myCell].ToString().Trim()) != 0) && (myTable.Rows[i][cellFlag].ToString().Trim() == "0"))
                {
                    sum -= Convert.ToDouble(this._o_format._a_g_DeleteKama(myTable.Rows[i][myCell].ToString().Trim()));
                }
            }
            return sum;
        }

        /// <summary>
        /// Returns bed minus bes as a signed decimal. Both strings go through Convert.ToDecimal
        /// under the current culture, so text it cannot parse throws.
        /// </summary>
        public decimal _a_g_mande(string bed, string bes)
        {
            return (Convert.ToDecimal(bed) - Convert.ToDecimal(bes));
        }

        /// <summary>
        /// Absolute value of a decimal. It pairs with _a_g_tashkhis, which supplies the label for
        /// the sign that this call drops.
        /// </summary>
        public decimal _a_g_mande(decimal mande)
        {
            if (mande < 0M)
            {
                mande *= -1M;
            }
            return mande;
        }

        /// <summary>
        /// Labels a signed balance: positive gives "بد", negative gives "بس", and zero gives "--".
        /// The table methods above label a zero with "بد" or with the row's last label.
        /// </summary>
        public string _a_g_tashkhis(decimal myValue)
        {
            if (myValue > 0M)
            {
                return "بد";
            }
            if (myValue < 0M)
            {
                return "بس";
            }
            return "--";
        }

        /// <summary>
        /// Returns the largest myfield value in table among rows whose field equals digit. It uses
        /// a new AriaSql on myDB, which is closed after the query. The SQL is built by joining the
        /// arguments, with digit in quotes, so table "T", field "F", myfield "M" and digit 3 give
        /// select Max(M) from T where F='3'. The result must convert with Convert.ToInt32.
        /// </summary>
        public int _a_gtableSearch(string table, int digit, string field, string myfield, string myDB)
        {
            int max = 0;
            AriaSql _o_sql = new AriaSql(myDB);
            max = Convert.ToInt32(_o_sql.selectMax("select Max(" + myfield + ") from " + table + " where " + field + "='" + digit + "'"));
            _o_sql.ConnectClose();
            return max;
        }

        public float _a_gMultiple(float _num1, float _num2)
        {
            return (_num1 * _num2);
        }

        /// <summary>
        /// Float division, so a zero _num2 gives infinity or NaN instead of throwing.
        /// </summary>
        public float _a_gDivid(float _num1, float _num2)
        {
            return (_num1 / _num2);
        }

        /// <summary>
        /// Returns _VaznAsli × _Ayar ÷ _AyarMabna in decimal, so a zero _AyarMabna throws
        /// DivideByZeroException. Example: 10 × 750 ÷ 1000 = 7.5.
        /// </summary>
        public decimal _a_gAyar_Mabna(decimal _VaznAsli, decimal _Ayar, decimal _AyarMabna)
        {
            return ((_VaznAsli * _Ayar) / _AyarMabna);
        }

        /// <summary>
        /// Computes _Fee × _AyarMabna ÷ 705 in decimal, then converts to double to divide by
        /// 4.6083. The result goes back to decimal and is multiplied by _VaznAyarMbna, so precision
        /// is limited to what a double holds before that last multiplication.
        /// </summary>
        public decimal _a_gGheymat_Kol(decimal _VaznAyarMbna, decimal _Fee, decimal _AyarMabna)
        {
            return (Convert.ToDecimal(Convert.ToDouble((_Fee * _AyarMabna) / 705M) / 4.6083) * _VaznAyarMbna);
        }

        /// <summary>
        /// Computes _Gheimat ÷ _Nerkh × _Ayar ÷ 705 in decimal, then multiplies by 4.6083 in double
        /// and converts back. A zero _Nerkh throws DivideByZeroException.
        /// </summary>
        public decimal _a_gVazn_Tala(decimal _Gheimat, decimal _Nerkh, decimal _Ayar)
        {
            return Convert.ToDecimal(Convert.ToDouble(((_Gheimat / _Nerkh) * _Ayar) / 705M) * 4.6083);
        }

        /// <summary>
        /// Spells a long in Persian words. ConvertRaghamToJodaJoda first groups the digits, and the
        /// string overload spells the grouped text. Example: 12005 becomes "12,005", and then
        /// "دوازده هزار و پنج".
        /// </summary>
        public string _a_G_ConvAddadToHorof(long Ragham)
        {
            return this._a_G_ConvAddadToHorof(ConvertRaghamToJodaJoda(Ragham));
        }

        /// <summary>
        /// Each comma group is parsed as an int and spelled with a scale taken from its position
        /// counted from the right (groups.Length - i), and non-empty words are joined with " و ".
        /// Zero groups produce nothing, so "1,000,005" gives a million part and a five with no
        /// thousands part, and "0" returns an empty string. Any parse failure returns "error".
        /// </summary>
        public string _a_G_ConvAddadToHorof(string Ragham)
        {
            string words = "";
            try
            {
                string[] groups = Ragham.Split(new char[] { ',' });
                for (int i = 0; i < groups.Length; i++)
                {
                    string groupWords = pishConvertRaghamToHorof3(int.Parse(groups[i]), groups.Length - i);
                    if (words == "")
                    {
                        words = words + groupWords;
                    }
                    else if (groupWords != "")
                    {
                        words = words + " و " + groupWords;
                    }
                }
                return words;
            }
            catch (Exception)
            {
                return "error";
            }
        }

        /// <summary>
        /// Spells 0 to 19 from a fixed table; anything above 19, or negative, gives an empty
        /// string. The "صفر" returned for 0 never reaches the joined output, because zero groups
        /// are dropped and round tens and hundreds return before using it.
        /// </summary>
        private static string ConvertRaghamToHorof0to19(int Ragham)
        {
            try
            {
                if (Ragham > 19)
                {
                    return "";
                }
                switch (Ragham)
                {
                    case 0:
                        return "صفر";

                    case 1:
                        return "یک";

                    case 2:
                        return "دو";

                    case 3:
                        return "سه";

                    case 4:
                        return "چهار";

                    case 5:
                        return "پنج";

                    case 6:
                        return "شش";

                    case 7:
                        return "هفت";

                    case 8:
                        return "هشت";

                    case 9:
                        return "نه";

                    case 10:
                        return "ده";

                    case 11:
                        return "یازده";

                    case 12:
                        return "دوازده";

                    case 13:
                        return "سیزده";

                    case 14:
                        return "چهارده";

                    case 15:
                        return "پانزده ";

                    case 16:
                        return "شانزده";

                    case 17:
                        return "هفده";

                    case 18:
                        return "هجده";

                    case 19:
                        return "نوزده";
                }
                return "";
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Spells 20 to 99 as the tens word joined to the word for the second digit; round tens
        /// return the tens word alone. Example: 47 gives the "چهل و" prefix followed by the word
        /// for 7. Values outside 20 to 99 give an empty string.
        /// </summary>
        private static string ConvertRaghamToHorof20to99(int Ragham)
        {
            try
            {
                if ((Ragham <= 19) || (Ragham >= 100))
                {
                    return "";
                }
                // Substring(1) takes the second digit, which is why the range check above must
                // come first. The units word is computed even for round tens, where it is not
                // used.
                string unitsWords = ConvertRaghamToHorof0to19(int.Parse(Ragham.ToString().Substring(1)));
                if ((Ragham > 19) && (Ragham < 30))
                {
                    if (Ragham != 20)
                    {
                        return ("بیست و" + unitsWords);
                    }
                    return "بیست";
                }
                if ((Ragham > 29) && (Ragham < 40))
                {
                    if (Ragham != 30)
                    {
                        return ("سی و" + unitsWords);
                    }
                    return "سی";
                }
                if ((Ragham > 39) && (Ragham < 50))
                {
                    if (Ragham != 40)
                    {
                        return ("چهل و" + unitsWords);
                    }
                    return "چهل";
                }
                if ((Ragham > 49) && (Ragham < 60))
                {
                    if (Ragham != 50)
                    {
                        return ("پنجاه و" + unitsWords);
                    }
                    return "پنجاه";
                }
                if ((Ragham > 59) && (Ragham < 70))
                {
                    if (Ragham != 60)
                    {
                        return ("شصت و" + unitsWords);
                    }
                    return "شصت";
                }
                if ((Ragham > 69) && (Ragham < 80))
                {
                    if (Ragham != 70)
                    {
                        return ("هفتادو" + unitsWords);
                    }
                    return "هفتاد";
                }
                if ((Ragham > 79) && (Ragham < 90))
                {
                    if (Ragham != 80)
                    {
                        return ("هشتادو" + unitsWords);
                    }
                    return "هشتاد";
                }
                if ((Ragham > 89) && (Ragham < 100))
                {
                    if (Ragham != 90)
                    {
                        return ("نودو" + unitsWords);
                    }
                    return "نود";
                }
                return "";
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Range dispatcher for 0 to 99, used by the hundreds helper for the last two digits.
        /// Values of 100 or more give an empty string, and so does the catch.
        /// </summary>
        private static string ConvertRaghamToHorof0to99(int Ragham)
        {
            try
            {
                if (Ragham <= 99)
                {
                    if (Ragham < 20)
                    {
                        return ConvertRaghamToHorof0to19(Ragham);
                    }
                    if (Ragham < 100)
                    {
                        return ConvertRaghamToHorof20to99(Ragham);
                    }
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Spells 100 to 999 as the hundreds word joined to the spelling of the last two digits;
        /// round hundreds return the hundreds word alone. Example: 305 takes "05", which parses as
        /// 5, so the result is the "سیصدو" prefix followed by the word for 5.
        /// </summary>
        private static string ConvertRaghamToHorof100to999(int Ragham)
        {
            try
            {
                if ((Ragham <= 99) || (Ragham >= 1000))
                {
                    return "";
                }
                string restWords = ConvertRaghamToHorof0to99(int.Parse(Ragham.ToString().Substring(1)));
                if ((Ragham > 99) && (Ragham < 200))
                {
                    if (Ragham != 100)
                    {
                        return ("صدو" + restWords);
                    }
                    return "صد";
                }
                if ((Ragham > 199) && (Ragham < 300))
                {
                    if (Ragham != 200)
                    {
                        return ("دویست و" + restWords);
                    }
                    return "دویست";
                }
                if ((Ragham > 299) && (Ragham < 400))
                {
                    if (Ragham != 300)
                    {
                        return ("سیصدو" + restWords);
                    }
                    return "سیصد";
                }
                if ((Ragham > 399) && (Ragham < 500))
                {
                    if (Ragham != 400)
                    {
                        return ("چهارصدو" + restWords);
                    }
                    return "چهارصد";
                }
                if ((Ragham > 499) && (Ragham < 600))
                {
                    if (Ragham != 500)
                    {
                        return ("پانصدو" + restWords);
                    }
                    return "پانصد";
                }
                if ((Ragham > 599) && (Ragham < 700))
                {
                    if (Ragham != 600)
                    {
                        return ("ششصدو" + restWords);
                    }
                    return "ششصد";
                }
                if ((Ragham > 699) && (Ragham < 800))
                {
                    if (Ragham != 700)
                    {
                        return ("هفتصدو" + restWords);
                    }
                    return "هفتصد";
                }
                if ((Ragham > 799) && (Ragham < 900))
                {
                    if (Ragham != 800)
                    {
                        return ("هشتصدو" + restWords);
                    }
                    return "هشتصد";
                }
                if ((Ragham > 899) && (Ragham < 1000))
                {
                    if (Ragham != 900)
                    {
                        return ("نهصدو" + restWords);
                    }
                    return "نهصد";
                }
                return "";
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Picks the helper for a group value by range. Every value below 1000, including
        /// negatives, reaches one of the three helpers, and values of 1000 or more give an empty
        /// string.
        /// </summary>
        private static string ConvertRaghamToHorof0to999(int Ragham)
        {
            try
            {
                if (Ragham < 1000)
                {
                    if (Ragham < 20)
                    {
                        return ConvertRaghamToHorof0to19(Ragham);
                    }
                    if ((Ragham > 19) && (Ragham < 100))
                    {
                        return ConvertRaghamToHorof20to99(Ragham);
                    }
                    if ((Ragham > 99) && (Ragham < 1000))
                    {
                        return ConvertRaghamToHorof100to999(Ragham);
                    }
                    return "خطا برنامه نویسی";
                }
                return "";
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// Turns one group into words plus the scale word for its position: position 1 has no
        /// suffix, positions 2 to 9 append one, and any other position gives an empty string. A
        /// group of 0 returns an empty string so the caller leaves it out, and values above 1000
        /// are rejected the same way.
        /// </summary>
        private static string pishConvertRaghamToHorof3(int Ragham, int LocationRagham)
        {
            try
            {
                if (Ragham == 0)
                {
                    return "";
                }
                if (Ragham > 1000)
                {
                    return "";
                }
                switch (LocationRagham)
                {
                    case 1:
                        return ConvertRaghamToHorof0to999(Ragham);

                    case 2:
                        return (ConvertRaghamToHorof0to999(Ragham) + " هزار");

                    case 3:
                        return (ConvertRaghamToHorof0to999(Ragham) + " میلیون ");

                    case 4:
                        return (ConvertRaghamToHorof0to999(Ragham) + " میلیارد");

                    case 5:
                        return (ConvertRaghamToHorof0to999(Ragham) + " تریلیارد");

                    case 6:
                        return (ConvertRaghamToHorof0to999(Ragham) + " ??? ");

                    case 7:
                        return (ConvertRaghamToHorof0to999(Ragham) + " ??? ");

                    case 8:
                        return (ConvertRaghamToHorof0to999(Ragham) + " ??? ");

                    case 9:
                        return (ConvertRaghamToHorof0to999(Ragham) + " ??? ");
                }
                return "";
            }
            catch (Exception)
            {
                return "error";
            }
        }

        /// <summary>
        /// Inserts a comma every three characters from the right, up to five groups. Only the first
        /// 15 characters are kept, so a 16-digit value loses its last digit before grouping.
        /// Example: 1234567 gives "1,234,567". A minus sign counts as a character, so -123 becomes
        /// "-,123".
        /// </summary>
        public static string ConvertRaghamToJodaJoda(long Ragham)
        {
            try
            {
                string str = Ragham.ToString();
                str = str.Trim();
                if (str.Length > 15)
                {
                    str = str.Substring(0, 15);
                }
                if (str.Trim() == "")
                {
                    return "";
                }
                if (((str.Length > 3) && (str.Length < 6)) || (str.Length == 6))
                {
                    str = str.Substring(0, str.Length - 3) + "," + str.Substring(str.Length - 3, 3);
                }
                else if (((str.Length > 6) && (str.Length < 9)) || (str.Length == 9))
                {
                    str = str.Substring(0, str.Length - 6) + "," + str.Substring(str.Length - 6, 3) + "," + str.Substring(str.Length - 3, 3);
                }
                else if (((str.Length > 9) && (str.Length < 12)) || (str.Length == 12))
                {
                    str = str.Substring(0, str.Length - 9) + "," + str.Substring(str.Length - 9, 3) + "," + str.Substring(str.Length - 6, 3) + "," + str.Substring(str.Length - 3, 3);
                }
                else if (str.Length > 12)
                {
                    str = str.Substring(0, str.Length - 12) + "," + str.Substring(str.Length - 12, 3) + "," + str.Substring(str.Length - 9, 3) + "," + str.Substring(str.Length - 6, 3) + "," + str.Substring(str.Length - 3, 3);
                }
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Writes Value into column ColumnIndex of each grid row whose column 0 text starts with
        /// ValueCtrl, compared on the first two characters. Shorter or null cells throw inside the
        /// try and leave that row unchanged. A ValueCtrl whose length is not two never matches.
        /// </summary>
        public _a_C_EGrid _a_G_SetValueToTable(_a_C_EGrid myData, string Value, int ColumnIndex, string ValueCtrl)
        {
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                try
                {
                    if (myData[0, i].Value.ToString().Substring(0, 2) == ValueCtrl)
                    {
                        myData[ColumnIndex, i].Value = Value;
                    }
                }
                catch
                {
                }
            }
            return myData;
        }

        /// <summary>
        /// Same as the overload above, but the two-character test reads column ColumnCtrlIndex
        /// instead of column 0.
        /// </summary>
        public _a_C_EGrid _a_G_SetValueToTable(_a_C_EGrid myData, string Value, int ColumnIndex, int ColumnCtrlIndex, string ValueCtrl)
        {
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                try
                {
                    if (myData[ColumnCtrlIndex, i].Value.ToString().Substring(0, 2) == ValueCtrl)
                    {
                        myData[ColumnIndex, i].Value = Value;
                    }
                }
                catch
                {
                }
            }
            return myData;
        }

        /// <summary>
        /// Removes each row whose ColumnIndex text starts with the two characters ValueHide. After
        /// a removal the index steps back, so the row that moved into position i is tested too.
        /// Example: matching rows at 2 and 3 are both removed, because the old row 3 is tested at
        /// index 2.
        /// </summary>
        public _a_C_EGrid _a_G_HideValueToTable(_a_C_EGrid myData, int ColumnIndex, string ValueHide)
        {
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                try
                {
                    if (myData[ColumnIndex, i].Value.ToString().Substring(0, 2) == ValueHide)
                    {
                        myData.Rows.RemoveAt(i);
                        i--;
                    }
                }
                catch
                {
                }
            }
            return myData;
        }

        /// <summary>
        /// Appends every row of _table2 to _table1, copying cells by column position. If _table2
        /// has more columns than _table1, the extra cells throw on assignment and are skipped. A
        /// row that _table1 refuses is dropped, and the loop goes on.
        /// </summary>
        public DataTable _a_G_setTables(DataTable _table1, DataTable _table2)
        {
            int colIndex = 0;
            int rowIndex = 0;
            try
            {
                for (rowIndex = 0; rowIndex < _table2.Rows.Count; rowIndex++)
                {
                    try
                    {
                        DataRow row = _table1.NewRow();
                        for (colIndex = 0; colIndex < _table2.Columns.Count; colIndex++)
                        {
                            try
                            {
                                // Each value is copied as its ToString text, so DBNull becomes ""
                                // and numbers take the current culture's format. The target column
                                // must accept that text.
                                row[colIndex] = _table2.Rows[rowIndex][colIndex].ToString();
                            }
                            catch
                            {
                            }
                        }
                        // After the copy loop colIndex equals _table2's column count, and
                        // _table1's extra columns get "" only when there are at least two of them.
                        // Example: with 4 source columns, a 6-column target gets "" in columns 4
                        // and 5, while a 5-column target leaves column 4 at its default.
                        if ((_table1.Columns.Count > 0) && (_table1.Columns.Count - 1 != colIndex))
                        {
                            for (int i = colIndex; i < _table1.Columns.Count; i++)
                            {
                                try
                                {
                                    row[i] = "";
                                }
                                catch
                                {
                                }
                            }
                        }
                        _table1.Rows.Add(row);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch
            {
            }
            return _table1;
        }

        /// <summary>
        /// Replaces each non-zero numeric cell of the column with the fixed text "فی قبلی"; zero,
        /// empty and non-numeric cells stay as they are. The assignment needs a column that accepts
        /// strings; otherwise it throws and the cell is left unchanged.
        /// </summary>
        public DataTable _a_G_setColumnTable2Null(DataTable Table, int Column)
        {
            for (int i = 0; i < Table.Rows.Count; i++)
            {
                try
                {
                    if ((new AriaFormat()._a_gToleReshteAdadi(Table.Rows[i][Column].ToString().Trim()) > 0) && (Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(Table.Rows[i][Column].ToString().Trim())) != 0.0))
                    {
                        Table.Rows[i][Column] = "فی قبلی";
                    }
                }
                catch
                {
                }
            }
            return Table;
        }

        /// <summary>
        /// Adds one row whose cells take the array values in order. An array longer than the column
        /// count makes the indexer throw. A shorter array leaves the remaining cells at the table's
        /// defaults.
        /// </summary>
        public DataTable _a_G_setValueToDataTable(string[] _myAraryValues, DataTable _myTable)
        {
            DataRow row = _myTable.NewRow();
            for (int i = 0; i < _myAraryValues.Length; i++)
            {
                row[i] = _myAraryValues[i];
            }
            _myTable.Rows.Add(row);
            return _myTable;
        }

        /// <summary>
        /// Copies the trimmed first-column text of each row into the array, which must hold at
        /// least Rows.Count entries. Entries past that keep their old values.
        /// </summary>
        public string[] _a_G_setValueToDataTable(DataTable _myTable, string[] _myAraryValues)
        {
            for (int i = 0; i < _myTable.Rows.Count; i++)
            {
                _myAraryValues[i] = _myTable.Rows[i][0].ToString().Trim();
            }
            return _myAraryValues;
        }

        /// <summary>
        /// Same as the overload above, reading column IndexColumn instead of column 0.
        /// </summary>
        public string[] _a_G_setValueToDataTable(DataTable _myTable, string[] _myAraryValues, int IndexColumn)
        {
            for (int i = 0; i < _myTable.Rows.Count; i++)
            {
                _myAraryValues[i] = _myTable.Rows[i][IndexColumn].ToString().Trim();
            }
            return _myAraryValues;
        }

        /// <summary>
        /// Reads the array as [row, column] and adds one table row per array row, counting rows as
        /// the element count divided by the column count. Example: a [3, 4] array into a 4-column
        /// table adds 3 rows. A null element throws at Trim, and a table with no columns throws on
        /// the division.
        /// </summary>
        public DataTable _a_G_setValueToDataTable(string[,] _myAraryValues, DataTable _myTable)
        {
            int colIndex = 0;
            for (int i = 0; i < (_myAraryValues.LongLength / _myTable.Columns.Count); i++)
            {
                DataRow row = _myTable.NewRow();
                colIndex = 0;
                while (colIndex < _myTable.Columns.Count)
                {
                    // Each element is trimmed before it is stored.
                    row[colIndex] = _myAraryValues[i, colIndex].Trim();
                    colIndex++;
                }
                if ((_myTable.Columns.Count > 0) && (_myTable.Columns.Count - 1 != colIndex))
                {
                    for (int j = colIndex; j < _myTable.Columns.Count; j++)
                    {
                        row[j] = "";
                    }
                }
                _myTable.Rows.Add(row);
            }
            return _myTable;
        }

        /// <summary>
        /// Reads the array the other way round, as [column, row]. It returns at the first null
        /// element, so a partly filled row is not added and later rows are ignored. Example: a [4,
        /// 10] array into a 4-column table with values for 6 rows adds those 6 rows and stops on
        /// the null at the start of the seventh.
        /// </summary>
        public DataTable _a_G_setValueToDataTable2(string[,] _myAraryValues, DataTable _myTable)
        {
            int colIndex = 0;
            for (int i = 0; i < (_myAraryValues.LongLength / _myTable.Columns.Count); i++)
            {
                DataRow row = _myTable.NewRow();
                for (colIndex = 0; colIndex < _myTable.Columns.Count; colIndex++)
                {
                    if (_myAraryValues[colIndex, i] == null)
                    {
                        return _myTable;
                    }
                    row[colIndex] = _myAraryValues[colIndex, i].Trim();
                }
                if ((_myTable.Columns.Count > 0) && (_myTable.Columns.Count - 1 != colIndex))
                {
                    for (int j = colIndex; j < _myTable.Columns.Count; j++)
                    {
                        row[j] = "";
                    }
                }
                _myTable.Rows.Add(row);
            }
            return _myTable;
        }

        /// <summary>
        /// Fills array row 0 from column IndexColumnTableTo0Arraye and array row 1 from
        /// IndexColumnTableTo1Arraye, one array column per table row. The array's second dimension
        /// must be at least Rows.Count.
        /// </summary>
        public string[,] _a_G_setDataTableToArraye(DataTable _myTable, string[,] _myAraryValues, int IndexColumnTableTo0Arraye, int IndexColumnTableTo1Arraye)
        {
            for (int i = 0; i < _myTable.Rows.Count; i++)
            {
                _myAraryValues[0, i] = _myTable.Rows[i][IndexColumnTableTo0Arraye].ToString().Trim();
                _myAraryValues[1, i] = _myTable.Rows[i][IndexColumnTableTo1Arraye].ToString().Trim();
            }
            return _myAraryValues;
        }

        /// <summary>
        /// Zeros the array in place and returns the same instance, so the caller's array and the
        /// result are one object.
        /// </summary>
        public int[] _a_G_SetDefaultValueArray(int[] myArr)
        {
            for (int i = 0; i < myArr.Length; i++)
            {
                myArr[i] = 0;
            }
            return myArr;
        }

        public long[] _a_G_SetDefaultValueArray(long[] myArr)
        {
            for (int i = 0; i < myArr.Length; i++)
            {
                myArr[i] = 0L;
            }
            return myArr;
        }

        /// <summary>
        /// The string version fills with "0" rather than null or an empty string.
        /// </summary>
        public string[] _a_G_SetDefaultValueArray(string[] myArr)
        {
            for (int i = 0; i < myArr.Length; i++)
            {
                myArr[i] = "0";
            }
            return myArr;
        }

        /// <summary>
        /// Always produces 10 characters: the input is padded with spaces to 10, characters past
        /// the tenth are dropped, and each character code is raised by a fixed amount set for its
        /// position. _a_G_Decoding subtracts the same amounts position by position, so it returns
        /// the padded input. Codes near the top of the char range can exceed what Convert.ToChar
        /// accepts, and that throws.
        /// </summary>
        public string _a_G_Encoding(string Value)
        {
            string str = "";
            int[] numArray = new int[10];
            for (int i = Value.Length; i < 10; i++)
            {
                Value = Value + " ";
            }
            for (int j = 0; j < 10; j++)
            {
                numArray[j] = Value[j];
                switch (j)
                {
                    case 0:
                        numArray[j] += 0x30;
                        break;

                    case 1:
                        numArray[j] += 0x30;
                        break;

                    case 2:
                        numArray[j] += 0x2b;
                        break;

                    case 3:
                        numArray[j] += 0x3b;
                        break;

                    case 4:
                        numArray[j] += 0x35;
                        break;

                    case 5:
                        numArray[j] += 40;
                        break;

                    case 6:
                        numArray[j] += 0x38;
                        break;

                    case 7:
                        numArray[j] += 0x3e;
                        break;

                    case 8:
                        numArray[j] += 0x25;
                        break;

                    case 9:
                        numArray[j] += 0x30;
                        break;
                }
            }
            for (int k = 0; k < 10; k++)
            {
                str = str + Convert.ToChar(numArray[k]).ToString();
            }
            return str;
        }

        /// <summary>
        /// Decodes one column in place, row by row. A value shorter than 10 characters throws and
        /// stops the loop, with earlier rows already decoded.
        /// </summary>
        public DataTable _a_G_Decoding(DataTable myTable, int IndexColumnDecode)
        {
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                myTable.Rows[i][IndexColumnDecode] = this._a_G_Decoding(myTable.Rows[i][IndexColumnDecode].ToString().Trim());
            }
            return myTable;
        }

        /// <summary>
        /// Reads exactly the first 10 characters and lowers each by its position's amount. Input
        /// shorter than 10 characters throws IndexOutOfRangeException, and padding spaces added by
        /// _a_G_Encoding come back as trailing spaces.
        /// </summary>
        public string _a_G_Decoding(string Value)
        {
            string str = "";
            int[] numArray = new int[10];
            for (int i = 0; i < 10; i++)
            {
                numArray[i] = Value[i];
                switch (i)
                {
                    case 0:
                        numArray[i] = -48 + numArray[i];
                        break;

                    case 1:
                        numArray[i] = -48 + numArray[i];
                        break;

                    case 2:
                        numArray[i] = -43 + numArray[i];
                        break;

                    case 3:
                        numArray[i] = -59 + numArray[i];
                        break;

                    case 4:
                        numArray[i] = -53 + numArray[i];
                        break;

                    case 5:
                        numArray[i] = -40 + numArray[i];
                        break;

                    case 6:
                        numArray[i] = -56 + numArray[i];
                        break;

                    case 7:
                        numArray[i] = -62 + numArray[i];
                        break;

                    case 8:
                        numArray[i] = -37 + numArray[i];
                        break;

                    case 9:
                        numArray[i] = -48 + numArray[i];
                        break;
                }
            }
            for (int j = 0; j < 10; j++)
            {
                str = str + Convert.ToChar(numArray[j]).ToString();
            }
            return str;
        }

        /// <summary>
        /// Pads to 10 characters like _a_G_Encoding, then raises every position by an amount chosen
        /// from numArray[0] / 10, plus 10 more. For j = 0 the selector is the raw first character;
        /// for later positions it is the first character after its own shift. A selector of 100 or
        /// more matches no case, so that position gets only the extra 10.
        /// </summary>
        public string _a_G_Encoding2(string Value)
        {
            string str = "";
            int[] numArray = new int[10];
            for (int i = Value.Length; i < 10; i++)
            {
                Value = Value + " ";
            }
            for (int j = 0; j < 10; j++)
            {
                numArray[j] = Value[j];
                switch ((numArray[0] / 10))
                {
                    case 0:
                        numArray[j] += 15;
                        break;

                    case 1:
                        numArray[j] += 0x11;
                        break;

                    case 2:
                        numArray[j] += 15;
                        break;

                    case 3:
                        numArray[j] += 0x11;
                        break;

                    case 4:
                        numArray[j] += 0x10;
                        break;

                    case 5:
                        numArray[j] += 3;
                        break;

                    case 6:
                        numArray[j] += 0x11;
                        break;

                    case 7:
                        numArray[j] += 15;
                        break;

                    case 8:
                        numArray[j] += 0x10;
                        break;

                    case 9:
                        numArray[j] += 0x11;
                        break;
                }
                numArray[j] += 10;
            }
            for (int k = 0; k < 10; k++)
            {
                str = str + Convert.ToChar(numArray[k]).ToString();
            }
            return str;
        }

        /// <summary>
        /// Lowers each position using the same selector rule applied to the string it is given. For
        /// i = 0 the selector is the first input character; for later positions it is the first
        /// character after its own reduction. The extra 10 is removed from every position, and
        /// input shorter than 10 characters throws.
        /// </summary>
        public string _a_G_Decoding2(string Value)
        {
            string str = "";
            int[] numArray = new int[10];
            for (int i = 0; i < 10; i++)
            {
                numArray[i] = Value[i];
                switch ((numArray[0] / 10))
                {
                    case 0:
                        numArray[i] -= 15;
                        break;

                    case 1:
                        numArray[i] -= 0x11;
                        break;

                    case 2:
                        numArray[i] -= 15;
                        break;

                    case 3:
                        numArray[i] -= 0x11;
                        break;

                    case 4:
                        numArray[i] -= 0x10;
                        break;

                    case 5:
                        numArray[i] -= 3;
                        break;

                    case 6:
                        numArray[i] -= 0x11;
                        break;

                    case 7:
                        numArray[i] -= 15;
                        break;

                    case 8:
                        numArray[i] -= 0x10;
                        break;

                    case 9:
                        numArray[i] -= 0x11;
                        break;
                }
                numArray[i] -= 10;
            }
            for (int j = 0; j < 10; j++)
            {
                str = str + Convert.ToChar(numArray[j]).ToString();
            }
            return str;
        }

        /// <summary>
        /// Reads up to IntervalTest lines from the scale on Program.MyTarazzooComPort (2400 baud,
        /// even parity, one stop bit). The weight text is returned only when every stable line
        /// matched the first one. Each model has its own marker for a stable line and its own
        /// substring holding the weight. A mismatch, exception or timeout gives "0", and so does a
        /// run with no stable line, an IntervalTest of zero or an unknown TypeBalance.
        /// </summary>
        public string _f_getVaznTarazoo(string TypeBalance, int IntervalTest)
        {
            string result;
            bool isStable = true;
            SerialPort port = new SerialPort {
                StopBits = StopBits.One,
                Parity = Parity.Even,
                PortName = Program.MyTarazzooComPort,
                BaudRate = 2400,
                ReadTimeout = 2000
            };
            // AND_GF and AND_FX300 are read with 7 data bits; every other type, including AND_FX
            // and VIBRA, uses 8.
            if ((TypeBalance == "AND_GF") || (TypeBalance == "AND_FX300"))
            {
                port.DataBits = 7;
            }
            else
            {
                port.DataBits = 8;
            }
            // Open runs before the try, so a missing or busy port throws straight to the caller
            // instead of returning "0".
            port.Open();
            string refVazn = "0";
            try
            {
                string vazn;
                int readCount = 0;
                // Each loop reads one full line, so the call blocks until IntervalTest lines have
                // arrived or ReadLine throws (TimeoutException after 2 s without data: scale off).
                while (readCount < IntervalTest)
                {
                    string line = port.ReadLine();
                    if (TypeBalance == "AND_FX")
                    {
                        // Only lines that start with "ST" count. The first one fixes the reference
                        // weight in refVazn, and each later one must match it exactly as text. The
                        // same pattern repeats for each model with different substring positions.
                        if ((refVazn == "0") && (line.Substring(0, 2) == "ST"))
                        {
                            refVazn = line.Substring(2, 5);
                        }
                        else if ((refVazn != "0") && (line.Substring(0, 2) == "ST"))
                        {
                            vazn = line.Substring(2, 5);
                            if (refVazn != vazn)
                            {
                                isStable = false;
                            }
                        }
                    }
                    else if (TypeBalance == "AND_FX300")
                    {
                        // For this model a line too short for the 9-character field sets the
                        // reference to "0" instead of failing. Because "0" means not yet set, the
                        // next stable line becomes the reference, while a short later line
                        // compares as "0" and marks the reading unstable.
                        if ((refVazn == "0") && (line.Substring(0, 2) == "ST"))
                        {
                            try
                            {
                                refVazn = line.Substring(4, 9);
                            }
                            catch
                            {
                                refVazn = "0";
                            }
                        }
                        else if ((refVazn != "0") && (line.Substring(0, 2) == "ST"))
                        {
                            try
                            {
                                vazn = line.Substring(4, 9);
                            }
                            catch
                            {
                                vazn = "0";
                            }
                            if (refVazn != vazn)
                            {
                                isStable = false;
                            }
                        }
                    }
                    else if (TypeBalance == "AND_GF")
                    {
                        if ((refVazn == "0") && (line.Substring(0, 2) == "ST"))
                        {
                            refVazn = line.Substring(4, 8);
                        }
                        else if ((refVazn != "0") && (line.Substring(0, 2) == "ST"))
                        {
                            vazn = line.Substring(4, 8);
                            if (refVazn != vazn)
                            {
                                isStable = false;
                            }
                        }
                    }
                    else if (TypeBalance == "VIBRA")
                    {
                        // VIBRA lines mark stability with "S" at index 11 and carry the weight in
                        // characters 1 to 7. A shorter line throws, and the catch marks the whole
                        // read unstable.
                        if ((refVazn == "0") && (line.Substring(11, 1) == "S"))
                        {
                            refVazn = line.Substring(1, 7);
                        }
                        else if ((refVazn != "0") && (line.Substring(11, 1) == "S"))
                        {
                            vazn = line.Substring(1, 7);
                            if (refVazn != vazn)
                            {
                                isStable = false;
                            }
                        }
                    }
                    readCount++;
                }
            }
            catch
            {
                isStable = false;
            }
            // Every read error is handled by the try above, so the port is closed on both the
            // success and failure paths.
            port.Close();
            if (isStable)
            {
                result = refVazn;
            }
            else
            {
                result = "0";
            }
            return result;
        }

        /// <summary>
        /// Diagnostic read: opens the scale port with the same settings as _f_getVaznTarazoo and
        /// reads one raw line. If the read fails, for instance on the 2-second timeout, it returns
        /// the exception message instead.
        /// </summary>
        public string _f_getVaznTarazooTest(string TypeBalance)
        {
            string myvalue = "NULL";
            SerialPort _myPort = new SerialPort
            {
                PortName = Program.MyTarazzooComPort,
                BaudRate = 2400,
                StopBits = StopBits.One,
                Parity = Parity.Even,
                ReadTimeout = 2000
            };
            if ((TypeBalance == "AND_GF") || (TypeBalance == "AND_FX300"))
                _myPort.DataBits = 7;
            else
                _myPort.DataBits = 8;
            _myPort.Open();
            try
            {
                myvalue = _myPort.ReadLine();
            }
            catch (Exception exception)
            {
                myvalue = exception.Message;
            }
            _myPort.Close();
            return myvalue;
        }

        /// <summary>
        /// Prints report template FName filled from Ds. PrinterName is set from
        /// Program.MyBarcodePrn only when isPrnName is true. ViewPrn adds an on-screen preview, and
        /// the report is printed either way with the print dialog turned off.
        /// </summary>
        public void _f_PrintBarcodeStimul(string FName, System.Data.DataSet Ds, bool ViewPrn, bool isPrnName)
        {
            Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
            stiReport.Load(FName);
            stiReport.RegData(Ds);
            if (isPrnName)
                stiReport.PrinterSettings.PrinterName = Program.MyBarcodePrn;
            // Render comes after the data is registered, the data sources are cleared and the
            // dictionary is synchronized. Show and Print then work on that rendered report.
            stiReport.DataSources.Clear();
            stiReport.Dictionary.Synchronize();
            stiReport.Render();
            stiReport.PrinterSettings.ShowDialog = false;
            if (ViewPrn)
                stiReport.Show();
            stiReport.Print();
        }

        /// <summary>
        /// Sends one message through SMTP on the given port and credentials, with SSL always
        /// enabled and a 1,000,000 ms timeout. A file is attached only when FileNameAttach is not
        /// the empty string. Any failure, from address parsing to sending, is shown in a message
        /// box and returns false, so true means Send returned without error.
        /// </summary>
        public bool _a_G_SendEmail(string smtpUrl, int smtpPort, string smtpUsername, string smtpPassword, string EmailAddressSender, string EmailTo, string EmailSubject, string EmailBody, string FileNameAttach)
        {
            bool isSent = true;
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    SmtpClient client = new SmtpClient(smtpUrl)
                    {
                        Port = smtpPort,
                        EnableSsl = true,
                        Timeout = 1000000
                    };
                    message.From = new MailAddress(EmailAddressSender);
                    message.To.Add(EmailTo);
                    message.Subject =  EmailSubject;
                    message.Body = EmailBody;
                    if (FileNameAttach != "")
                    {
                        Attachment item = new Attachment(FileNameAttach);
                        message.Attachments.Add(item);
                    }
                    client.Credentials = new NetworkCredential(smtpUsername, smtpPassword);
                    client.Send(message);
                    message.Dispose();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                isSent = false;
            }
            return isSent;
        }

        /// <summary>
        /// Maps indexes 0 to 5 to type text in the spellings that
        /// _a_P_ConvertEnglish2PersianTypeFactor returns for Entry, Departure, TBuy, TSell, Buy and
        /// Sell. Any other index gives an empty string.
        /// </summary>
        public string _a_G_TypeFactorIndexToString(int IndexFactor)
        {
            string typeSanad = "";
            switch (IndexFactor)
            {
                case 0:
                    typeSanad = "دريافت";
                    break;

                case 1:
                    typeSanad = "پرداخت";
                    break;

                case 2:
                    typeSanad = "خريد";
                    break;

                case 3:
                    typeSanad = "فروش";
                    break;

                case 4:
                    typeSanad = "پولي خريد";
                    break;

                case 5:
                    typeSanad = "پولي فروش";
                    break;
            }
            return typeSanad;
        }

        /// <summary>
        /// Gzip-compresses each file in the folder into a sibling with ".zip" appended, so data.bak
        /// gives data.bak.zip; hidden files and names ending in ".zip" are skipped. The file list
        /// is read once before the loop, so archives made here are not picked up again. The first
        /// error stops the loop and returns false, leaving files already done in place. The gzip
        /// output is what _a_G_UNZIP_FILE reads back, not a ZipFile archive.
        /// </summary>
        public bool _a_G_ZipFiles(DirectoryInfo directorySelected)
        {
            try
            {
                foreach (FileInfo info in directorySelected.GetFiles())
                {
                    // The source is opened before the hidden and extension test, so even a file
                    // that would be skipped must be readable, or the whole call returns false.
                    using (FileStream source = info.OpenRead())
                    {
                        if (!(((File.GetAttributes(info.FullName) & FileAttributes.Hidden) == FileAttributes.Hidden) | (info.Extension == ".zip")))
                        {
                            using (FileStream target = File.Create(info.FullName + ".zip"))
                            {
                                using (GZipStream gzip = new GZipStream(target, CompressionMode.Compress))
                                {
                                    source.CopyTo(gzip);
                                }
                            }
                            // The logged size is read from the file just written.
                            FileInfo zipInfo = new FileInfo(info.FullName + ".zip");
                            Console.WriteLine("Compressed " + info.Name + " from " + info.Length.ToString() + " to " + zipInfo.Length.ToString() + " bytes.");
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gzip-compresses one file into the same folder, replacing the last four characters of its
        /// name with ".zip", so data.bak gives data.zip. myFileZip is set only when compression
        /// ran: a hidden or ".zip" file returns true and leaves it unchanged. Errors show a message
        /// box and return false.
        /// </summary>
        public bool _a_G_ZipFile(FileInfo FileToCompress, ref FileInfo myFileZip)
        {
            string fullName = FileToCompress.Directory.FullName;
            try
            {
                using (FileStream source = FileToCompress.OpenRead())
                {
                    if (!(((File.GetAttributes(FileToCompress.FullName) & FileAttributes.Hidden) == FileAttributes.Hidden) | (FileToCompress.Extension == ".zip")))
                    {
                        using (FileStream target = File.Create(FileToCompress.FullName.Substring(0, FileToCompress.FullName.Length - 4) + ".zip"))
                        {
                            using (GZipStream gzip = new GZipStream(target, CompressionMode.Compress))
                            {
                                source.CopyTo(gzip);
                            }
                        }
                        FileInfo zipInfo = new FileInfo(fullName + Path.DirectorySeparatorChar + FileToCompress.Name.Substring(0, FileToCompress.Name.Length - 4) + ".zip");
                        Console.WriteLine("Compressed " + FileToCompress.Name + " from " + FileToCompress.Length.ToString() + " to " + zipInfo.Length.ToString() + " bytes.");
                        myFileZip = zipInfo;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs one file into a zip archive next to it. The file is copied into a staging folder
        /// named after the file minus its last four characters, that folder is zipped to the same
        /// name plus ".zip", and the folder is then deleted. Example: dir\data.bak is staged in
        /// dir\data and archived as dir\data.zip. Paths are joined with a backslash.
        /// </summary>
        public bool _a_G_Zip(FileInfo PathFile, ref string ZipFileName)
        {
            string directoryName = PathFile.DirectoryName;
            string path = directoryName + @"\" + PathFile.Name.Substring(0, PathFile.Name.Length - 4);
            // An existing folder at the staging path is removed first, so the archive holds only
            // this file.
            if (Directory.Exists(path))
            {
                File.Delete(new FileInfo(path).FullName + @"\" + PathFile.Name);
                Directory.Delete(path, true);
            }
            // Errors creating the folder or copying are swallowed. ZipFileName is assigned only
            // after the copy succeeds, so on failure it keeps the caller's value for the steps
            // below.
            try
            {
                Directory.CreateDirectory(path);
                PathFile.CopyTo(path + @"\" + PathFile.Name);
                ZipFileName = directoryName + @"\" + PathFile.Name.Substring(0, PathFile.Name.Length - 4) + ".zip";
            }
            catch
            {
            }
            // ZipFile.CreateFromDirectory fails when the destination already exists, so any
            // archive already at that name is deleted first.
            if (File.Exists(ZipFileName))
            {
                File.Delete(ZipFileName);
            }
            try
            {
                // The archive is built from the staging folder's contents, so the file sits at the
                // archive's root under its own name.
                ZipFile.CreateFromDirectory(path, ZipFileName);
                // The staging folder is removed only after a successful archive. If
                // CreateFromDirectory throws, the folder stays until the next call clears it at
                // the start.
                if (Directory.Exists(path))
                {
                    File.Delete(new FileInfo(path).FullName + @"\" + PathFile.Name);
                    Directory.Delete(path, true);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Extracts a zip archive into a folder whose path is the archive path with its last three
        /// characters replaced by "bak", so dir\data.zip extracts into a folder named dir\data.bak.
        /// UnzipPathFile is set to that path before extraction, even if extraction then fails.
        /// </summary>
        public bool _a_G_UnZip(FileInfo PathFile, ref FileInfo UnzipPathFile)
        {
            UnzipPathFile = new FileInfo(PathFile.FullName.Substring(0, PathFile.FullName.Length - 3) + "bak");
            try
            {
                ZipFile.ExtractToDirectory(PathFile.FullName, UnzipPathFile.FullName);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gzip-decompresses a file to its path with the last extension, dot included, removed, so
        /// data.bak.zip becomes data.bak; File.Create overwrites any file already there.
        /// myFileUnZip receives the output FileStream. Errors show a message box and return false.
        /// </summary>
        public bool _a_G_UNZIP_FILE(FileInfo FileToDeCompress, ref FileStream myFileUnZip)
        {
            try
            {
                using (FileStream source = FileToDeCompress.OpenRead())
                {
                    string fullName = FileToDeCompress.FullName;
                    string targetName = fullName.Remove(fullName.Length - FileToDeCompress.Extension.Length);
                    using (FileStream target = File.Create(targetName))
                    {
                        using (GZipStream gzip = new GZipStream(source, CompressionMode.Decompress))
                        {
                            gzip.CopyTo(target);
                            Console.WriteLine("Decompressed: " + FileToDeCompress.Name);
                            myFileUnZip = target;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first LToken characters of the SHA-256 hex hash of 32 random bytes encoded
        /// as Base64. The hash is 64 lowercase hex characters, so LToken must be from 0 to 64 or
        /// Substring throws. Example: LToken 16 gives 16 hex characters.
        /// </summary>
        public string _a_G_GetHashToken(int LToken)
        {
            byte[] randomBytes = new byte[32];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(randomBytes);
            }
            return _f_getComputeSha256Hash(Convert.ToBase64String(randomBytes)).Substring(0, LToken);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of rawData with SHA-256 and writes each of the 32 bytes as two
        /// lowercase hex digits, giving a 64-character string.
        /// </summary>
        private static string _f_getComputeSha256Hash(string rawData)
        {
            byte[] buffer;
            using (SHA256 sha = SHA256.Create())
            {
                buffer = sha.ComputeHash(Encoding.UTF8.GetBytes(rawData));
            }
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString();
        }
    }
}
