/*
 * Converts a PictureBox image to bytes in its own encoded format and loads such bytes back into a
 * given PictureBox.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace WelriBex
{
    public class AriaImage
    {
        public AriaImage()
        {

        }

        public byte[] _a_G_SetImage(PictureBox Pic)
        {
            MemoryStream ms = new MemoryStream();
            // RawFormat keeps the image's original encoding; a null Pic.Image throws here.
            Pic.Image.Save(ms, Pic.Image.RawFormat);
            byte[] ArraPic = ms.ToArray();
            ms.Close();

            return ArraPic;
        }

        public PictureBox _a_G_GetImage(byte[] ArrayPic, PictureBox Pic)
        {       
            MemoryStream ms = new MemoryStream(ArrayPic);
            // The stream stays open, as the loaded Image needs it for its lifetime.
            Pic.Image = Image.FromStream(ms);
            return Pic;
        }
    }
}
