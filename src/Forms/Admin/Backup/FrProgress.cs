/*
 * Runs a database restore behind a borderless progress window, then closes the window when it is
 * done. The caller sets the database name and the source file, shows the form, and reads the
 * result property after it closes. Showing the form starts a one-second timer. On the second tick
 * the restore routine runs on the UI thread: it copies the source file to a fixed name in the
 * backup folder, restores from that copy, and reports the outcome unless messages are suppressed.
 */
namespace Telbelio.Forms.Admin.Backup
{
    using WelriBex;
    using Telbelio;
    using Telbelio.Classes.Db.Admin.Backup;
    using Telbelio.Menu.Utils;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrProgress : Form
    {
        private string DbName = "";
        private string FileName = "";
        private bool backColorTitle = false;
        private bool _notShoMessage = false;
        /// <summary>
        /// A new instance is created on each restore run, and only its restore call is used.
        /// </summary>
        private _a_C_bkup _o_cmd;
        private int time = 0;
        /// <summary>
        /// Stays false unless the restore call returns true, and is read through the result
        /// property once the form has closed.
        /// </summary>
        private bool _result = false;
        private IContainer components = null;
        private Label label1;
        private ProgressBar progressBar1;
        private Timer timer1;

        public FrProgress()
        {
            this.InitializeComponent();
        }

        public string _a_P_DbName
        {
            get
            {
                return this.DbName;
            }
            set
            {
                this.DbName = value;
            }
        }

        public string _a_P_FileName
        {
            get
            {
                return this.FileName;
            }
            set
            {
                this.FileName = value;
            }
        }

        public bool _a_P_NotShoMessage
        {
            get
            {
                return this._notShoMessage;
            }
            set
            {
                this._notShoMessage = value;
            }
        }

        public bool _a_P_Result
        {
            get
            {
                return this._result;
            }
        }

        /// <summary>
        /// The bar starts at 10 as soon as the form appears, and each timer tick adds another 10.
        /// </summary>
        private void FrProgress_Shown(object sender, EventArgs e)
        {
            this.timer1.Enabled = true;
            this.timer1.Start();
            this.progressBar1.Increment(10);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.time++;
            this.progressBar1.Increment(10);
            // The restore starts on the second tick, about two seconds after the form is shown,
            // with the bar then at 30.
            if (this.time == 2)
            {
                this.progressBar1_Click(null, null);
            }
        }

        private void FrProgress_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also wired to the bar's Click event, so a click runs the same restore. Increment clamps
        /// at the bar's Maximum, 100 by default. From 30, a success adds 10, 20, 30 and 20 and ends
        /// full, while a false result stops at 90.
        /// </summary>
        private void progressBar1_Click(object sender, EventArgs e)
        {
            this._o_cmd = new _a_C_bkup();
            try
            {
                // File.Copy below does not overwrite, so any old copy must be removed first.
                // File.Delete does not throw for a missing file, so this catch only covers other
                // failures.
                System.IO.File.Delete(FrParameters._BkupURL + @"\bbbb.bak");
            }
            catch
            {
                this._result = false;
            }
            this.progressBar1.Increment(10);
            try
            {
                System.IO.File.Copy(this._a_P_FileName, FrParameters._BkupURL + @"\bbbb.bak");
                this.progressBar1.Increment(20);
                this._result = this._o_cmd._a_G_Restore(this._a_P_DbName, FrParameters._BkupURL + @"\bbbb.bak");
                this.progressBar1.Increment(30);
                if (this._result)
                {
                    this.progressBar1.Increment(20);
                }
                if (!this._a_P_NotShoMessage)
                {
                    if (this._result)
                    {
                        new MsgBox().ShowMessage(base.Handle.ToInt32(), "اطلاعات بازیابی شد", "! اتمام بازیابی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        new MsgBox().ShowMessage(base.Handle.ToInt32(), "اطلاعات بازیابی نگردید", "! مشکل در بازیابی اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
            }
            catch
            {
                // Any exception from the copy or the restore call ends up here.
                if (!this._a_P_NotShoMessage)
                {
                    new MsgBox().ShowMessage(base.Handle.ToInt32(), "اطلاعات بازیابی نگردید", "! مشکل در بازیابی اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                this._result = false;
            }
            // Runs whether or not the restore succeeded.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(36, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(458, 22);
            this.label1.TabIndex = 19;
            this.label1.Text = "لطفا تامل فرمایید سیستم در حال بازیابی اطلاعات می باشد";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(47, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(436, 48);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 18;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(530, 96);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrProgress";
            this.Load += new System.EventHandler(this.FrProgress_Load);
            this.Shown += new System.EventHandler(this.FrProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
