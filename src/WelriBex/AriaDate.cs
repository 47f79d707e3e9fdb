/*
 * Converts and formats dates between the Persian (Jalali) calendar and .NET DateTime values, and
 * also reads the current time from the local clock or from the network. Persian dates are handled
 * as strings in two layouts: 8 characters (yyyyMMdd) and 10 characters (yyyy/MM/dd). Most
 * arithmetic takes one of two routes. One route turns a 10-character string into a DateTime with
 * _a_G_GetMiladiDate, works on that value, and formats the result back with DateMbeSh style 5. The
 * other route counts days inside the year with tedadroz and patches year boundaries by hand. The
 * class keeps no state between calls, and every method builds its own PersianCalendar where it
 * needs one.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Net.Cache;
using System.Globalization;
using System.IO;

namespace WelriBex
{
    public class AriaDate
    {
        #region Parameters
        #region Constructors
        /// <summary>
        /// The instance below is held only in a local and is dropped when the constructor returns,
        /// so whatever it does has to happen inside its own constructor.
        /// </summary>
        public AriaDate()
        {
            aria aria = new aria();    
        }
        #endregion        
        #endregion

        #region Operations

        /// <summary>
        /// Splits a Persian date string by position: i = 1 gives the year, 2 gives the month, 3
        /// gives the day. For "13971216" and i = 2 it takes Substring(4, 2) and returns "12". For
        /// "1397/12/16" the same request uses Substring(5, 2) because of the separator. Any other
        /// length, or any other i, returns the input unchanged.
        /// </summary>
        public string DateSeparate (string date,int i) 
        {
            if(date.Length==8 & i==1)
                return String.Format(date.Substring(0, 4));

            if (date.Length == 8 & i == 2)
                return String.Format(date.Substring(4, 2));    

            if (date.Length == 8 & i == 3)
                return String.Format(date.Substring(6, 2));

            if (date.Length == 10 & i == 1)
                return String.Format(date.Substring(0, 4));

            if (date.Length == 10 & i == 2)
                return String.Format(date.Substring(5, 2));

            if (date.Length == 10  & i == 3)
                return String.Format(date.Substring(8, 2));

            return date;
        }
        /// <summary>
        /// Adds a century prefix to a string by looking at its first two characters: "00" to "69"
        /// get "14" in front and "70" to "99" get "13". For example "97/12/16" becomes "1397/12/16"
        /// and "02/01/05" becomes "1402/01/05". An empty string comes back unchanged. A string
        /// shorter than two characters, or one that does not start with digits, throws from
        /// Substring or Int32.Parse.
        /// </summary>
        public string Sale2to4(string sale2)
        {
            if (sale2 != "")
                if (Int32.Parse(sale2.Substring(0, 2)) >= 0 && Int32.Parse(sale2.Substring(0, 2)) <= 69)
                    sale2 = "14" + sale2;
                else
                    if (Int32.Parse(sale2.Substring(0, 2)) >= 70 && Int32.Parse(sale2.Substring(0, 2)) <= 99)
                        sale2 = "13" + sale2;

            return sale2;
        }
        /// <summary>
        /// Formats a DateTime as a Persian date in one of several styles chosen by s. Styles 1 to 3
        /// give the year, month or day without padding. Style 4 gives yyyyMMdd, style 5 gives
        /// yyyy/MM/dd and style 6 gives yy/MM/dd, each with zero-padded month and day. For Persian
        /// 1397/3/5, style 4 gives "13970305", style 5 gives "1397/03/05" and style 6 gives
        /// "97/03/05". Any other s returns "".
        /// </summary>
        public string DateMbeSh(DateTime dt,int s)   //0/97/12/16
        {
            string mbe = "";

            PersianCalendar pc = new PersianCalendar();
    
            if(s==1)
                mbe = pc.GetYear(dt).ToString();
            if(s==2)
                mbe = pc.GetMonth(dt).ToString();
            if(s==3)
                mbe = pc.GetDayOfMonth(dt).ToString();

            if (s == 4)
            {
                // The four branches exist only to put a leading "0" in front of a month or day
                // below 10, so the result always has two digits for each part.
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "0" + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "0" + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)                
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
            }

            if (s == 5)
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "/0" + pc.GetMonth(dt).ToString() + "/0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "/0" + pc.GetMonth(dt).ToString() + "/" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "/" + pc.GetMonth(dt).ToString() + "/0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString() + "/" + pc.GetMonth(dt).ToString() + "/" + pc.GetDayOfMonth(dt).ToString();

            if (s == 6)
            {
                // Substring(2, 2) keeps the last two digits of a four-digit Persian year, so 1397
                // becomes "97".
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "/0" + pc.GetMonth(dt).ToString() + "/0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "/0" + pc.GetMonth(dt).ToString() + "/" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "/" + pc.GetMonth(dt).ToString() + "/0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "/" + pc.GetMonth(dt).ToString() + "/" + pc.GetDayOfMonth(dt).ToString();
            }

            return mbe;
        } 
        /// <summary>
        /// Works like DateMbeSh except in styles 5 and 6, which leave out the separators. Style 5
        /// gives the same text as style 4, for example "13970305". Style 6 gives yyMMdd, for
        /// example "970305".
        /// </summary>
        public string DateMbeShPressDate(DateTime dt, int s)   //0/97/12/16
        {
            string mbe = "";

            PersianCalendar pc = new PersianCalendar();

            if (s == 1)
                mbe = pc.GetYear(dt).ToString();
            if (s == 2)
                mbe = pc.GetMonth(dt).ToString();
            if (s == 3)
                mbe = pc.GetDayOfMonth(dt).ToString();

            if (s == 4)
            {
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "0" + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "0" + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
            }

            if (s == 5)
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() +"0" + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + "0" + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString() + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();

            if (s == 6)
            {
                if (pc.GetMonth(dt) < 10 && pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "0" + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + "0" + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
                else if (pc.GetDayOfMonth(dt) < 10)
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + pc.GetMonth(dt).ToString() + "0" + pc.GetDayOfMonth(dt).ToString();
                else
                    mbe = pc.GetYear(dt).ToString().Substring(2, 2) + pc.GetMonth(dt).ToString() + pc.GetDayOfMonth(dt).ToString();
            }

            return mbe;
        } 
        public string roozHafte()
        {
            //                         1 = یکشنبه   
            //                         2 = دوشنبه   
            //                         3 = سه شنبه  
            //                         4 = چهار شنبه  
            //                         5 = پنج شنبه  
            //                         6 = جمعه   
            //                         7 = شنبه   

            //تعریف روز های هفته          
            string[] aryroooz = new string[] { "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };
            int intDay = 0;

            // DateTime.Today always has one of the seven DayOfWeek values, so intDay ends up
            // between 1 and 7 and the array index intDay - 1 stays inside the seven names.
            switch (DateTime.Today.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    {
                        intDay = 1;
                        break;
                    }
                case DayOfWeek.Monday:
                    {
                        intDay = 2;
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        intDay = 3;
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        intDay = 4;
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        intDay = 5;
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        intDay = 6;
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        intDay = 7;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            string sTest = string.Empty;
            sTest = aryroooz[intDay - 1];

            return sTest;
        } 
        /// <summary>
        /// The input must be a 10-character Persian date. Any other input, or one that fails to
        /// convert, is replaced by the current moment inside _a_G_GetMiladiDate. The result is
        /// formatted as yyyy/MM/dd. A negative AddNumber moves the date backwards.
        /// </summary>
        public string _a_G_AddRooz(String myDateFarsi, int AddNumber)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_AddRooz 
            //-----------|--------------------------------
            //Parameter |  Date(String) : تاریخ 
            //-----------|  AddNumber(Int) : تعداد روز برای اضافه کردن
            //-----------|--------------------------------
            //Lastupdate|  1394/01/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //این تابع به تاریخ ورودی تعداد دلخواه روز اضافه می کند و تاریخ جدید را برمیگرداند
            //-----------|--------------------------------
            return DateMbeSh(new PersianCalendar().AddDays(_a_G_GetMiladiDate(myDateFarsi), AddNumber), 5);

        }
        /// <summary>
        /// Gives the day number inside the Persian year. Months 1 to 6 count 31 days each and later
        /// months count 30, so the months before month 7 add up to 6 × 31 = 186. For example,
        /// "1397/08/10" gives 186 + (8 − 7) × 30 + 10 = 226. In month 1 no month term is added, so
        /// the result is the day alone. Lengths other than 8 or 10 give 0, and any parse error is
        /// caught and also gives 0.
        /// </summary>
        public int tedadroz(string date)             
        {
            int sum = 0;
            int rooz = 0;
            int rmaah = 0;
            try
            {
                if (date.Length == 8)
                {

                    rooz = int.Parse(String.Format(date.Substring(4, 2)));
                    // For months 2 to 6, the full 31-day months before the current one are
                    // counted. The name rooz holds the month here and is reused for the day
                    // further down.
                    if (rooz <= 6 && rooz > 1)
                        sum = (rooz - 1) * 31;

                    if (rooz > 6)
                    {
                        rmaah = (rooz - 7) * 30;
                        int mah = 186;
                        sum = mah + rmaah;
                    }
                    rooz = int.Parse(String.Format(date.Substring(6, 2)));
                }
                if (date.Length == 10)
                {

                    rooz = int.Parse(String.Format(date.Substring(5, 2)));
                    if (rooz <= 6 && rooz > 1)
                        sum = (rooz - 1) * 31;

                    if (rooz > 6)
                    {
                        rmaah = (rooz - 7) * 30;
                        int mah = 186;
                        sum = mah + rmaah;
                    }


                    rooz = int.Parse(String.Format(date.Substring(8, 2)));
                }

                    return sum + rooz;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Gives the day gap between two Persian date strings. Both must have the same length, and
        /// that length must be 8 or 10, otherwise the result is -1. Within one year it returns the
        /// absolute difference of the tedadroz values. Across years it counts the days left in the
        /// earlier date's year plus the later date's day number. Only the earlier year goes through
        /// the % 4 == 3 test, so the formula treats the two years as consecutive ones.
        /// </summary>
        public int minusDate2_old(string myDate1, string myDate2)
        {
            ////-----------|--------------------------------
            ////Func Name |  minusDate2 
            ////-----------|--------------------------------
            ////Parameter |  myDate1(String) : تاریخ اول
            ////-----------|  myDate2(String) : تاریخ دوم
            ////-----------|--------------------------------
            ////Lastupdate|  1394/01/15
            ////-----------|--------------------------------
            ////Discription:
            ////-----------
            ////این تابع دو تاریخ را ورودی می گیرد و تعداد روز فاصله بین دو تاریخ را خروجی تابع قرار می دهد
            ////در صورت ورودی های غیر مجاز مقدار -1 را بر می گرداند
            ////-----------|--------------------------------

            int i = -1;
            int date1, date2;
            if (myDate1.Length == myDate2.Length && (myDate1.Length == 10 || myDate1.Length == 8))
            {
                i = 0;
                //ورودی تابع تاریخ است


                date1 = tedadroz(myDate1.Trim());

                date2 = tedadroz(myDate2.Trim());

                // The year strings are compared as text, so both dates must use the same layout
                // for this test to mean the same year.
                if (DateSeparate(myDate1, 1) == DateSeparate(myDate2, 1))
                {
                    if (String.Compare(myDate1.Trim(), myDate2.Trim()) == 1)
                    {
                        i = date1 - date2;
                    }
                    else
                    {
                        i = date2 - date1;
                    }
                }
                else
                {
                    // The dates are compared as strings to decide which one is later. This works
                    // because both have the same length and zero-padded fields.
                    if (String.Compare(myDate1.Trim(), myDate2.Trim()) == 1)
                    {
                        // Example: myDate1 "1397/01/05" and myDate2 "1396/12/20" give 5 + (365 −
                        // 356) = 14. Because 1396 % 4 is not 3, no day is added.
                        i = date1 + (365 - date2);
                        if (int.Parse(DateSeparate(myDate2, 1)) % 4 == 3)
                            i++;
                    }
                    else
                    {
                        i = date2 + (365 - date1);
                        if (int.Parse(DateSeparate(myDate1, 1)) % 4 == 3)
                            i++;

                    }
                }

            }

            return i;
        } 
        /// <summary>
        /// Gives a signed count of days: the result is positive when myDate2 is later than myDate1.
        /// Both strings go through _a_G_GetMiladiDate, so any input that is not a valid
        /// 10-character date counts as today.
        /// </summary>
        public int minusDateNew(string myDate1, string myDate2)
        {
            //-----------|--------------------------------
            //Func Name |  minusDateNew 
            //-----------|--------------------------------
            //Parameter |  myDate1(String) : تاریخ اول
            //-----------|  myDate2(String) : تاریخ دوم
            //-----------|--------------------------------
            //Lastupdate|  1394/01/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //این تابع دو تاریخ را ورودی می گیرد و تعداد روز فاصله بین دو تاریخ را خروجی تابع قرار می دهد
            //-----------|--------------------------------

            int i = -1;

            // Gives the signed difference date2 - date1 in whole days. Both sides are cut to
            // midnight, so .Days gives the calendar-day gap. Invalid dates turn
            // into now, which makes the result count from today.
            i = (_a_G_GetMiladiDate(myDate2).Date - _a_G_GetMiladiDate(myDate1).Date).Days;                           
            return i;
        }
        /// <summary>
        /// Rooz is a double, so fractional days are possible. The converted date carries the
        /// current time of day, so adding 0.5 moves to the next calendar day whenever the call
        /// happens after noon. Any exception, such as a result outside the DateTime range, gives an
        /// empty string.
        /// </summary>
        public string _a_G_AddByDate(string myDate, double Rooz)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_AddByDate 
            //-----------|--------------------------------
            //Parameter |  
            //          |  myDate(string):تاریخ ورودی -باید تاریخ فارسی باشد
            //          |  Rooz(Int)-تعداد روز برای جمع در تاریخ
            //-----------|--------------------------------
            //Lastupdate|  1396/08/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //اگر تاریخ و تعداد روز ورودی صحیح باشد در تاریخ 
            //مورد نظر بر اساس تعداد روز مثبت یا منفی جمع یا تفریق کردیم
            //-----------|--------------------------------
            string retVal = "";
            try
            {
                DateTime miladiDate = _a_G_GetMiladiDate(myDate);
                miladiDate = miladiDate.AddDays(Rooz);
                retVal = DateMbeSh(miladiDate, 5);
            }
            catch
            {
                retVal = "";
            }

            return retVal;
        }
        /// <summary>
        /// Same-year and adjacent-year day gap built on tedadroz. Example: "1399/12/25" and
        /// "1400/01/03" have day numbers 361 and 3. Because 1399 % 4 == 3, the result is 366 − 361
        /// + 3 = 8. Strings of different lengths return 0. A length that DateSeparate cannot split
        /// makes int.Parse throw.
        /// </summary>
        public int Minus_2Date_OneYear(String date1, String date2)
        {
            int date3 = 0, date4 = 0, r1 = 0, r2 = 0, y1 = 0, y2 = 0;
            int result = 0;
            if (date1.Length == date2.Length )
            {
                date3 = tedadroz(date1);

                date4 = tedadroz(date2);

                y1 = int.Parse(DateSeparate(date1, 1));
                y2 = int.Parse(DateSeparate(date2, 1));
                if (y1 == y2)
                {
                    if (date3 > date4)
                        result = date3 - date4;
                    else
                        result = date4 - date3;
                }
                else if (y1 < y2)
                {
                    // A year whose number leaves 3 after division by 4 is given 366 days. In every
                    // other year the year-end is counted as day 365.
                    if (y1 % 4 == 3)
                        result = 366 - date3 + date4;
                    else
                        result = 365 - date3 + date4;
                      
                }
                else if (y1 > y2)
                {
                    if (y2 % 4 == 3)
                        result = 366 - date4 + date3;
                    else
                        result = 365 - date4 + date3;                   
                }


            }
            return result;
        } 
        /// <summary>
        /// Averages the signed gaps from each row's date in column myCell to myDate, using
        /// minusDateNew(cell, myDate). The gap is positive when myDate is later. The integer
        /// division truncates toward zero, so gaps of 3 and 4 average to 3. Cells that are not
        /// valid 10-character dates count as today and so add the gap from today.
        /// </summary>
        public int _a_G_AvgDate(int myCell, DataTable myTable, String myDate)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_AvgDate 
            //-----------|--------------------------------
            //Parameter |  myCell(Int) : ستون مورد نظر
            //-----------|  myTable(DataTable) : دیتاتیبل ورودی
            //-----------|  myDate(String) : تاریخ مورد نظر
            //-----------|--------------------------------
            //Lastupdate|  1394/01/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //این تابع مجموع روز های بین یک تاریخ و یک ستون  را به دست می آورد و بر تعداد ستونها تقسیم می کند
            //و نتیجه را به عنوان مقدار بازگشتی تابع بر می گرداند
            //-----------|--------------------------------
            int ret = 0;
            // This early return is needed so that an empty table does not lead to the division by
            // Rows.Count below.
            if (myTable.Rows.Count == 0)
                return 0;
            for (int i = 0; i < myTable.Rows.Count; i++)
                ret = ret + minusDateNew(myTable.Rows[i][myCell].ToString(), myDate);

            return ret / myTable.Rows.Count;


        }
        public String _a_G_getUpperDate(String Date1, String Date2)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_GetUpperDate 
            //-----------|--------------------------------
            //Parameter |  
            //          |  Date1(string):First Date
            //          |  Date2(string):Second Date
            //-----------|--------------------------------
            //Lastupdate|  1396/08/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //تاریخ بزرگتر از دو تاریخ ورودی را برمی گرداند 
            //-----------|--------------------------------
            int i = 0;
            // Compares the strings character by character, which orders correctly only when both
            // dates share one zero-padded layout. Date2 must be at least as long as Date1,
            // otherwise Date2[i] throws. When the two strings are equal, Date2 is returned.
            while (i < Date1.Length)
            {
                if (Date1[i] > Date2[i]) return (Date1);
                if (Date1[i] < Date2[i]) return (Date2);
                i++;
            }

            return (Date2);
        }
        public String _a_G_getLowerDate(String Date1, String Date2)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_GetLowerDate 
            //-----------|--------------------------------
            //Parameter |  
            //          |  Date1(string):First Date
            //          |  Date2(string):Second Date
            //-----------|--------------------------------
            //Lastupdate|  1396/08/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //تاریخ کوچکتر از دو تاریخ ورودی را برمی گرداند 
            //-----------|--------------------------------
            
            int i = 0;
            // Same character-by-character walk as _a_G_getUpperDate, but it returns the smaller
            // date. When the two strings are equal, Date1 is returned.
            while (i < Date1.Length)
            {
                if (Date1[i] < Date2[i]) return (Date1);
                if (Date1[i] > Date2[i]) return (Date2);
                i++;
            }

            return (Date1);
        }
        /// <summary>
        /// Accepts only the 10-character yyyy/MM/dd layout and returns the literal text "NULL" for
        /// anything else. A flag other than 1 or 2 falls through to the day part.
        /// </summary>
        public String _a_G_separateDate(String myDate, int flag)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_separateDate 
            //-----------|--------------------------------
            //Parameter |  
            //          |  myDate(string):تاریخ ورودی به صورت رشته 
            //          |  Flag(int):نوع اطلاعاتی که میخواهیم 1=سال 2=ماه 3=روز
            //-----------|--------------------------------
            //Lastupdate|  1396/08/15
            //-----------|--------------------------------
            //Discription:
            //-----------
            //اگر تاریخ ورودی بر مبنای 10 رقم باشد تاریخ جدا میشود در صورتی که ورودیها صالح باشند
            //-----------|--------------------------------
            
            if (myDate.Length != 10)
                return "NULL";
            else if (flag == 1)
                return myDate.Substring(0, 4);
            else if (flag == 2)
                return myDate.Substring(5, 2);
            else
            {
                return myDate.Substring(8, 2);
            }

        }
        /// <summary>
        /// سیستم تاریخ سال تقویم فارسی جلالی به تقویم میلادی تبدیل می‌کند
        /// </summary>
        /// <param name="myDate">تاریخ فارسی</param>
        /// <returns>تاریخ میلادی</returns>        
        public DateTime _a_G_GetMiladiDate(String myDate)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_GetMiladiDate 
            //-----------|--------------------------------
            //Parameter |  myDate (String): تاریخ فارسی
            //-----------|--------------------------------
            //Lastupdate|  1394/11/27
            //-----------|--------------------------------
            //Discription:
            //-----------
            //سیستم تاریخ سال تقویم فارسی جلالی به تقویم میلادی تبدیل می‌کند
            //-----------|--------------------------------

            if (myDate.Length == 10)
            {
                // Any parse or calendar error, such as month 13 or day 31 in a 30-day month, is
                // caught, and the current moment is returned in place of the date.
                try
                {


                    PersianCalendar pc = new PersianCalendar();
                    // The time of day comes from the current clock, so two conversions of the same
                    // date differ in time.
                    return (pc.ToDateTime(int.Parse(_a_G_separateDate(myDate, 1)), int.Parse(_a_G_separateDate(myDate, 2)), int.Parse(_a_G_separateDate(myDate, 3)), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
            else
            {
                // Input that is not 10 characters long also becomes the current moment, so callers
                // cannot tell a bad input from today.
                DateTime d = DateTime.Now;
                return (d);
            }
        }
        /// <summary>
        /// Moves a 10-character Persian date by _rooz days using Gregorian AddDays and formats it
        /// as yyyy/MM/dd. Invalid input starts from today.
        /// </summary>
        public string _a_G_thisDate(string _cuurentDate, int _rooz)
        {
            //-----------|--------------------------------
            //Func Name |  _a_G_thisDate 
            //-----------|--------------------------------
            //Parameter |  _cuurentDate(String) : تاریخ
            //-----------|  _rooz(Int) : روز مورد نظر
            //-----------|--------------------------------
            //Lastupdate|  1397/4/5
            //-----------|--------------------------------
            //Discription:
            //-----------
            //تاریخ روز مورد نظر را باز میگرداند
            //-----------|--------------------------------
            return DateMbeSh(_a_G_GetMiladiDate(_cuurentDate).AddDays(_rooz), 5);
        }

        //تابع تاریخ سرور
        public static DateTime _a_G_GetNetworkDateTime()
        {
            // Reads the time from an NTP server over UDP port 123 and converts it to local time.
            // DNS lookup, socket and timeout errors are not caught and reach the caller.
            const string NTP_SERVER_HOST = "time.windows.com"; // Constant for the NTP Server
            const int NTP_PORT = 123;
            const int TO_MILLISECONDS_MULTIPLIER = 1000;

            // An NTP packet is 48 bytes long. 0x1B in the first byte sets leap indicator 0,
            // version 3 and mode 3 (client), and the rest stays zero.
            var ntpData = new byte[48];
            ntpData[0] = 0x1B; // initiate time request, format control bits required for setting up NTP connection
            var addresses = Dns.GetHostEntry(NTP_SERVER_HOST).AddressList;
            // Only the first resolved address is used, and the socket below is created for IPv4.
            var ipEndPoint = new IPEndPoint(addresses[0], NTP_PORT);
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)) // IPv4 UDP socket for the NTP request
            {
                socket.Connect(ipEndPoint);
                // The timeout is set before Receive, so a missing reply makes Receive throw after
                // 3000 ms instead of blocking for ever.
                socket.ReceiveTimeout = 3000; // timeout if connection doesn't succceed
                socket.Send(ntpData);
                socket.Receive(ntpData);
                socket.Close();
            }
            // Offset 40 bytes - transmission timestamp (seconds), next 4 bytes -  decimal places of seconds
            var time1900_sec = BitConverter.ToUInt32(ntpData, 40); // Convert bytes to 32-bit unsigned integer
            var time1900_dec = BitConverter.ToUInt32(ntpData, 44);
            time1900_sec = SwapEndianness(time1900_sec); // Swap the network big-endian order to little-endian
            time1900_dec = SwapEndianness(time1900_dec);
            // The fraction counts units of 1/2^32 second. For example, 0x80000000 × 1000 /
            // 0x100000000 = 500 ms, and this is added to the whole seconds turned into
            // milliseconds.
            var timeMsec = ((long)time1900_sec * TO_MILLISECONDS_MULTIPLIER) + ((long)time1900_dec * TO_MILLISECONDS_MULTIPLIER / 0x100000000L); // Convert timestamp to milliseconds
            var networkDateTime = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds((Int64)timeMsec); // Create new UTC date time using the NTP timestamp

            return networkDateTime.ToLocalTime(); // Local time convertion
        }

        //تبدیل تاریخ شبکه به شمسی
        public string _a_G_GetNetworkDateTimePersian(DateTime MyDate)
        {
            return DateMbeSh(MyDate, 5);
        }

        //تابع کمکی تاریخ شبکه
        static uint SwapEndianness(ulong x)
        {
            // Reverses the four low bytes. For example, 0x11223344 becomes 0x44332211. The uint
            // arguments are widened to ulong on the way in, and the result is cast back to uint.
            return (uint)(((x & 0x000000ff) << 24) + ((x & 0x0000ff00) << 8) + ((x & 0x00ff0000) >> 8) + ((x & 0xff000000) >> 24));
        }

        //تابع دیگر
        public static DateTime _a_G_GetDateTimeNet()
        {
            // DateTime.MinValue is returned when the server answers with any status other than
            // 200.
            DateTime dt = DateTime.MinValue;

            var myHttpWebRequest = (HttpWebRequest)WebRequest.Create("http://nist.time.gov/actualtime.cgi?lzbc=siqm9b");
            myHttpWebRequest.Method = "GET";
            myHttpWebRequest.Accept = "text/html, application/xhtml+xml, */*";
            myHttpWebRequest.UserAgent = "Mozilla/5.0 (compatible; MSIE 10.0; Windows NT 6.1; Trident/6.0)";
            myHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
            myHttpWebRequest.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            //HttpWebResponse is inherited from WebRequest
            using (var response = (HttpWebResponse)myHttpWebRequest.GetResponse())
            if (response.StatusCode == HttpStatusCode.OK)
            {
                string html;
                using (var stream = new StreamReader(response.GetResponseStream()))
                    html = stream.ReadToEnd();//<timestamp time=&quo;1395785694190&quo;

                // The lookbehind pulls out the characters inside the quotes after time=. If there
                // is no match, the value is an empty string and Convert.ToInt64 throws a
                // FormatException.
                string time = System.Text.RegularExpressions.Regex.Match(html, @"(?<=\btime="")[^""]*").Value;
                // The number is divided by 1000 before being passed to AddMilliseconds, so it is
                // read as microseconds since the Unix epoch.
                double milliseconds = Convert.ToInt64(time) / 1000.0;
                DateTime dateTime = new DateTime(1970, 1, 1);
                dateTime = dateTime.AddMilliseconds(milliseconds);
                // The epoch DateTime has Kind Unspecified, and ToLocalTime treats Unspecified as
                // UTC, so the shift to local time is applied.
                dt = dateTime.ToLocalTime();
            }
            return dt;
        }

        

            //زمان سیستم با فرمت 8 رقمی
            public string _a_g_GetTimeNow()
        {
            // Each DateTime.Now read takes the clock again, so near a second or minute boundary
            // the parts can come from different moments. The hour is not padded, so 9:05:03 gives
            // "9:05:03", which is 7 characters.
            string Second = DateTime.Now.Second.ToString();
            if (int.Parse(Second) < 10)
                Second = "0" + Second;
            string minute = DateTime.Now.Minute.ToString();

            if (int.Parse(minute) < 10)
                minute = "0" + minute;

            return DateTime.Now.Hour.ToString() + ":" + minute + ":" + Second;

        }

        //زمان سیستم با فرمت 6 رقمی
        public string _a_g_GetTime2Now()
        {
            // Same as _a_g_GetTimeNow but without separators. For example, 14:30:05 gives
            // "143005", while 9:05:03 gives "90503" because the hour is not padded.
            string Second = DateTime.Now.Second.ToString();
            if (int.Parse(Second) < 10)
                Second = "0" + Second;
            string minute = DateTime.Now.Minute.ToString();

            if (int.Parse(minute) < 10)
                minute = "0" + minute;

            return DateTime.Now.Hour.ToString() + minute + Second;

        }

        //زمان سیستم بدون جداکننده
        public string _a_g_GetTimeNowPress()
        {
            // This method produces the same output as _a_g_GetTime2Now.
            string Second = DateTime.Now.Second.ToString();
            if (int.Parse(Second) < 10)
                Second = "0" + Second;
            string minute = DateTime.Now.Minute.ToString();

            if (int.Parse(minute) < 10)
                minute = "0" + minute;

            return DateTime.Now.Hour.ToString() + minute + Second;

        }

        //تاریخ میلادی امروز
        public String _f_GetDateMilaNow()
        {
            // The format follows the current thread culture, so the same day can print differently
            // on different machines.
            return DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// تابع تبدیل تاریخ شمسی به تاریخ میلادی
        /// </summary>
        /// <param name="DateShamsi">تاریخ شمسی</param>
        /// <returns>تاریخ میلادی</returns>
        public String _f_GetDateMiladi(String DateShamsi)
        {
            // Any input that AriaFormat.CtrlDate rejects returns an empty string before any
            // parsing is done.
            if (new AriaFormat().CtrlDate(DateShamsi) == false)
                return "";

            int Year;
            int Month;
            int Day;
            try
            {
                Year = Convert.ToInt32(DateShamsi.Substring(0, 4));
                Month = Convert.ToInt32(DateShamsi.Substring(5, 2));
                Day = Convert.ToInt32(DateShamsi.Substring(8, 2));
            }
            catch
            {
                return "";
            }
            // The conversion happens outside the try block, so a month or day that PersianCalendar
            // rejects throws ArgumentOutOfRangeException here.
            DateTime dt = new PersianCalendar().ToDateTime(Year, Month, Day, 0, 0, 0, 0);
            String nYear = dt.Year.ToString();
            Month = dt.Month;
            Day = dt.Day;
            String nMonth;
            // Month and day are padded to two digits so the result always has the yyyy/MM/dd form.
            if (Month < 10)
                nMonth = "0" + Month.ToString();
            else
                nMonth = Month.ToString();
            String nDay;
            if (Day < 10)
                nDay = "0" + Day.ToString();
            else
                nDay = Day.ToString();

            return (nYear + "/" + nMonth + "/" + nDay);
        }

        /// <summary>
        /// تابع برگرداندن نام ماه
        /// </summary>
        /// <param name="myMah">شماره ماه</param>
        /// <returns></returns>
        public String _a_G_getShamsiMonth(int myMah)
        {
            // Maps Persian month numbers 1 to 12 to their names. Any other number returns the
            // literal text "NULL" rather than a null reference.
            switch (myMah)
            {
                case 1:
                    return "فروردین";
                case 2:
                    return "اردیبهشت";
                case 3:
                    return "خرداد";
                case 4:
                    return "تیر";
                case 5:
                    return "مرداد";
                case 6:
                    return "شهریور";
                case 7:
                    return "مهر";
                case 8:
                    return "آبان";
                case 9:
                    return "آذر";
                case 10:
                    return "دی";
                case 11:
                    return "بهمن";
                case 12:
                    return "اسفند";
                default:
                    return "NULL";
            }


        }

        #endregion
    }
}
