using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using WelriBex.NormeLix.Editor;

namespace WelriBex
{
    /// <summary>
    /// Number, date and text formatting shared by every screen: thousands separators ("1,234"),
    /// removing them again, the local decimal separator, rounding of weights and amounts per the
    /// rounding setting, Shamsi date checks and the few English texts of the login screens.
    /// Amounts are rials (0 decimals) or, for currency accounts, 2 decimals; weights keep 3.
    /// The table overloads work on the given columns of every row, in place.
    /// </summary>
    public class AriaFormat
    {
        #region Separators
        /// <summary>
        /// Puts a comma every three digits of the integer part, for example "1234567" gives
        /// "1,234,567" and "-1234.5" gives "-1,234.5". Commas already there are removed first;
        /// text that is not a number is returned unchanged and empty text gives "".
        /// </summary>
        public string _a_g_SetSeprator(string simple)
        {
            if (simple == null) return "";
            string value = _a_g_DeleteKama(simple.Trim());
            if (value == "") return "";
            string sign = "";
            if (value[0] == '-') { sign = "-"; value = value.Substring(1); }
            int point = value.IndexOf('.');
            string integer = point < 0 ? value : value.Substring(0, point);
            string fraction = point < 0 ? "" : value.Substring(point);
            if (integer == "" || !_f_isDigits(integer)) return simple;
            StringBuilder result = new StringBuilder();
            int first = integer.Length % 3;
            if (first > 0) result.Append(integer, 0, first);
            for (int i = first; i < integer.Length; i += 3)
            {
                if (result.Length > 0) result.Append(',');
                result.Append(integer, i, 3);
            }
            return sign + result + fraction;
        }

        /// <summary>
        /// Removes every comma: "1,234,567" gives "1234567". A null text throws, as in the grid's
        /// own copy of this method.
        /// </summary>
        public string _a_g_DeleteKama(string control)
        {
            return control.Replace(",", "");
        }

        /// <summary>
        /// Removes the commas from the given column of every row. A null cell is left as it is.
        /// </summary>
        public DataTable _a_g_DeleteKama(DataTable myTable, int myColumn)
        {
            foreach (DataRow row in myTable.Rows)
                if (row[myColumn] != DBNull.Value)
                    row[myColumn] = _a_g_DeleteKama(row[myColumn].ToString().Trim());
            return myTable;
        }

        /// <summary>
        /// Puts separators into the given columns. Only the part before the first '.' is kept,
        /// so "1234.56" is shown as "1,234"; a null cell becomes "". A column of another type
        /// than text is turned into a text column first, so it can hold the formatted value.
        /// </summary>
        public DataTable _a_g_SeprateColmn(DataTable _mytb, params int[] mycoulmn)
        {
            foreach (int column in mycoulmn)
            {
                _f_setTextColumn(_mytb, column);
                foreach (DataRow row in _mytb.Rows)
                {
                    string myvalue = row[column].ToString();
                    if (myvalue.Contains(".")) myvalue = myvalue.Substring(0, myvalue.IndexOf("."));
                    row[column] = _a_g_SetSeprator(myvalue.Trim());
                }
            }
            return _mytb;
        }

        /// <summary>
        /// Removes the dots of a version text such as "1.1.8.7", giving "1187".
        /// </summary>
        public string _a_g_DeleteDot(string control)
        {
            return control.Replace(".", "");
        }
        #endregion

        #region Decimal separator
        /// <summary>
        /// Writes a number with the local decimal separator (the current culture's), for example
        /// "12.5" as "12/5" under Persian settings. With a dot as the local separator nothing
        /// changes.
        /// </summary>
        public string _a_G_ChangeDotToFloatPoint(string value)
        {
            if (value == null) return "";
            return value.Replace(".", _f_floatPoint());
        }

        /// <summary>
        /// Switches the given columns of every row to the local decimal separator.
        /// </summary>
        public DataTable _a_G_ChangeDotToFloatPoint(DataTable myTable, params int[] myColumn)
        {
            foreach (int column in myColumn)
            {
                _f_setTextColumn(myTable, column);
                foreach (DataRow row in myTable.Rows)
                    if (row[column] != DBNull.Value)
                        row[column] = _a_G_ChangeDotToFloatPoint(row[column].ToString().Trim());
            }
            return myTable;
        }

