/*
 * Keeps the lines of one voucher in memory and turns them into ledger rows and SQL inserts. Each
 * instance owns a tallaVel dataset with three tables: invoice lines (_dtRizFac), a signed display
 * copy of the same lines (_dtRiz4Grid) and ledger rows (_dtRizTaf). Lines are added, updated and
 * deleted in both line tables at the same index, so the two stay in parallel order. _a_G_SetFactor
 * then reads the invoice lines and the voucher fields set through the properties. It fills
 * _dtRizTaf with one header row plus one row per distinct num_hesab2 entry, and stores the debit
 * and credit totals that the private builders put into the snd, riz_kala and riz_tafzil statements
 * run through _o_cmd.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;

namespace WelriBex.AriaSnd.Insert
{
   /// <summary>
   /// The voucher type in _noeSanad decides which operations are shown negated in the grid, so it
   /// should be set through _a_P_NoeSnd before lines are added. The header and ledger fields must
   /// be set before _a_G_SetFactor, which copies them into the rows.
   /// </summary>
   public class AriaSndIns
   {
      // دستگاه تراکنش
      public enum _a_En_myTrans
      {
         INS, UP, DEL
      }

      // ساختار های داده ای دستگاه
      private string _noeSanad = "دریافت";
      /// <summary>
      /// The dataset and all the voucher fields below belong to each instance, so instances do not
      /// share tables or values.
      /// </summary>
      tallaVel _o_ds;

      // کلاس های دستگاه
      private AriaSql _o_cmd;
      /// <summary>
      /// _o_format supplies _a_gToleReshteAdadi, used throughout as a nonzero gate before each
      /// Convert.ToDecimal, and _a_g_DeleteKama, applied to gheimat, ojrat and mablagh.
      /// </summary>
      private AriaFormat _o_format = new AriaFormat();
      /// <summary>
      /// _o_mohaseb copies caller tables into the dataset tables and prefills the entry array in
      /// _f_getShoHesabsFactor.
      /// </summary>
      private BelvaTro _o_mohaseb = new BelvaTro();
      /// <summary>
      /// _o_date supplies the time and date strings stamped on ledger rows and in the SQL inserts.
      /// </summary>
      private AriaDate _o_date = new AriaDate();

      // متغیر های عمومی در سند
      string _numSnd;
      string _sharhSnd;
      string _MadrakSnd;
      string _NamSnd;
      /// <summary>
      /// _DateSnd goes only into snd.date_snd; riz_kala and riz_tafzil rows take their dates from
      /// the lines instead.
      /// </summary>
      string _DateSnd;
      /// <summary>
      /// _f_SetTafzilSnd overwrites this with num_hesab1 of the first line, and that value goes
      /// into snd and into every riz_kala row.
      /// </summary>
      string _numTaf;
      /// <summary>
      /// _pelastic and _sang appear only on the header ledger row and in snd. _f_InsertSnd calls
      /// Trim on them, so they must be non-null before it runs.
      /// </summary>
      string _pelastic;
      string _sang;
      /// <summary>
      /// _f_SetTafzilSnd recomputes the four totals and splits the header row's sums into sides, so
      /// at most one value of each Bed/Bes pair is nonzero.
      /// </summary>
      decimal _tMoneyBed;
      decimal _tMoneyBes;
      decimal _tGoldBed;
      decimal _tGoldBes;

      /// <summary>
      /// Each construction starts a fresh dataset for this instance.
      /// </summary>
      public AriaSndIns()
      {
         _o_ds = new tallaVel();
      }

      #region < -== Public Randpings ==- >
      /// <summary>
      /// Only "دریافت", the default, and "پرداخت" are recognised by the grid signing; any other
      /// value skips the signing branches.
      /// </summary>
      public string _a_P_NoeSnd
      {
         get { return _noeSanad; }
         set { _noeSanad = value; }
      }

      /// <summary>
      /// The invoice line table read by _a_G_SetFactor and by the riz_kala insert.
      /// </summary>
      public DataTable _a_P_myRizFactor
      {
         get { return _o_ds._dtRizFac; }
      }


      /// <summary>
      /// The display grid, whose columns 6, 7 and 9 (vazn, vazn_mabna, mablagh) may hold negated
      /// values.
      /// </summary>
      public DataTable _a_P_myGrid4Riz
      {
         get { return _o_ds._dtRiz4Grid; }
      }

      /// <summary>
      /// Written as num_snd on every ledger row and in all three inserts.
      /// </summary>
      public string _a_P_NumSnd
      {
         get { return _numSnd; }
         set { _numSnd = value; }
      }

      public string _a_P_SharhSnd
      {
         get { return _sharhSnd; }
         set { _sharhSnd = value; }
      }

      /// <summary>
      /// Joined with two spaces before the description on ledger rows: madrak "M1" and sharh "note"
      /// give "M1  note" on the header row.
      /// </summary>
      public string _a_P_Madrak
      {
         get { return _MadrakSnd; }
         set { _MadrakSnd = value; }
      }

      /// <summary>
      /// Appears only in the description of counter rows, between madrak and sharh, not on the
      /// header row.
      /// </summary>
      public string _a_P_NameHesab
      {
         get { return _NamSnd; }
         set { _NamSnd = value; }
      }

      public string _a_P_DateSnd
      {
         get { return _DateSnd; }
         set { _DateSnd = value; }
      }

      /// <summary>
      /// _f_SetTafzilSnd overwrites this, so a value set here before _a_G_SetFactor does not
      /// survive it.
      /// </summary>
      public string _a_P_numTaf
      {
         get { return _numTaf; }
         set { _numTaf = value; }
      }

      public string _a_P_VznPlastic
      {
         get { return _pelastic; }
         set { _pelastic = value; }
      }

      public string _a_P_VznSang
      {
         get { return _sang; }
         set { _sang = value; }
      }
      #endregion < -== Public Randpings ==- >


      #region < -== Public Mathods ==- >
      // با شیوه جدول بندی محاسبه گرید و سند اجرا می شود
      public void _a_G_setToTableData(System.Data.DataTable _dtGrid,
                                   System.Data.DataTable _dtRiz)
      {
         // The grid and invoice tables are loaded from the caller's tables by BelvaTro. They
         // must arrive in the same row order, or later index-based updates and deletes will touch
         // mismatched lines.
         _o_mohaseb._a_G_setTables(_o_ds._dtRiz4Grid, _dtGrid);
         _o_mohaseb._a_G_setTables(_o_ds._dtRizFac, _dtRiz);
      }

      /// <summary>
      /// Appends one line to both tables and returns the grid table. Every argument is trimmed
      /// except onv_kala and sharh_kala, which keep their spacing. gheimat, ojrat and mablagh pass
      /// through _a_g_DeleteKama in the invoice row only, so the grid keeps the text as given. Any
      /// other null argument throws at its Trim call before either row is added.
      /// </summary>
      public DataTable _a_G_AddRizFacToDataTable(
         string radif,
         string num_kala,
         string onv_kala,
         string sharh_kala,
         string num_hesab1,
         string num_hesab2,
         string nam_hesab1,
         string nam_hesab2,
         string date_snd,
         string date_snd2,
         string time_snd,
         string gheimat,
         string noe_amaliat,
         string noe_amaliat_cod,
         string ayar,
         string tedad,
         string vazn,
         string vazn_mabna,
         string ojrat,
         string mablagh,
         string pelastik,
         string sang,
         string num_snd,
         string num_factor,
         string sharh_snd)
      {
         // Columns are filled by position, so the argument order must match the 25-column
         // _dtRizFac layout, index 0 radif through 24 sharh_snd.
         DataRow _dr = _o_ds._dtRizFac.New_dtRizFacRow();

         _dr[0] = radif.Trim();
         _dr[1] = num_kala.Trim();
         _dr[2] = onv_kala;
         _dr[3] = sharh_kala;
         _dr[4] = num_hesab1.Trim();
         _dr[5] = num_hesab2.Trim();
         _dr[6] = nam_hesab1.Trim();
         _dr[7] = nam_hesab2.Trim();
         _dr[8] = date_snd.Trim();
         _dr[9] = date_snd2.Trim();
         _dr[10] = time_snd.Trim();
         _dr[11] = _o_format._a_g_DeleteKama(gheimat.Trim());
         _dr[12] = noe_amaliat.Trim();
         _dr[13] = noe_amaliat_cod.Trim();
         _dr[14] = ayar.Trim();
         _dr[15] = tedad.Trim();
         _dr[16] = vazn.Trim();
         _dr[17] = vazn_mabna.Trim();
         _dr[18] = _o_format._a_g_DeleteKama(ojrat.Trim());
         _dr[19] = _o_format._a_g_DeleteKama(mablagh.Trim());
         _dr[20] = pelastik.Trim();
         _dr[21] = sang.Trim();
         _dr[22] = num_snd.Trim();
         _dr[23] = num_factor.Trim();
         _dr[24] = sharh_snd.Trim();

         _o_ds._dtRizFac.Rows.Add(_dr);

         /////////////////// Add for Grid \\\\\\\\\\\\\\\\\\\
         DataRow _drGrd = _o_ds._dtRiz4Grid.New_dtRiz4GridRow();

         // The grid row keeps ten of the fields, and columns 6, 7 and 9 get the direction sign.
         _drGrd[0] = radif.Trim();
         _drGrd[1] = onv_kala;
         _drGrd[2] = nam_hesab2.Trim();
         _drGrd[3] = noe_amaliat.Trim();
         _drGrd[4] = ayar.Trim();
         _drGrd[5] = tedad.Trim();

         // Lines whose operation runs against the voucher type are shown negated. Example: with
         // _noeSanad "دریافت", noe_amaliat "فروش", vazn "12", vazn_mabna "11" and mablagh "500",
         // the grid gets "-12", "-11" and "-500". A "خرید" line keeps the values as given.
         if (_noeSanad == "دریافت")
         {
            // Only vazn is tested, yet both vazn and vazn_mabna are negated, so vazn_mabna must
            // parse as a decimal whenever vazn passes the test.
            if ((noe_amaliat.Trim() == "پرداخت" ||
               noe_amaliat.Trim() == "فروش" ||
               noe_amaliat.Trim() == "پولی کردن فروش") &&
               _o_format._a_gToleReshteAdadi(vazn) != 0)
            {
               _drGrd[6] = System.Convert.ToString(System.Convert.ToDecimal(vazn.Trim()) * -1);
               _drGrd[7] = System.Convert.ToString(System.Convert.ToDecimal(vazn_mabna.Trim()) * -1);
            }
            else
            {
               _drGrd[6] = vazn.Trim();
               _drGrd[7] = vazn_mabna.Trim();
            }
            _drGrd[8] = ojrat.Trim();

            // mablagh is tested and negated on its own, so a line can show a signed amount next to
            // an unsigned vazn when vazn fails the test.
            if ((noe_amaliat.Trim() == "پرداخت" ||
                noe_amaliat.Trim() == "فروش" ||
                noe_amaliat.Trim() == "پولی کردن فروش") &&
                _o_format._a_gToleReshteAdadi(mablagh) != 0)
               _drGrd[9] = System.Convert.ToString(System.Convert.ToDecimal(mablagh.Trim()) * -1);
            else
               _drGrd[9] = mablagh.Trim();
         }
         else if (_noeSanad == "پرداخت")
         {
            // Same shape as the branch above, but for a "پرداخت" voucher it negates lines with
            // "دریافت", "خرید" or "پولی کردن خرید".
            if ((noe_amaliat.Trim() == "دریافت" ||
               noe_amaliat.Trim() == "خرید" ||
               noe_amaliat.Trim() == "پولی کردن خرید") &&
               _o_format._a_gToleReshteAdadi(vazn) != 0)
            {
               _drGrd[6] = System.Convert.ToString(System.Convert.ToDecimal(vazn.Trim()) * -1);
               _drGrd[7] = System.Convert.ToString(System.Convert.ToDecimal(vazn_mabna.Trim()) * -1);
            }
            else
            {
               _drGrd[6] = vazn.Trim();
               _drGrd[7] = vazn_mabna.Trim();
            }
            _drGrd[8] = ojrat.Trim();

            if ((noe_amaliat.Trim() == "دریافت" ||
               noe_amaliat.Trim() == "خرید" ||
               noe_amaliat.Trim() == "پولی کردن خرید") &&
               _o_format._a_gToleReshteAdadi(mablagh) != 0)
               _drGrd[9] = System.Convert.ToString(System.Convert.ToDecimal(mablagh.Trim()) * -1);
            else
               _drGrd[9] = mablagh.Trim();
         }

         _o_ds._dtRiz4Grid.Rows.Add(_drGrd);
         // برگشت جدول دیتا گرید
         return _o_ds._dtRiz4Grid;
      }

      /// <summary>
      /// Lists the distinct num_hesab2 values (column 5) of the lines in first-seen order.
      /// "120000000" goes in slot 0 when some line has num_kala of at least 3000 and a nonzero
      /// mablagh. The array has one slot more than there are lines, enough for every distinct value
      /// plus that entry. Slots holding "0" count as free here and mark the end of the list in
      /// _f_SetTafzilSnd. Example with free slots at "0": lines "A", "B", "A", one of them with
      /// num_kala 3100 and mablagh 500, give ["120000000", "A", "B", "0"].
      /// </summary>
      private string[] _f_getShoHesabsFactor(DataTable myRizTable)
      {
         bool continueRadif = true;
         string[] myTarrefs = new string[myRizTable.Rows.Count + 1];
         myTarrefs = _o_mohaseb._a_G_SetDefaultValueArray(myTarrefs);

         for (int l_ref = 0; l_ref < myRizTable.Rows.Count; l_ref++)
         {
            // int.Parse throws FormatException if num_kala is not an integer, so every line needs
            // a numeric column 1 before _a_G_SetFactor runs.
            if ((int.Parse(myRizTable.Rows[l_ref][1].ToString().Trim()) >= 3000))
               if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[l_ref][19].ToString().Trim()) != 0)
               {
                  if (myRizTable.Rows[l_ref][19].ToString().Trim() != "0")
                  {
                     myTarrefs[0] = "120000000";
                  }
               }
         }

         for (int As_cal = 0; As_cal < myRizTable.Rows.Count; As_cal++)
         {
            continueRadif = true;

            // A value already present, including the "120000000" set above, is not added again.
            for (int xAs_cal = 0; xAs_cal < myTarrefs.Length; xAs_cal++)
               if (myRizTable.Rows[As_cal][5].ToString().Trim() == myTarrefs[xAs_cal].Trim())
                  continueRadif = false;

            if (continueRadif)
            {
               // The value goes into the first free slot only; the break keeps it from filling the
               // remaining free slots.
               for (int x = 0; x < myTarrefs.Length; x++)
                  if (myTarrefs[x].Trim() == "0")
                  {
                     myTarrefs[x] = myRizTable.Rows[As_cal][5].ToString();
                     break;
                  }
            }
         }
         return myTarrefs;
      }
      /// <summary>
      /// Rebuilds _dtRizTaf from the given lines and sets _numTaf and the four totals. The header
      /// row carries the net of all lines against num_hesab1 of the first line. Each counter row
      /// carries the opposite side for one entry from _f_getShoHesabsFactor. _goldQ sums vazn_mabna
      /// (column 17) and _moneyQ sums mablagh (column 19). Lines with a code other than "0" to "5"
      /// in column 13 are ignored in both passes.
      /// </summary>
      private void _f_SetTafzilSnd(DataTable myRizTable)
      {
         // Clearing first makes a repeated call replace the rows instead of stacking a second set.
         if (_o_ds._dtRizTaf.Rows.Count != 0)
            _o_ds._dtRizTaf.Clear();

         decimal _moneyQ = 0;
         decimal _goldQ = 0;
         // The Rows[0] read below needs at least one line; an empty table throws
         // IndexOutOfRangeException.
         string _c_num = "NULL";
         //============================
         _c_num = myRizTable.Rows[0][4].ToString().Trim();
         _numTaf = _c_num;
         //============================
         // فروش
         //============================
         for (int i = 0; myRizTable.Rows.Count > i; i++)
         {
            // فروش
            if (myRizTable.Rows[i][13].ToString().Trim() == "0" ||
                myRizTable.Rows[i][13].ToString().Trim() == "2" ||
                myRizTable.Rows[i][13].ToString().Trim() == "4")
            {
               // Codes "0", "2" and "4" reduce both sums and "1", "3" and "5" increase them; the
               // counter rows below use the reverse signs.
               if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][17].ToString().Trim()) != 0)
                  _goldQ -= Convert.ToDecimal(myRizTable.Rows[i][17].ToString().Trim());
               if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                  _moneyQ -= Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
            }

            // خرید
            if (myRizTable.Rows[i][13].ToString().Trim() == "1" ||
                myRizTable.Rows[i][13].ToString().Trim() == "3" ||
                myRizTable.Rows[i][13].ToString().Trim() == "5")
            {
               if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][17].ToString().Trim()) != 0)
                  _goldQ += Convert.ToDecimal(myRizTable.Rows[i][17].ToString().Trim());
               if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                  _moneyQ += Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
            }
         }

         // Resetting the totals keeps values from an earlier call from carrying over.
         _tMoneyBed = 0;
         _tMoneyBes = 0;
         _tGoldBed = 0;
         _tGoldBes = 0;

         // A positive sum goes to the debit side and anything else to the credit side, negated, so
         // zero leaves both at zero. Example: _goldQ -6 gives _tGoldBed 0 and _tGoldBes 6.
         if (_goldQ > 0)
            _tGoldBed = _goldQ;
         else _tGoldBes = _goldQ * -1;

         if (_moneyQ > 0)
            _tMoneyBed = _moneyQ;
         else _tMoneyBes = _moneyQ * -1;


         // Header row: gold in columns 5/6 and money in 7/8 as debit/credit. Example: lines (code
         // "0", vazn_mabna 10, mablagh 1000) and (code "1", 4, 300) give _goldQ -6 and _moneyQ
         // -700, so columns 5 to 8 read "0", "6", "0", "700".
         DataRow _drTaf = _o_ds._dtRizTaf.New_dtRizTafRow();
         _drTaf[0] = _numSnd;
         _drTaf[1] = myRizTable.Rows[0][8].ToString().Trim();
         _drTaf[2] = _c_num.Trim();
         _drTaf[3] = _f_GetTime();
         _drTaf[4] = (_MadrakSnd + "  " + _sharhSnd);
         if (_goldQ >= 0)
         {
            _drTaf[5] = _goldQ.ToString();
            _drTaf[6] = ("0");
         }
         else
         {
            _drTaf[5] = ("0");
            _drTaf[6] = Convert.ToString(_goldQ * -1);
         }
         if (_moneyQ >= 0)
         {
            _drTaf[7] = _moneyQ.ToString();
            _drTaf[8] = ("0");
         }
         else
         {
            _drTaf[7] = ("0");
            _drTaf[8] = Convert.ToString(_moneyQ * -1);
         }
         _drTaf[9] = ("0");
         _drTaf[10] = ("0");
         _drTaf[11] = ("0");
         _drTaf[12] = ("0");
         _drTaf[13] = ("0");
         _drTaf[14] = ("0");
         _drTaf[15] = _pelastic;
         _drTaf[16] = _sang;
         _drTaf[17] = ("0");

         _o_ds._dtRizTaf.Rows.Add(_drTaf);
         // تا اخرین درج اطلاعات بر چسب
         string[] myTopTarrefs = new string[_o_ds._dtRizFac.Count + 1];
         // Counter entries come from _f_getShoHesabsFactor on the same lines.
         myTopTarrefs = _f_getShoHesabsFactor(myRizTable);

         // x_topTarreff stops at the first "0" slot, or at the array length if none is free, and
         // is the number of counter rows written.
         int x_topTarreff = 0;
         for (x_topTarreff = 0; x_topTarreff < myTopTarrefs.Length; x_topTarreff++)
         {
            if (myTopTarrefs[x_topTarreff] == "0")
            {
               break;
            }
         }

         // Each entry starts its sums from zero. Lines whose num_hesab2 matches the entry post
         // their gold there, and their money too unless num_kala is 3000 or more; the money of
         // those lines goes on the "120000000" row instead. Example: a code "0" line with
         // num_hesab2 "B", num_kala 3500, vazn_mabna 2 and mablagh 900 gives row B gold 2 and
         // money 0, and row "120000000" money 900.
         for (int t = 0; t < x_topTarreff; t++)
         {
            _moneyQ = 0;
            _goldQ = 0;
            for (int i = 0; myRizTable.Rows.Count > i; i++)
            {
               // شماره حساب بر چسب با شماره حساب سطر مورد نظر مازرگانی برابری داشته باشد
               if (myRizTable.Rows[i][5].ToString().Trim() == myTopTarrefs[t])
               {
                  // فروش
                  if (myRizTable.Rows[i][13].ToString().Trim() == "0" ||
                      myRizTable.Rows[i][13].ToString().Trim() == "2" ||
                     myRizTable.Rows[i][13].ToString().Trim() == "4")
                  {
                     // A line whose num_hesab2 is itself "120000000" posts its money here whatever
                     // its num_kala. The branch below runs only when the entry does not match, so
                     // such a line is counted once.
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][17].ToString().Trim()) != 0)
                        _goldQ += Convert.ToDecimal(myRizTable.Rows[i][17].ToString().Trim());
                     // مبالغ عادی بر چسب را پردازش و به مبالغ گرد شده بر چسب اضافه و کم کن
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                        if (int.Parse(myRizTable.Rows[i][1].ToString().Trim()) < 3000 || myRizTable.Rows[i][5].ToString().Trim() == "120000000")
                           _moneyQ += Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
                  }

                  // خرید
                  if (myRizTable.Rows[i][13].ToString().Trim() == "1" ||
                      myRizTable.Rows[i][13].ToString().Trim() == "3" ||
                     myRizTable.Rows[i][13].ToString().Trim() == "5")
                  {
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][17].ToString().Trim()) != 0)
                        _goldQ -= Convert.ToDecimal(myRizTable.Rows[i][17].ToString().Trim());
                     // مبالغ عادی بر چسب را پردازش و به مبالغ گرد شده بر چسب اضافه و کم کن
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                        if (int.Parse(myRizTable.Rows[i][1].ToString().Trim()) < 3000 || myRizTable.Rows[i][5].ToString().Trim() == "120000000")

                           _moneyQ -= Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
                  }
               }
               else if ("120000000" == myTopTarrefs[t])
               {
                  // فروش
                  if (myRizTable.Rows[i][13].ToString().Trim() == "0" ||
                      myRizTable.Rows[i][13].ToString().Trim() == "2" ||
                     myRizTable.Rows[i][13].ToString().Trim() == "4")
                  {
                     // مبالغ عادی بر چسب را پردازش و به مبالغ گرد شده بر چسب اضافه و کم کن
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                        if (int.Parse(myRizTable.Rows[i][1].ToString().Trim()) >= 3000)
                           _moneyQ += Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
                  }

                  // خرید
                  if (myRizTable.Rows[i][13].ToString().Trim() == "1" ||
                      myRizTable.Rows[i][13].ToString().Trim() == "3" ||
                     myRizTable.Rows[i][13].ToString().Trim() == "5")
                  {
                     // مبالغ عادی بر چسب را پردازش و به مبالغ گرد شده بر چسب اضافه و کم کن
                     if (_o_format._a_gToleReshteAdadi(myRizTable.Rows[i][19].ToString().Trim()) != 0)
                        if (int.Parse(myRizTable.Rows[i][1].ToString().Trim()) >= 3000)

                           _moneyQ -= Convert.ToDecimal(myRizTable.Rows[i][19].ToString().Trim());
                  }
               }
            }


            // Counter row: the entry itself is the account, and columns 15 to 17 stay "0", so
            // _pelastic and _sang appear only on the header row.
            DataRow _drTtaf = _o_ds._dtRizTaf.New_dtRizTafRow();
            _drTtaf[0] = _numSnd;
            _drTtaf[1] = myRizTable.Rows[0][8].ToString().Trim();
            _drTtaf[2] = myTopTarrefs[t].Trim();
            _drTtaf[3] = _f_GetTime();
            _drTtaf[4] = (_MadrakSnd + "  " + _NamSnd + "  " + _sharhSnd);

            if (_goldQ >= 0)
            {
               _drTtaf[5] = _goldQ.ToString();
               _drTtaf[6] = "0";
            }
            else
            {
               _drTtaf[5] = "0";
               _drTtaf[6] = Convert.ToString(_goldQ * -1);
            }
            if (_moneyQ >= 0)
            {
               _drTtaf[7] = _moneyQ.ToString();
               _drTtaf[8] = "0";
            }
            else
            {
               _drTtaf[7] = "0";
               _drTtaf[8] = Convert.ToString(_moneyQ * -1);
            }
            _drTtaf[9] = "0";
            _drTtaf[10] = "0";
            _drTtaf[11] = "0";
            _drTtaf[12] = "0";
            _drTtaf[13] = "0";
            _drTtaf[14] = "0";
            _drTtaf[15] = "0";
            _drTtaf[16] = "0";
            _drTtaf[17] = "0";

            _o_ds._dtRizTaf.Rows.Add(_drTtaf);
         }
      }

      /// <summary>
      /// The snd and riz_tafzil inserts read _dtRizTaf, _numTaf and the totals this sets, so it
      /// must run after the lines and voucher fields are in place and before those inserts.
      /// </summary>
      public void _a_G_SetFactor()
      {
         _f_SetTafzilSnd(_o_ds._dtRizFac);
      }

      /// <summary>
      /// myRow must index the same line in both tables, because the grid and the invoice rows are
      /// kept in parallel order. The grid copy here is signed by the same direction rule applied
      /// on add.
      /// </summary>
      public DataTable _a_G_UpdateRizFacToDataTable(
         string radif,
         string num_kala,
         string onv_kala,
         string sharh_kala,
         string num_hesab1,
         string num_hesab2,
         string nam_hesab1,
         string nam_hesab2,
         string date_snd,
         string date_snd2,
         string time_snd,
         string gheimat,
         string noe_amaliat,
         string noe_amaliat_cod,
         string ayar,
         string tedad,
         string vazn,
         string vazn_mabna,
         string ojrat,
         string mablagh,
         string pelastik,
         string sang,
         string num_snd,
         string num_factor,
         string sharh_snd,
         int myRow)
      {
         // If myRow is past the end of _dtRizFac, this first assignment throws and neither table
         // changes.
         _o_ds._dtRizFac.Rows[myRow][0] = radif.Trim();
         _o_ds._dtRizFac.Rows[myRow][1] = num_kala.Trim();
         _o_ds._dtRizFac.Rows[myRow][2] = onv_kala;
         _o_ds._dtRizFac.Rows[myRow][3] = sharh_kala;
         _o_ds._dtRizFac.Rows[myRow][4] = num_hesab1.Trim();
         _o_ds._dtRizFac.Rows[myRow][5] = num_hesab2.Trim();
         _o_ds._dtRizFac.Rows[myRow][6] = nam_hesab1.Trim();
         _o_ds._dtRizFac.Rows[myRow][7] = nam_hesab2.Trim();
         _o_ds._dtRizFac.Rows[myRow][8] = date_snd.Trim();
         _o_ds._dtRizFac.Rows[myRow][9] = date_snd2.Trim();
         _o_ds._dtRizFac.Rows[myRow][10] = time_snd.Trim();
         _o_ds._dtRizFac.Rows[myRow][11] = _o_format._a_g_DeleteKama(gheimat.Trim());
         _o_ds._dtRizFac.Rows[myRow][12] = noe_amaliat.Trim();
         _o_ds._dtRizFac.Rows[myRow][13] = noe_amaliat_cod.Trim();
         _o_ds._dtRizFac.Rows[myRow][14] = ayar.Trim();
         _o_ds._dtRizFac.Rows[myRow][15] = tedad.Trim();
         _o_ds._dtRizFac.Rows[myRow][16] = vazn.Trim();
         _o_ds._dtRizFac.Rows[myRow][17] = vazn_mabna.Trim();
         _o_ds._dtRizFac.Rows[myRow][18] = _o_format._a_g_DeleteKama(ojrat.Trim());
         _o_ds._dtRizFac.Rows[myRow][19] = _o_format._a_g_DeleteKama(mablagh.Trim());
         _o_ds._dtRizFac.Rows[myRow][20] = pelastik.Trim();
         _o_ds._dtRizFac.Rows[myRow][21] = sang.Trim();
         _o_ds._dtRizFac.Rows[myRow][22] = num_snd.Trim();
         _o_ds._dtRizFac.Rows[myRow][23] = num_factor.Trim();
         _o_ds._dtRizFac.Rows[myRow][24] = sharh_snd.Trim();

         _o_ds._dtRiz4Grid.Rows[myRow][0] = radif.Trim();
         _o_ds._dtRiz4Grid.Rows[myRow][1] = onv_kala;
         _o_ds._dtRiz4Grid.Rows[myRow][2] = nam_hesab2.Trim();
         _o_ds._dtRiz4Grid.Rows[myRow][3] = noe_amaliat.Trim();
         _o_ds._dtRiz4Grid.Rows[myRow][4] = ayar.Trim();
         _o_ds._dtRiz4Grid.Rows[myRow][5] = tedad.Trim();
         // vazn is the test for both columns 6 and 7, as on the add path, so vazn_mabna is negated
         // together with vazn.
         _o_ds._dtRiz4Grid.Rows[myRow][6] = _f_GridSign(noe_amaliat, vazn, vazn);
         _o_ds._dtRiz4Grid.Rows[myRow][7] = _f_GridSign(noe_amaliat, vazn, vazn_mabna);
         _o_ds._dtRiz4Grid.Rows[myRow][8] = ojrat.Trim();
         _o_ds._dtRiz4Grid.Rows[myRow][9] = _f_GridSign(noe_amaliat, mablagh, mablagh);

         return _o_ds._dtRiz4Grid;
      }

      public DataTable _a_G_DelRizFactor(int myRow)
      {
         // A negative index returns the grid unchanged.
         if (myRow >= 0)
         {
            // Both tables lose the row at the same index, so they stay parallel. Delete removes
            // rows in the Added state outright, and _a_G_setRadif renumbers the rest. Example:
            // deleting index 1 of three lines leaves radif "1" and "2".
            _o_ds._dtRizFac.Rows[myRow].Delete();
            _o_ds._dtRiz4Grid.Rows[myRow].Delete();
            _a_G_setRadif();
         }
         return _o_ds._dtRiz4Grid;
      }

      /// <summary>
      /// Signing rule used by updates, with the same operation lists as the add method; value is
      /// negated only when test passes _a_gToleReshteAdadi. Example: with _noeSanad "پرداخت", noe
      /// "خرید", a passing test and value "7", it returns "-7"; with noe "فروش" it returns "7".
      /// </summary>
      private string _f_GridSign(string noe_amaliat, string test, string value)
      {
         string noe = noe_amaliat.Trim();
         bool neg = (_noeSanad == "دریافت" && (noe == "پرداخت" || noe == "فروش" || noe == "پولی کردن فروش")) ||
                    (_noeSanad == "پرداخت" && (noe == "دریافت" || noe == "خرید" || noe == "پولی کردن خرید"));
         if (neg && _o_format._a_gToleReshteAdadi(test) != 0)
            return System.Convert.ToString(System.Convert.ToDecimal(value.Trim()) * -1);
         return value.Trim();
      }

      #region < -== registe instrumeants ==- >
      /// <summary>
      /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. "a'b"
      /// becomes "a''b"; null becomes an empty string.
      /// </summary>
      private static string _f_SqlText(string value)
      {
         return value == null ? "" : value.Replace("'", "''");
      }

      /// <summary>
      /// The count comes back as a string and is compared with "0". With no matching snd rows the
      /// method returns false without running the delete; otherwise it returns the result of
      /// Transaction.
      /// </summary>
      private bool _f_DeleteSnd(string myNumSnd)
      {
         if (_o_cmd.selectMax("SELECT COUNT(*) FROM snd WHERE num_snd='" + _f_SqlText(myNumSnd) + "'") != "0")
            return _o_cmd.Transaction("DELETE FROM snd WHERE num_snd='" + _f_SqlText(myNumSnd) + "'");
         else
            return false;
      }

      /// <summary>
      /// Writes the header into snd from the voucher fields and the totals set by _f_SetTafzilSnd.
      /// Money totals fill both the rial and the kol_rial pairs, gold fills the grm pair, and every
      /// other currency column gets '0'. time_snd is the time of the insert.
      /// </summary>
      private bool _f_InsertSnd()
      {
         string _SQLQ = "INSERT INTO snd(" +
            "num_snd," +
            "date_snd," +
            "num_taf," +
            "time_snd," +
            "sharh_snd," +
            "bed_rial_snd," +
            "bes_rial_snd," +
            "bed_grm_snd," +
            "bes_grm_snd," +
            "bed_dolar_snd," +
            "bes_dolar_snd," +
            "bed_derham_snd," +
            "bes_derham_snd," +
            "bed_euro_snd," +
            "bes_euro_snd," +
            "vazn_plastik," +
            "vazn_sang," +
            "num_etiket1," +
            "num_etiket2," +
            "marjoei_snd," +
            "status_snd," +
            "date2_snd," +
            "madrak," +
            "darsad_snd," +
            "bed_kol_rial," +
            "bes_kol_rial," +
            "bed_kol_dolar," +
            "bes_kol_dolar," +
            "bed_kol_derham," +
            "bes_kol_derham," +
            "bed_kol_euro," +
            "bes_kol_euro" +
            " ) VALUES " +
            "('" + _f_SqlText(_numSnd) + "'," +
            "'" + _f_SqlText(_DateSnd) + "'," +
            "'" + _f_SqlText(_numTaf) + "'," +
            "'" + _f_GetTime() + "'," +
            "'" + _f_SqlText(_sharhSnd) + "'," +
            "'" + _tMoneyBed.ToString() + "'," +
            "'" + _tMoneyBes.ToString() + "'," +
            "'" + _tGoldBed.ToString() + "'," +
            "'" + _tGoldBes.ToString() + "'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'" + _f_SqlText(_pelastic.Trim()) + "'," +
            "'" + _f_SqlText(_sang.Trim()) + "'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'" + _f_GetDateMila() + "'," +
            "'" + _f_SqlText(_MadrakSnd) + "'," +
            "'0'," +
            "'" + _tMoneyBed.ToString() + "'," +
            "'" + _tMoneyBes.ToString() + "'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'," +
            "'0'" +
            " )";

         return _o_cmd.Transaction(_SQLQ);
      }

      /// <summary>
      /// Writes one riz_kala row per invoice line. Numeric fields that _a_gToleReshteAdadi reports
      /// as 0 are written as "0". time_riz and date2_riz come from the clock, not from the line's
      /// time_snd or date_snd2.
      /// </summary>
      private bool _f_InsertRizKala()
      {
         int i = 0;
         string _SQLT = "";
         for (i = 0; i < _o_ds._dtRizFac.Count; i++)
         {
            string _c_NumKala = _o_ds._dtRizFac[i][1].ToString();
            string _c_SharhRiz = _o_ds._dtRizFac[i][3].ToString();
            string _c_NumTaf2 = _o_ds._dtRizFac[i][5].ToString();
            string _c_DateRiz = _o_ds._dtRizFac[i][8].ToString();
            string _c_DateRiz2 = _f_GetDateMila();
            string _c_TimeRiz = _f_GetTime();
            string _c_GheimatRiz = _o_ds._dtRizFac[i][11].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_GheimatRiz) == 0)
               _c_GheimatRiz = "0";
            // By position in the VALUES list, column 13 lands in noe_riz, while num_azmayesh
            // receives '0'.
            string _c_num_azmayesh = _o_ds._dtRizFac[i][13].ToString();
            string _c_TedadRiz = _o_ds._dtRizFac[i][15].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_TedadRiz) == 0)
               _c_TedadRiz = "0";
            string _c_VaznRiz = _o_ds._dtRizFac[i][16].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_VaznRiz) == 0)
               _c_VaznRiz = "0";
            string _c_Ayar = _o_ds._dtRizFac[i][14].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_Ayar) == 0)
               _c_Ayar = "0";
            string _c_VaznMabna = _o_ds._dtRizFac[i][17].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_VaznMabna) == 0)
               _c_VaznMabna = "0";
            string _c_FeeD = _o_ds._dtRizFac[i][18].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_FeeD) == 0)
               _c_FeeD = "0";
            string _c_TotalD = _o_ds._dtRizFac[i][19].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_TotalD) == 0)
               _c_TotalD = "0";
            string _c_RadifD = _o_ds._dtRizFac[i][0].ToString();
            if (_o_format._a_gToleReshteAdadi(_c_RadifD) == 0)
               _c_RadifD = "0";
            // _c_TimeRiz was just set from _f_GetTime, so this repeats the call only if it
            // returned an empty string.
            if (_c_TimeRiz.Length == 0)
               _c_TimeRiz = _f_GetTime();

            _SQLT = "INSERT INTO riz_kala(" +
               "num_snd," +
               "num_taf," +
               "date_riz," +
               "time_riz," +
               "sharh_riz," +
               "etiket1_riz," +
               "etiket2_riz," +
               "num_kala3," +
               "num_azmayesh," +
               "tedad_riz," +
               "vazn_riz," +
               "ayar_riz," +
               "vazn750," +
               "fee_riz," +
               "gheimat_riz," +
               "total_riz," +
               "num_taf2," +
               "marjoei_riz," +
               "joft1_riz," +
               "joft2_riz," +
               "darsad1_riz," +
               "karmozd_riz," +
               "mahal_riz," +
               "code_mahal_riz," +
               "code_sang_riz," +
               "noe_riz," +
               "sarf_riz," +
               "ons_riz," +
               "sang_riz," +
               "date2_riz," +
               "total_tamam_riz," +
               "num_rey_riz," +
               "darsad2_riz," +
               "total_kol_riz," +
               "radif) " +
               "VALUES " +
               "(" +
               "'" + _f_SqlText(_numSnd) + "'," +
               "'" + _f_SqlText(_numTaf) + "'," +
               "'" + _f_SqlText(_c_DateRiz) + "'," +
               "'" + _f_SqlText(_c_TimeRiz) + "'," +
               "'" + _f_SqlText(_c_SharhRiz) + "'," +
               "'0'," +
               "'0'," +
               "'" + _f_SqlText(_c_NumKala) + "'," +
               "'0'," +
               "'" + _f_SqlText(_c_TedadRiz) + "'," +
               "'" + _f_SqlText(_c_VaznRiz) + "'," +
               "'" + _f_SqlText(_c_Ayar) + "'," +
               "'" + _f_SqlText(_c_VaznMabna) + "'," +
               "'" + _f_SqlText(_c_FeeD) + "'," +
               "'" + _f_SqlText(_c_GheimatRiz) + "'," +
               "'" + _f_SqlText(_c_TotalD) + "'," +
               "'" + _f_SqlText(_c_NumTaf2) + "', " +
               "0," +
               "0," +
               "0," +
               "0," +
               "0," +
               "'0'," +
               "'0'," +
               "'0'," +
               "'" + _f_SqlText(_c_num_azmayesh) + "'," +
               "0," +
               "0," +
               "'0'," +
               "'" + _c_DateRiz2 + "'," +
               "'" + 0 + "'," +
               "'0'," +
               "'" + 0 + "'," +
               "'" + _f_SqlText(_c_TotalD) + "'," +
               "'" + _f_SqlText(_c_RadifD) + "'" +
               ")";

            _o_cmd.Transaction(_SQLT);
         }

         // The loop always ends with i equal to the count, so this returns true whatever each
         // Transaction returned.
         if (i == _o_ds._dtRizFac.Count)
            return true;
         else
            return false;
      }

      /// <summary>
      /// Writes one riz_tafzil row per ledger row: columns 5/6 become the grm pair, 7/8 the rial
      /// pair, and 15, 16 and 17 go to vazn_plasti, vazn_sang and marjoei. num_snd comes from
      /// _numSnd, the same value _f_SetTafzilSnd put in column 0.
      /// </summary>
      private bool _f_InsertRizTafzil()
      {
         int i = 0;
         for (i = 0; i < _o_ds._dtRizTaf.Count; i++)
         {
            string _SQLT;

            string _c_DateRizTaf = _o_ds._dtRizTaf[i][1].ToString();
            string _c_NumTaf = _o_ds._dtRizTaf[i][2].ToString();
            string _c_TimeRizTaf = _o_ds._dtRizTaf[i][3].ToString();
            string _c_SharhRiz = _o_ds._dtRizTaf[i][4].ToString();
            string _c_BedRialRiz = _o_ds._dtRizTaf[i][7].ToString();
            string _c_BesRialRiz = _o_ds._dtRizTaf[i][8].ToString();
            string _c_BedGramRiz = _o_ds._dtRizTaf[i][5].ToString();
            string _c_BesGramRiz = _o_ds._dtRizTaf[i][6].ToString();

            string _c_VznPelastikD = _o_ds._dtRizTaf[i][15].ToString();
            string _c_VznSangD = _o_ds._dtRizTaf[i][16].ToString();
            string _c_MarjoeiD = _o_ds._dtRizTaf[i][17].ToString();

            if (_o_format._a_gToleReshteAdadi(_c_BedRialRiz) == 0)
               _c_BedRialRiz = "0";
            if (_o_format._a_gToleReshteAdadi(_c_BesRialRiz) == 0)
               _c_BesRialRiz = "0";
            if (_o_format._a_gToleReshteAdadi(_c_BedGramRiz) == 0)
               _c_BedGramRiz = "0";
            if (_o_format._a_gToleReshteAdadi(_c_BesGramRiz) == 0)
               _c_BesGramRiz = "0";
            if (_o_format._a_gToleReshteAdadi(_c_VznPelastikD) == 0)
               _c_VznPelastikD = "0";
            if (_o_format._a_gToleReshteAdadi(_c_VznSangD) == 0)
               _c_VznSangD = "0";



            _SQLT = "INSERT INTO riz_tafzil(" +
               "num_snd," +
               "date_riz_tafzil," +
               "num_taf," +
               "time_riz_tafzil," +
               "bed_rial_riz_tafzil," +
               "bes_rial_riz_tafzil," +
               "bed_grm_riz_tafzil," +
               "bes_grm_riz_tafzil,bed_dolar_riz_tafzil,bes_dolar_riz_tafzil,bed_derham_riz_tafzil,bes_derham_riz_tafzil,bed_euro_riz_tafzil,bes_euro_riz_tafzil,vazn_plasti_riz_tafzil,vazn_sang_riz_tafzil,marjoei_riz_tafzil" +
               " ) VALUES " +
               "('" + _f_SqlText(_numSnd) + "','" +
               _f_SqlText(_c_DateRizTaf) + "'," +
               "'" + _f_SqlText(_c_NumTaf) + "'," +
               "'" + _f_SqlText(_c_TimeRizTaf) + "'," +
               "'" + _f_SqlText(_c_BedRialRiz) + "'," +
               "'" + _f_SqlText(_c_BesRialRiz) + "'," +
               "'" + _f_SqlText(_c_BedGramRiz) + "'," +
               "'" + _f_SqlText(_c_BesGramRiz) + "'," +
               "'0'," +
               "'0'," +
               "'0'," +
               "'0'," +
               "'0'," +
               "'0'," +
               "'" + _f_SqlText(_c_VznPelastikD) + "'," +
               "'" + _f_SqlText(_c_VznSangD) + "'," +
               "'" + _f_SqlText(_c_MarjoeiD) + "')";

            _o_cmd.Transaction(_SQLT);
         }

         // As in _f_InsertRizKala, a completed loop returns true regardless of the individual
         // Transaction results.
         if (i == _o_ds._dtRizTaf.Count)
            return true;
         else
            return false;
      }

      /// <summary>
      /// These wrappers take every time and date stamp in this class from the same AriaDate
      /// instance.
      /// </summary>
      private string _f_GetTime()
      {
         return _o_date._a_g_GetTimeNow();
      }
      private string _f_GetDateShms()
      {
         return _o_date.DateMbeSh(System.DateTime.Now, 5);
      }
      private string _f_GetDateMila()
      {
         return _o_date._f_GetDateMilaNow();
      }
      #endregion < -== registe instrumeants ==- >

      /// <summary>
      /// Drops all lines for this instance.
      /// </summary>
      public void _a_G_resetDataSet()
      {
         // Voucher fields and totals are kept. Tables returned earlier by _a_P_myRizFactor or
         // _a_P_myGrid4Riz still point at the old dataset, so callers must read the properties
         // again.
         _o_ds = new tallaVel();
      }

      /// <summary>
      /// Renumbers column 0 of each table as "1", "2", ... in row order, each table by its own row
      /// count.
      /// </summary>
      public void _a_G_setRadif()
      {
         for (int i = 0; i < _a_P_myRizFactor.Rows.Count; i++)
         {
            _a_P_myRizFactor.Rows[i][0] = Convert.ToString(i + 1).Trim();
         }
         for (int i = 0; i < _a_P_myGrid4Riz.Rows.Count; i++)
         {
            _a_P_myGrid4Riz.Rows[i][0] = Convert.ToString(i + 1).Trim();
         }
      }
      #endregion < -== Public Mathods ==- >
   }
}
