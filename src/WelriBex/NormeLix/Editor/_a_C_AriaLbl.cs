/*
 * A right-to-left label that users can restyle while the program runs. A double-click opens a font
 * dialog, and a right mouse press opens a colour dialog for the background. After a font is
 * chosen, _a_g_TestFont swaps any unsupported font for a fallback. _a_g_SetWidthLbl then looks up
 * a pixel size in the item table for that font and its point size, and the double-click handler
 * applies that size to the label. _a_g_TestClrFnt derives a contrasting text colour from the
 * background.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;

namespace WelriBex.NormeLix.Editor
{
    public class _a_C_AriaLbl : Label
    {
        /// <summary>
        /// Font names that _a_g_TestFont accepts. Each has a matching case in _a_g_SetWidthLbl, so
        /// once that check has run, a width is always found.
        /// </summary>
        private string[] AriaFont = new string[] {"B Badr", "B Nazanin", "B Mitra", "Tahoma", "B Titr"};
        /// <summary>
        /// Size lookup table. Row 0 holds point-size thresholds, rows 1 to 5 each hold one font's
        /// per-character width, and row 6 holds the height shared by all fonts. Column 0 holds
        /// labels, and columns 1 to 5 hold the values for each threshold band.
        /// </summary>
        private string[,] item = new string[7, 6];
        private int[] setwidth;
        public _a_C_AriaLbl()
        {
            this.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoSize = false;
            this.DoubleClick += new EventHandler(AriaLbl_DoubleClick);
            this.MouseDown += new MouseEventHandler(AriaLbl_MouseDown);

            item[0, 0] = "width";
            item[1, 0] = "B Nazanin";
            item[2, 0] = "B Mitra";
            item[3, 0] = "B Badr";
            item[4, 0] = "Tahoma";
            item[5, 0] = "B Titr";
            item[6, 0] = "height";

            item[0, 1] = "12";
            item[1, 1] = "25";
            item[2, 1] = "24";
            item[3, 1] = "24";
            item[4, 1] = "23";
            item[5, 1] = "28";
            item[6, 1] = "21";

            item[0, 2] = "20";
            item[1, 2] = "39";
            item[2, 2] = "38";
            item[3, 2] = "41";
            item[4, 2] = "36";
            item[5, 2] = "45";
            item[6, 2] = "32";

            item[0, 3] = "32";
            item[1, 3] = "59";
            item[2, 3] = "58";
            item[3, 3] = "63";
            item[4, 3] = "55";
            item[5, 3] = "70";
            item[6, 3] = "50";

            item[0, 4] = "42";
            item[1, 4] = "79";
            item[2, 4] = "79";
            item[3, 4] = "81";
            item[4, 4] = "72";
            item[5, 4] = "91";
            item[6, 4] = "63";

            item[0, 5] = "50";
            item[1, 5] = "94";
            item[2, 5] = "90";
            item[3, 5] = "99";
            item[4, 5] = "86";
            item[5, 5] = "107";
            item[6, 5] = "75";
        }

        private void AriaLbl_DoubleClick(Object sender, EventArgs e)
        {
            FontDialog dlgfnt = new FontDialog();
            if (dlgfnt.ShowDialog() == DialogResult.OK)
            {
                this.Font = dlgfnt.Font;
                // The font check must run before the size lookup, because a font outside AriaFont
                // would reach the default case and give the label a 0 by 0 size.
                _a_g_TestFont();
                // The point size is rounded up and capped at 50, the last threshold in item, so
                // the band search always stops inside columns 1 to 5. The width is sized for 5
                // characters.
                int[] wh = _a_g_SetWidthLbl((int)Math.Min(50, Math.Ceiling(this.Font.SizeInPoints)), 5);
                this.Size = new Size(wh[0], wh[1]);
            }
        }

        private void AriaLbl_MouseDown(Object sender, MouseEventArgs e)
        {
            ColorDialog c1 = new ColorDialog();
            if (e.Button == MouseButtons.Right)
                if (c1.ShowDialog() == DialogResult.OK) this.BackColor = c1.Color;
        }

        public void _a_g_TestFont()
        {
            for (int i = 0; i < 5; i++) if (this.Font.Name == AriaFont[i]) return;
            // The fallback is 12 pt, which falls in the first band of the size table.
            this.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
        }

        public int[] _a_g_SetWidthLbl(int font, int count)
        {
            setwidth = new int[2];
            int i;
            // Finds the first band whose threshold is at least font. For 14, 14 > 12 but 14 <= 20,
            // so i is 2; with count 5 the first font row gives width 39 * 5 = 195 and height 32. A
            // value above 50 leaves i at 6, past the table.
            for (i = 1; i < 6; i++)
            {
                if (font <= int.Parse(item[0, i])) break;
            }
            switch (this.Font.Name)
            {
                case "B Nazanin":
                    setwidth[0] = int.Parse(item[1, i]) * count;
                    setwidth[1] = int.Parse(item[6, i]);
                    break;
                case "B Mitra":
                    setwidth[0] = int.Parse(item[2, i]) * count;
                    setwidth[1] = int.Parse(item[6, i]);
                    break;
                case "B Badr":
                    setwidth[0] = int.Parse(item[3, i]) * count;
                    setwidth[1] = int.Parse(item[6, i]);
                    break;
                case "Tahoma":
                    setwidth[0] = int.Parse(item[4, i]) * count;
                    setwidth[1] = int.Parse(item[6, i]);
                    break;
                case "B Titr":
                    setwidth[0] = int.Parse(item[5, i]) * count;
                    setwidth[1] = int.Parse(item[6, i]);
                    break;
                // For a font name with no case, both entries stay 0.
                default:
                    break;
            }
            return setwidth;
        }

        public void _a_g_TestClrFnt()
        {
            // Inverts each channel, so a background of (200, 100, 0) gives text of (55, 155, 255).
            // This is skipped when the background is the system window colour.
            if (this.BackColor != System.Drawing.SystemColors.Window)
                this.ForeColor = Color.FromArgb(255 - this.BackColor.R, 255 - this.BackColor.G, 255 - this.BackColor.B);
        }
    }
}
