using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WelriBex.NormeLix.Editor;

namespace WelriBex
{
    /// <summary>
    /// Helpers for controls and for the trial balance tables: the keyboard language, dragging a
    /// control, binding a grid, the decimal boxes, reading an Excel sheet, and splitting each
    /// net balance of a taraz into its debit and credit column.
    /// </summary>
    public class AriaControls
    {
        #region Keyboard language
        /// <summary>
        /// Switches the keyboard to an installed English layout. Nothing happens when none is
        /// installed.
        /// </summary>
        public void english()
        {
            _f_setInputLanguage("en");
        }

        /// <summary>
        /// Switches the keyboard to an installed Persian layout. Nothing happens when none is
        /// installed.
        /// </summary>
        public void farsi()
        {
            _f_setInputLanguage("fa");
        }

        private static void _f_setInputLanguage(string language)
        {
            try
            {
                foreach (InputLanguage input in InputLanguage.InstalledInputLanguages)
                    if (input.Culture.TwoLetterISOLanguageName == language)
                    {
                        InputLanguage.CurrentInputLanguage = input;
                        return;
                    }
            }
            catch
            {
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// Moves the control by the mouse's way from (xPosition, yPosition) to (x, y), kept
        /// between (minX, minY) and (maxX, maxY).
        /// </summary>
        public Control _a_g_MoveControl(int xPosition, int yPosition, int x, int y, int minX, int minY, int maxX, int maxY, Control myControl)
        {
            int left = Math.Max(minX, Math.Min(maxX, myControl.Left + x - xPosition));
            int top = Math.Max(minY, Math.Min(maxY, myControl.Top + y - yPosition));
            myControl.Location = new System.Drawing.Point(left, top);
            return myControl;
        }

        public void GetDataSource(DataGridView myGrid, DataTable myTable)
        {
            myGrid.DataSource = myTable;
        }

        /// <summary>
        /// Keeps what a decimal box may hold: digits, one point and a leading minus, at most
        /// sahih digits before the point and ashar after it; the rest of the text is dropped.
        /// For example "12345.6789" with 4 and 2 gives "1234.67".
        /// </summary>
        public _a_C_AriaTxt _a_g_ResualtCtrlAshariMskTxtBox(_a_C_AriaTxt myControl, int sahih, int ashar)
        {
            string text = myControl.Text;
            string integer = "", fraction = "", sign = "";
            bool point = false;
            foreach (char c in text)
            {
                if (c == '-' && integer == "" && !point && sign == "") sign = "-";
                else if (c == '.' && !point) point = true;
                else if (c >= '0' && c <= '9')
                {
                    if (!point && integer.Length < sahih) integer += c;
                    else if (point && fraction.Length < ashar) fraction += c;
                }
            }
            string result = sign + integer + (point && ashar > 0 ? "." + fraction : "");
            if (result != text)
            {
                myControl.Text = result;
                myControl.Select(result.Length, 0);
            }
            return myControl;
        }

        /// <summary>
        /// Reads the first sheet of an .xls file into myTable (every row, no header row), through
        /// the Jet Excel provider in the given IMEX mode. When the provider or the file cannot be
        /// read, myTable comes back as it was.
        /// </summary>
        public DataTable _a_G_ReadExcelFile(string fileName, DataTable myTable, int imexMode)
        {
            string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName
                + ";Extended Properties=\"Excel 8.0;HDR=No;IMEX=" + imexMode + "\"";
            try
            {
                using (OleDbConnection cnn = new OleDbConnection(connection))
                {
                    cnn.Open();
                    DataTable sheets = cnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    if (sheets == null || sheets.Rows.Count == 0) return myTable;
                    string sheet = sheets.Rows[0]["TABLE_NAME"].ToString();
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + sheet.Replace("]", "]]") + "]", cnn))
                        adapter.Fill(myTable);
                }
            }
            catch
            {
            }
            return myTable;
        }
        #endregion

        #region Taraz balances
        /// <summary>
        /// Taraz4: the gold net is in column 4 and the rial net in the next to last column; a
        /// negative net moves, as a positive value, into the credit column after it.
        /// </summary>
        public DataTable _a_g_SetTarazMande(DataTable myTable)
        {
            _f_splitBedBes(myTable, 4, 5);
            _f_splitBedBes(myTable, myTable.Columns.Count - 2, myTable.Columns.Count - 1);
            return myTable;
        }

        /// <summary>
        /// Columns 2 and 3 are the gold debit and credit, 4 and 5 the rial ones; the query gives
        /// the net in the debit column.
        /// </summary>
        public DataTable _a_g_SetTarazMande2ColumnGoldRial(DataTable myTable)
        {
            _f_splitBedBes(myTable, 2, 3);
            _f_splitBedBes(myTable, 4, 5);
            return myTable;
        }

        /// <summary>
        /// Columns 2 to 7: gold, rial and percent, each as debit then credit.
        /// </summary>
        public DataTable _a_g_SetTarazMande6ColumnGoldRialDarsad(DataTable myTable)
        {
            _f_splitBedBes(myTable, 2, 3);
            _f_splitBedBes(myTable, 4, 5);
            _f_splitBedBes(myTable, 6, 7);
            return myTable;
        }

        /// <summary>
        /// The taraz by item code (kol_no, onvan, code, khroj, vorod, jkhroj, jvorod): the query
        /// gives each net in vorod and jvorod, and a negative net moves, as a positive value, to
        /// khroj or jkhroj.
        /// </summary>
        public DataTable _a_g_SetTarazCodeMande2ColumnGoldRial(DataTable myTable)
        {
            _f_splitBedBes(myTable, 4, 3);
            _f_splitBedBes(myTable, 6, 5);
            return myTable;
        }

        /// <summary>
        /// As above, keeping only the rows of the given item code (column 2).
        /// </summary>
        public DataTable _a_g_SetTarazCodeMande2ColumnGoldRial(DataTable myTable, string Code)
        {
            for (int i = myTable.Rows.Count - 1; i >= 0; i--)
                if (myTable.Rows[i][2].ToString().Trim() != Code.Trim())
                    myTable.Rows.RemoveAt(i);
            return _a_g_SetTarazCodeMande2ColumnGoldRial(myTable);
        }

        private static void _f_splitBedBes(DataTable myTable, int clmNet, int clmOther)
        {
            if (clmNet < 0 || clmOther < 0 || clmNet >= myTable.Columns.Count || clmOther >= myTable.Columns.Count) return;
            AriaFormat format = new AriaFormat();
            foreach (DataRow row in myTable.Rows)
            {
                double net;
                if (row[clmNet] == DBNull.Value || !double.TryParse(format._a_G_SetFloatPointToDot(format._a_g_DeleteKama(row[clmNet].ToString().Trim())), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out net))
                    continue;
                if (net < 0)
                {
                    row[clmNet] = 0;
                    row[clmOther] = -net;
                }
                else
                    row[clmOther] = 0;
            }
        }
        #endregion
    }
}
