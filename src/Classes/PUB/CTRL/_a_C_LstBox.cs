/*
 * List box that shows one text column of a DataTable and keeps the values of another column in a
 * parallel array. The caller can then read the identifier of the selected row or find the index of
 * an identifier. _a_G_SetData must run before _a_P_CurrentID or _a_G_getIndexID, because both
 * index into that array. Return sends Tab, and _a_G_SetCtrl rescales the control like the others
 * here.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Telbelio.Classes.PUB.CTRL
{
    public class _a_C_LstBox : ListBox
    {
        /// <summary>
        /// Holds the trimmed identifiers, each at the same index as its display text in Items.
        /// </summary>
        string[] _myID;
        private double _ZaribX = 1;
        private double _ZaribY = 1;
        public _a_C_LstBox()
        {

          
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
          
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(_a_C_Lst_KeyDown);
            this.Enter += new System.EventHandler(_a_C_Lst_Enter);
            this.Leave += new System.EventHandler(_a_C_Lst_Leave);
        }

        void _a_C_Lst_Leave(object sender, EventArgs e)
        {
        }

        void _a_C_Lst_Enter(object sender, EventArgs e)
        {
        }

        void _a_C_Lst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            
        }
        
        #region خصوصیات
        /// <summary>
        /// Valid only while an item is selected, since SelectedIndex is used directly as the index
        /// into _myID.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                return _myID[this.SelectedIndex].Trim();
            }

        }
        #endregion
        #region متد ها
        public void _a_G_SetCtrl(double ZaribX, double ZaribY)
        {
            _ZaribX = ZaribX;
            _ZaribY = ZaribY;
            this._f_setLocation(_ZaribX, _ZaribY);
            this._f_setSize(_ZaribX, _ZaribY);
        }
        /// <summary>
        /// The column arguments are zero-based positions. Example: rows ("7","Red") and
        /// ("9","Blue") with numCellItem 1 and numCellIdent 0 show Red and Blue, store "7" and "9",
        /// and select Red. An empty table leaves the list empty with no selection.
        /// </summary>
        public void _a_G_SetData(DataTable data,int numCellItem,int numCellIdent)
        {
            this.Items.Clear();
            this._myID = new string[data.Rows.Count];
            for (int i = 0; i < data.Rows.Count; i++)
                this.Items.Add(data.Rows[i][numCellItem].ToString().Trim());

            for (int i = 0; i < data.Rows.Count; i++)
                this._myID[i] = data.Rows[i][numCellIdent].ToString().Trim();

            // Setting SelectedIndex raises SelectedIndexChanged, so handlers attached by the form
            // run once after each load.
            if (this.Items.Count > 0)
                this.SelectedIndex = 0;
        }
        /// <summary>
        /// چنانچه آی دی وارد شود کد ایندکس آن را در لیست باگشت می دهد
        /// </summary>
        /// <param name="_Identify"></param>
        /// <returns></returns>
        public int _a_G_getIndexID(string _Identify)
        {
            // Compares trimmed strings exactly, so "07" does not match "7". Returns the first
            // matching index, or -1 when there is no match.
            for (int i = 0; i < this.Items.Count; i++)
            {
                if (_Identify.Trim() == _myID[i].ToString().Trim())
                    return i;
            }
            return -1;
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double X = System.Convert.ToDouble(this.Size.Width) * ZaribX;
            double Y = System.Convert.ToDouble(this.Size.Height) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(X), System.Convert.ToInt32(Y));
            this.Font = new System.Drawing.Font(this.Font.FontFamily.Name, (float)ZaribX * this.Font.Size, this.Font.Style);
        }
        #endregion
    }
}