        /// <summary>
        /// Same conversion as _a_G_ChangeDotToFloatPoint, used where a typed value must match
        /// what the grid shows.
        /// </summary>
        public string _a_G_SetDotToFloatPoint(string value)
        {
            return _a_G_ChangeDotToFloatPoint(value);
        }

        /// <summary>
        /// The way back: the local decimal separator becomes a dot, so "12/5" parses as 12.5.
        /// </summary>
        public string _a_G_SetFloatPointToDot(string value)
        {
            if (value == null) return "";
            string point = _f_floatPoint();
            return point == "." ? value : value.Replace(point, ".");
        }
        #endregion

        #region Rounding
        /// <summary>
        /// Rounds a weight to 3 decimals, halves away from zero. With isNotRounding (the
        /// FrParameters._isNotRounding setting) the value is returned as it is.
        /// </summary>
        public double _a_G_Rounding(double value, bool isNotRounding)
        {
            if (isNotRounding) return value;
            return Math.Round(value, 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounds the weights of the given column in every row. Cells that are not numbers stay.
        /// </summary>
        public DataTable _a_G_Rounding(DataTable myTable, int myColumn, bool isNotRounding)
        {
            foreach (DataRow row in myTable.Rows)
            {
                double value;
                if (_f_tryParse(row[myColumn], out value))
                    row[myColumn] = _a_G_Rounding(value, isNotRounding);
            }
            return myTable;
        }

        public double _a_G_Rounding2Float(double value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        public double _a_G_Rounding3Float(double value)
        {
            return Math.Round(value, 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounds an amount: rials to whole rials, a currency amount (isArz) to 2 decimals,
        /// halves away from zero. With isNotRounding the value is returned as it is.
        /// </summary>
        public double _a_G_RoundMablagh(double value, bool isNotRounding, bool isArz = false)
        {
            if (isNotRounding) return value;
            return Math.Round(value, isArz ? 2 : 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The "three digit" rounding the invoice screens offer: to the nearest thousand, for
        /// example 2,515,400 gives 2,515,000 and 2,515,500 gives 2,516,000.
        /// </summary>
        public double _a_G_RoundMablagh3(double value)
        {
            return Math.Round(value / 1000, MidpointRounding.AwayFromZero) * 1000;
        }

        /// <summary>
        /// Rounds the amounts of the given column in every row. Cells that are not numbers stay.
        /// </summary>
        public DataTable _a_G_RoundingMablagh(DataTable myTable, int myColumn, bool isNotRounding, bool isArz = false)
        {
            foreach (DataRow row in myTable.Rows)
            {
                double value;
                if (_f_tryParse(row[myColumn], out value))
                    row[myColumn] = _a_G_RoundMablagh(value, isNotRounding, isArz);
            }
            return myTable;
        }

        /// <summary>
        /// The whole part of a number, for example 12.7 gives 12.
        /// </summary>
        public int _a_G_GetInt4FloatValue(double value)
        {
            return (int)Math.Truncate(value);
        }
        #endregion

        #region Numbers in text
        /// <summary>
        /// The number of digits 0-9 in the text: "1,234" gives 4, "" and null give 0. Callers
        /// treat 0 as "no number here".
        /// </summary>
        public int _a_gToleReshteAdadi(string value)
        {
            if (value == null) return 0;
            int count = 0;
            foreach (char c in value)
                if (c >= '0' && c <= '9') count++;
            return count;
        }

        /// <summary>
        /// Only the digits of the text, for example a scanned "A-01234" gives "01234".
        /// </summary>
        public string _a_G_getNumValue(string value)
        {
            StringBuilder result = new StringBuilder();
            if (value != null)
                foreach (char c in value)
                    if (c >= '0' && c <= '9') result.Append(c);
            return result.ToString();
        }

        /// <summary>
        /// A whole number, with an optional leading minus.
        /// </summary>
        public bool _a_g_isNumber(string value)
        {
            if (value == null) return false;
            value = value.Trim();
            if (value.StartsWith("-")) value = value.Substring(1);
            return value != "" && _f_isDigits(value);
        }

        /// <summary>
        /// A decimal number with at most sahih digits before the point and ashar after it.
        /// </summary>
        public bool _a_g_CtrlAshari(string value, int sahih, int ashar)
        {
            if (value == null) return false;
            value = _a_G_SetFloatPointToDot(value.Trim());
            if (value.StartsWith("-")) value = value.Substring(1);
            int point = value.IndexOf('.');
            string integer = point < 0 ? value : value.Substring(0, point);
            string fraction = point < 0 ? "" : value.Substring(point + 1);
            if (integer == "" && fraction == "") return false;
            return (integer == "" || _f_isDigits(integer)) && (fraction == "" || _f_isDigits(fraction))
                && integer.Length <= sahih && fraction.Length <= ashar;
        }

        /// <summary>
        /// A permission cell ("True", "1") as 1, anything else as 0.
        /// </summary>
        public int _a_G_TrueFalseValue(string value)
        {
            return _a_G_TrueFalseValueGetBoolean(value) ? 1 : 0;
        }

        public bool _a_G_TrueFalseValueGetBoolean(string value)
        {
            if (value == null) return false;
            value = value.Trim();
            return value == "1" || string.Equals(value, "True", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// An Iranian mobile number: 09 and nine digits, or the same with +98 or 0098 in front of
        /// the 9. An empty box counts as valid.
        /// </summary>
        public bool _a_G_isPhoneNumberTrue(string value)
        {
            if (string.IsNullOrEmpty(value)) return true;
            return Regex.IsMatch(value, @"^(0|\+98|0098)9[0-9]{9}$");
        }

        /// <summary>
        /// A plain name@domain.tld address. An empty box counts as valid.
        /// </summary>
        public bool _a_G_isEmailAddressTrue(string value)
        {
            if (string.IsNullOrEmpty(value)) return true;
            return Regex.IsMatch(value, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
        #endregion

        #region Dates
        /// <summary>
        /// A Shamsi date written yyyy/mm/dd: month 1 to 12, day 1 to 31 in the first six months
        /// and 1 to 30 in the others.
        /// </summary>
        public bool CtrlDate(string date)
        {
            int year, month, day;
            if (!_f_splitDate(date, out year, out month, out day)) return false;
            return year > 0 && month >= 1 && month <= 12 && day >= 1 && day <= (month <= 6 ? 31 : 30);
        }

        /// <summary>
        /// CtrlDate, and the day must exist in that month: Esfand has 30 days only in a leap year.
        /// </summary>
        public bool CtrlDateAll(string date)
        {
            if (!CtrlDate(date)) return false;
            int year, month, day;
            _f_splitDate(date, out year, out month, out day);
            try
            {
                return day <= new PersianCalendar().GetDaysInMonth(year, month);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The 1-based place of the first wrong part of a date being typed: 1 for the year, 6 for
        /// the month, 9 for the day. A part not yet complete is not wrong; when nothing is wrong
        /// the place after the text is returned, so cutting the text there keeps all of it.
        /// </summary>
        public int CtrlDate_Mahal(string date)
        {
            string text = date ?? "";
            string year = _f_part(text, 0, 4);
            if (year.Length == 4 && (!_f_isDigits(year) || int.Parse(year) == 0)) return 1;
            string month = _f_part(text, 5, 2);
            if (month.Length >= 1 && (!_f_isDigits(month) || month[0] > '1')) return 6;
            if (month.Length == 2 && (int.Parse(month) < 1 || int.Parse(month) > 12)) return 6;
            string day = _f_part(text, 8, 2);
            if (day.Length >= 1 && (!_f_isDigits(day) || day[0] > '3')) return 9;
            if (day.Length == 2 && month.Length == 2)
            {
                int d = int.Parse(day);
                if (d < 1 || d > (int.Parse(month) <= 6 ? 31 : 30)) return 9;
            }
            return text.Length + 1;
        }
        #endregion

        #region Controls and reports
        /// <summary>
        /// On entering a box the whole text is selected, so typing replaces it.
        /// </summary>
        public void FocusCtrl(_a_C_AriaTxt myControl)
        {
            myControl.SelectAll();
        }

        /// <summary>
        /// In an account's ledger, the kind of each transfer line (codes 141 and 146) becomes
        /// "دریافت" when it brings something in (weight or amount in the in-columns) and
        /// "پرداخت" when it takes something out. Columns: item code, kind, weight out, weight
        /// in, amount out, amount in; they may already carry separators.
        /// </summary>
        public DataTable _a_G_setDaryaftPardakhtHavale(DataTable myTable, int clmCode, int clmNoe, int clmVaznKhroj, int clmVaznVorod, int clmJamKhroj, int clmJamVorod)
        {
            foreach (DataRow row in myTable.Rows)
            {
                string code = row[clmCode].ToString().Trim();
                if (code != "141" && code != "146") continue;
                if (_f_value(row[clmVaznVorod]) != 0 || _f_value(row[clmJamVorod]) != 0)
                    row[clmNoe] = "دریافت";
                else if (_f_value(row[clmVaznKhroj]) != 0 || _f_value(row[clmJamKhroj]) != 0)
                    row[clmNoe] = "پرداخت";
            }
            return myTable;
        }
        #endregion

        #region Language
        /// <summary>
        /// The English texts of the login and user screens. Persian asks for the text as given;
        /// a text with no English entry is returned as given.
        /// </summary>
        public string _a_G_GET_TRANSLATION(string text, string language)
        {
            if (text == null || language == null || language.Trim() == "PERSIAN") return text;
            string key = text.Trim();
            switch (key)
            {
                case "اخطار": return "Warning";
                case "تایید": return "OK";
                case "سال": return "Year";
                case "نام کاربر": return "User name";
                case "نام کاربر غلط است": return "The user name is wrong";
                case "توکن صحیح نمی باشد": return "The token is wrong";
                case "کلمه عبور": return "Password";
                case "نسخه": return "Version ";
                case "ورود": return "Login";
                case "پشتیبانی": return "Support";
                case "سفارش": return "Order";
                case "ساخت": return "Production";
            }
            if (key.StartsWith("نرم افزارحسابداری")) return "Accounting software";
            return text;
        }

        /// <summary>
        /// Shows the given column of every row in English.
        /// </summary>
        public DataTable _a_G_SetEnglish(DataTable myTable, int myColumn)
        {
            foreach (DataRow row in myTable.Rows)
                if (row[myColumn] != DBNull.Value)
                    row[myColumn] = _a_G_GET_TRANSLATION(row[myColumn].ToString(), "ENGLISH");
            return myTable;
        }
        #endregion

        #region Helpers
        private static string _f_floatPoint()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        private static bool _f_isDigits(string value)
        {
            foreach (char c in value)
                if (c < '0' || c > '9') return false;
            return true;
        }

        private static string _f_part(string text, int start, int length)
        {
            if (text.Length <= start) return "";
            return text.Substring(start, Math.Min(length, text.Length - start)).Trim();
        }

        private static bool _f_splitDate(string date, out int year, out int month, out int day)
        {
            year = month = day = 0;
            if (date == null) return false;
            date = date.Trim();
            if (date.Length != 10 || date[4] != '/' || date[7] != '/') return false;
            string y = date.Substring(0, 4), m = date.Substring(5, 2), d = date.Substring(8, 2);
            if (!_f_isDigits(y) || !_f_isDigits(m) || !_f_isDigits(d)) return false;
            year = int.Parse(y);
            month = int.Parse(m);
            day = int.Parse(d);
            return true;
        }

        /// <summary>
        /// Reads a cell as a number: separators and the local decimal separator are allowed.
        /// </summary>
        private bool _f_tryParse(object cell, out double value)
        {
            value = 0;
            if (cell == null || cell == DBNull.Value) return false;
            if (cell is double) { value = (double)cell; return true; }
            string text = _a_G_SetFloatPointToDot(_a_g_DeleteKama(cell.ToString().Trim()));
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private double _f_value(object cell)
        {
            double value;
            return _f_tryParse(cell, out value) ? value : 0;
        }

        /// <summary>
        /// A formatted value needs a text column: a column of another type is replaced by a text
        /// column with the same name, place and values.
        /// </summary>
        private static void _f_setTextColumn(DataTable table, int column)
        {
            DataColumn old = table.Columns[column];
            if (old.DataType == typeof(string) || !table.Columns.CanRemove(old)) return;
            string name = old.ColumnName;
            DataColumn text = new DataColumn(name + "\u200c", typeof(string));
            table.Columns.Add(text);
            foreach (DataRow row in table.Rows)
                row[text] = row[old] == DBNull.Value ? (object)DBNull.Value : Convert.ToString(row[old]);
            table.Columns.Remove(old);
            text.ColumnName = name;
            text.SetOrdinal(column);
        }
        #endregion
    }
}
