/*
 * Lists the machine's video input devices through AForge DirectShow, streams frames from the
 * chosen one into the picture box, and saves the current frame as a JPEG under a folder built from
 * Program.MyServerPicSanadAddress and the destination property. Start replaces any running device
 * with a new one for the selected index. Each frame arrives from the capture device and is handed
 * to the UI thread. When the form closes, the camera is stopped and the path of the last saved
 * photo is passed to the exit event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using AForge.Video;

namespace Telbelio.Utils.Camera
{
    public partial class FrmCamera : Form
    {
        /// <summary>
        /// Filled on load in the same order as the combo items, so the combo's SelectedIndex picks
        /// the device moniker in Start.
        /// </summary>
        public FilterInfoCollection webCam;
        public VideoCaptureDevice camera;
        public event _a_E_Events _a_e_exit;
        public delegate void _a_E_Events(string PicUrl);
        string _PicFName = "";
        string _DefaultFName = "";
        
        public FrmCamera()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Subfolder under Program.MyServerPicSanadAddress that receives saved photos; set it
        /// before a photo is taken.
        /// </summary>
        public string _a_P_CurrentDestination
        {
            get { return _DefaultFName; }
            set { _DefaultFName = value; }
        }

        private void FrmCamera_Load(object sender, EventArgs e)
        {
            webCam = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo finfo in webCam)
            {
                _o_cmbListDevices.Items.Add(finfo.Name);
            }
            try
            {
                // Preselects the configured webcam; a non-numeric or out-of-range value throws and
                // is ignored, leaving no selection.
                _o_cmbListDevices.SelectedIndex = int.Parse(Program.ServerWebcamIndex);

            }
            catch (Exception)
            { }
        }

        void _f_setFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The frame belongs to the capture device and is only valid during this call, so a
            // clone is posted to the UI thread.
            Bitmap bitmap = (Bitmap)eventArgs.Frame.Clone();
            _o_Pic.BeginInvoke(new Action(() =>
            {
                // The new bitmap is shown before the previous one is disposed, so the picture box
                // never paints a disposed image.
                Image old = _o_Pic.Image;
                _o_Pic.Image = bitmap;
                if (old != null)
                {
                    old.Dispose();
                }
            }));
        }
        private void _o_btnStart_Click(object sender, EventArgs e)
        {
            // Source start setting
            try
            {
                // Stops a running device first so repeated Start clicks leave only one stream
                // running.
                if (camera != null && camera.IsRunning)
                {
                    camera.Stop();
                }
                // With nothing selected the index is -1 and this throws; the catch shows the
                // message.
                camera = new VideoCaptureDevice(webCam[_o_cmbListDevices.SelectedIndex].MonikerString);
                camera.NewFrame += new NewFrameEventHandler(_f_setFrame);
                // starting the camera
                camera.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Webcam");
            }
        }
        private void _o_btnStop_Click(object sender, EventArgs e)
        {
            // stop function
            try
            {
                // If Start was never clicked, camera is null and the catch shows the same message.
                if (camera.IsRunning)
                {
                    camera.Stop();
                }
                else
                {
                    MessageBox.Show("Camera Is Not Runing", "Error Webcam");
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Camera Is Not Runing", "Error Webcam");
            }
        }
        private void _o_btnTakePhoto_Click(object sender, EventArgs e)
        {
            // وقتی کاربر روی دکمه گرفتن عکس کلیک می کند فایلی جدید ایجاد شود و عکس درون آن ذخیره شود
            string tmpPathName = "";
            string filPathName = "";
            if (_o_Pic.Image == null)
            {
                MessageBox.Show("Camera Is Not Runing", "Error Webcam");
                return;
            }
            // The dialog is never shown; its FileName is a bare name, so the JPEG is first written
            // to the process's current directory.
            saveFileDialog1.InitialDirectory = Program.MyServerPicSanadAddress + "\\" + _a_P_CurrentDestination;
            saveFileDialog1.Filter = "JPeg Image|*.jpg|Png Image|*.png";
            // The name is built from the current date and time.
            saveFileDialog1.FileName = new WelriBex.AriaDate().DateMbeShPressDate(DateTime.Now, 5) + "_" + new WelriBex.AriaDate()._a_g_GetTimeNowPress() + ".JPG";
           
            _o_Pic.Image.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            tmpPathName = saveFileDialog1.FileName;

            if (!System.IO.Directory.Exists(Program.MyServerPicSanadAddress + "\\" + _a_P_CurrentDestination))
            {
                System.IO.Directory.CreateDirectory(Program.MyServerPicSanadAddress + "\\" + _a_P_CurrentDestination);
            }
            // The photo keeps the temporary file's name; a photo taken in the same second replaces
            // the earlier one, as a picture added from a file does.
            filPathName = Program.MyServerPicSanadAddress + "\\" + _a_P_CurrentDestination + "\\" + tmpPathName;
            // Overwriting is allowed, and the working-directory copy is then deleted.
            System.IO.File.Copy(tmpPathName, filPathName, true);
            System.IO.File.Delete(tmpPathName);
            _PicFName = filPathName;

            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32()
              , "فایل با موفقیت ذخیره شد", "! ذخیره فایل "
              , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

        }

        private void _o_btnExit_Click(object sender, EventArgs e)
        {
            // Passing nulls works because the handler ignores its arguments.
            _o_btnStop_Click(null, null);
            Close();
        }

        private void FrmCamera_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (camera != null && camera.IsRunning)
            {
                camera.Stop();
            }
            // Reports the last saved photo path, which keeps its initial value if no photo was
            // saved.
            _a_e_exit(_PicFName);
        }
    }
}
