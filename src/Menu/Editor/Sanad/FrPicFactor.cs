using System;
using System.IO;
using System.Windows.Forms;
using Telbelio.Utils.Camera;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// The pictures of one invoice (or of one jewel, by its code): the image files in the folder
    /// Program.MyServerPicSanadAddress\_a_P_CurrentSanad, where the camera form also keeps its
    /// photos. A picture is added from a file or taken with the camera, and can be deleted. On
    /// closing, _a_e_Exit hands back the path of the picture chosen (empty when none).
    /// </summary>
    public partial class FrPicFactor : Form
    {
        public delegate void _a_E_myEvents(string ImageUrl);
        public event _a_E_myEvents _a_e_Exit;

        private string _currentSanad = "";
        private string _selected = "";

        public FrPicFactor()
        {
            InitializeComponent();
        }

        public string _a_P_CurrentSanad
        {
            get { return _currentSanad; }
            set { _currentSanad = (value ?? "").Trim(); }
        }

        private string _f_Folder()
        {
            return (Program.MyServerPicSanadAddress ?? "") + "\\" + _currentSanad;
        }

        private static bool _f_isImage(string FileName)
        {
            string ext = Path.GetExtension(FileName).ToLower();
            return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp";
        }

        /// <summary>Lists the folder's images and shows the one named (or the first).</summary>
        private void _f_List(string Show)
        {
            _o_lstFiles.Items.Clear();
            if (Directory.Exists(_f_Folder()))
            {
                string[] files = Directory.GetFiles(_f_Folder());
                Array.Sort(files);
                foreach (string f in files)
                    if (_f_isImage(f))
                        _o_lstFiles.Items.Add(Path.GetFileName(f));
            }
            int index = Show == "" ? -1 : _o_lstFiles.Items.IndexOf(Path.GetFileName(Show));
            if (index == -1 && _o_lstFiles.Items.Count > 0)
                index = 0;
            _o_lstFiles.SelectedIndex = index;
            if (index == -1)
                _f_Show("");
        }

        private void _f_Show(string FileName)
        {
            if (_o_Pic.Image != null)
            {
                _o_Pic.Image.Dispose();
                _o_Pic.Image = null;
            }
            _selected = FileName;
            if (FileName == "" || !File.Exists(FileName))
                return;
            try
            {
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(FileName))
                    _o_Pic.Image = new System.Drawing.Bitmap(img);
            }
            catch
            {
            }
        }

        private void FrPicFactor_Load(object sender, EventArgs e)
        {
            Text = "تصاویر " + _currentSanad;
            _f_List("");
        }

        private void _o_lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_o_lstFiles.SelectedIndex != -1)
                _f_Show(Path.Combine(_f_Folder(), _o_lstFiles.SelectedItem.ToString()));
        }

        /// <summary>Copies an image file into the folder under a name of the date and time.</summary>
        private void _o_btnAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                if (!Directory.Exists(_f_Folder()))
                    Directory.CreateDirectory(_f_Folder());
                string dest = Path.Combine(_f_Folder(), new WelriBex.AriaDate().DateMbeShPressDate(DateTime.Now, 5) + "_" +
                    new WelriBex.AriaDate()._a_g_GetTimeNowPress() + Path.GetExtension(dlg.FileName));
                File.Copy(dlg.FileName, dest, true);
                _f_List(dest);
            }
        }

        private void _o_btnCamera_Click(object sender, EventArgs e)
        {
            FrmCamera _o_frmCamera = new FrmCamera();
            _o_frmCamera._a_P_CurrentDestination = _currentSanad;
            _o_frmCamera._a_e_exit += _o_frmCamera__a_e_exit;
            _o_frmCamera.ShowDialog();
        }

        private void _o_frmCamera__a_e_exit(string PicUrl)
        {
            _f_List(PicUrl ?? "");
        }

        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            if (_selected == "" || !File.Exists(_selected))
                return;
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "تصویر انتخاب شده حذف شود؟", "! حذف تصویر", "بلی", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            string file = _selected;
            _f_Show("");
            File.Delete(file);
            _f_List("");
        }

        private void _o_btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrPicFactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void FrPicFactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            string url = _selected;
            _f_Show("");
            if (_a_e_Exit != null)
                _a_e_Exit(url);
        }
    }
}
