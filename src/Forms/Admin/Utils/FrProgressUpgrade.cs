/*
 * A borderless, centered progress window that runs a fixed, ordered chain of database upgrade
 * steps and then records a version string. When the form is shown, it enables a timer and moves
 * the bar forward. On the second tick, the tick handler calls the click handler directly. That
 * handler reads the first four characters of db\SQL.txt to pick server-specific variants of two
 * steps. It then runs every _a_C_Upgrade step in sequence, each on a fresh instance, and moves the
 * bar between groups. At the end it can create db\Version.txt, writes the _a_P_Version value into
 * it, shows a completion message and closes, so callers set both properties before showing the
 * form.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Utils
{
    public class FrProgressUpgrade : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // timer1 is constructed with this.components as its container, so disposing components
            // here also disposes the timer; when components is null (InitializeComponent never
            // ran), only the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.label1.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(74, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 33);
            this.label1.TabIndex = 19;
            this.label1.Text = "لطفا تامل فرمایید سیستم در حال به روز رسانی می باشد";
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
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrProgressUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkTurquoise;
            this.ClientSize = new System.Drawing.Size(530, 96);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrProgressUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrProgress";
            this.Shown += new System.EventHandler(this.FrProgressUpgrade_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// timer1 sets no Interval, so it ticks at the Windows Forms default of 100 ms, and the
        /// upgrade begins roughly 200 ms after the form appears.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Counts timer ticks since the form was shown; it only ever increases, so its value equals
        /// 2 exactly once.
        /// </summary>
        int time = 0;
        /// <summary>
        /// Read only at the end of the upgrade, to decide whether Version.txt is created before it
        /// is written.
        /// </summary>
        private bool _isCreateFile = false;
        /// <summary>
        /// The text written into db\Version.txt after all steps finish; if the caller never sets
        /// it, the empty string is written.
        /// </summary>
        private string myVersion = "";
        public FrProgressUpgrade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before the form is shown: true makes the upgrade create or truncate
        /// db\Version.txt before writing the version into it.
        /// </summary>
        public bool _a_P_isCreateFile
        {
            get { return _isCreateFile; }
            set { _isCreateFile = value; }
        }
        /// <summary>
        /// Set by the caller before the form is shown; passed unchanged to the text-file writer
        /// once every upgrade step has run.
        /// </summary>
        public string _a_P_Version
        {
            get { return myVersion; }
            set { myVersion = value; }
        }
        /// <summary>
        /// Drives the upgrade from the timer, so the window has been shown and painted before the
        /// long synchronous work starts on the UI thread. With the bar's default Maximum of 100,
        /// the first tick takes it from 10 to 20 and the second to 30.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            time++;
            progressBar1.Increment(10);
            // Because time only grows, this launches the upgrade once, on the second tick; later
            // ticks (for example while the final message box pumps messages) only move the bar,
            // and Increment stops at Maximum.
            if (time == 2)
            {
                // Both arguments are passed as null; the handler reads neither, so calling it
                // directly works the same as a real click on the bar.
                progressBar1_Click(null, null);
            }
        }

        /// <summary>
        /// Setting Enabled to true already starts the timer; the following Start call has the same
        /// effect. The Increment takes the bar from 0 to 10, the first of the steps traced in the
        /// tick handler.
        /// </summary>
        private void FrProgressUpgrade_Shown(object sender, EventArgs e)
        {
            timer1.Enabled = true;
            timer1.Start();
            progressBar1.Increment(10);
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {
            // Reads the server descriptor file and keeps its first four characters after trimming;
            // text such as "2008 R2" yields "2008". If the trimmed text is shorter than four
            // characters, Substring throws before any upgrade step runs.
            string myfirstTree = new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + @"\db\SQL.txt").Trim().Substring(0,4);



            // Every step runs in this order on its own new instance, with no exception handling
            // here. A step that throws stops the chain, leaves the later steps unrun and skips the
            // version write, so the order of these calls must be kept when adding steps.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc1();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc2();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc3();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc4();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc5();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc6();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc7();
            // Moves the bar from 30 to 40 after the first seven steps.
            progressBar1.Increment(10);
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc8();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc9();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc10();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc11();
            // Step 12 is not run here; it runs later, after step 82.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc13();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc14();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc15();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc16();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc17();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc18();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc19();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc20();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc21();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc22();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc23();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc24();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc25();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc26();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc27();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc28();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc29();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc30();
            // Chooses the variant of step 31 by exact, case-sensitive match on the four-character
            // prefix: "2005" runs Proc31, "2008", "2012" or "2014" run Proc_31, and any other
            // prefix, for example "2016", runs Proc__31.
            if(myfirstTree== "2005")
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc31();
            else if(myfirstTree == "2008" || myfirstTree == "2012" || myfirstTree == "2014")
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc_31();
            else
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc__31();

            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc32();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc33();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc34();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc35();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc36();
            // Only a "2005" prefix runs Proc37; every other prefix, including "2008", "2012" and
            // "2014", runs Proc377, so this branch has two cases where the one for step 31 has
            // three.
            if(myfirstTree=="2005")
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc37();
            else
                new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc377();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc38();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc39();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc40();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc41();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc42();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc43();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc44();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc45();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc46();
            // Step 47 is skipped at this point; it runs after step 90.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc48();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc49();
            // Moves the bar from 40 to 50.
            progressBar1.Increment(10);
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc50();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc51();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc52();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc53();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc54();
            // Steps 55 to 57 are skipped here and run after step 90, together with step 47.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc58();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc59();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc60();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc61();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc62();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc63();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc64();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc65();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc66();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc67();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc68();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc69();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc70();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc71();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc72();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc73();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc74();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc75();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc76();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc77();
            // Step 78 is skipped here and runs after step 82, next to step 12.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc79();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc80();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc81();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc82();
            // Their views read FACTOR.date_havale (step 67) and FACTOR.type_arz_sanad (step 82): on a
            // fresh database they run after both.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc12();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc78();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc83();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc84();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc85();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc86();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc87();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc88();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc89();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc90();
            // The transfer views (steps 47, 55-57) read havale_date, which step 90 adds: they are built after it.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc47();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc55();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc56();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc57();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc91();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc92();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc93();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc94();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc95();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc96();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc97();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc98();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc99();
            // Moves the bar from 50 to 60.
            progressBar1.Increment(10);
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc100();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc101();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc102();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc103();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc104();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc105();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc106();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc107();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc108();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc109();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc110();
            // Step 111 is skipped here and runs after step 116.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc112();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc113();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc114();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc115();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc116();
            // Its view reads HAVALE.noe_kh_fr, which step 116 adds: on a fresh database it runs after it.
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc111();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc117();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc118();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc119();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc120();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc121();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc122();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc123();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc124();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc125();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc126();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc127();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc128();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc129();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc130();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc131();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc132();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc133();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc134();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc135();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc136();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc137();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc138();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc139();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc140();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc141();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc142();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc143();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc144();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc145();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc146();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc147();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc148();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc149();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc150();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc151();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc152();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc153();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc154();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc155();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc156();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc157();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc158();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc159();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc160();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc161();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc162();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc163();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc164();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc165();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc166();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc167();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc168();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc169();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc170();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc171();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc172();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc173();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc174();
            new Telbelio.Classes.Db.Admin.Upgrade._a_C_Upgrade()._a_G_Proc175();

            // File.Create creates Version.txt or truncates an existing one; Dispose releases its
            // handle at once so that the write below can open the same file. If the db folder does
            // not exist, File.Create throws and no message is shown.
            if (_a_P_isCreateFile)
                System.IO.File.Create(Application.StartupPath + @"\db\Version.txt").Dispose();
            // The writer reports success as a bool; only on true does the bar move from 60 to 70.
            // The completion message below is shown whichever value it returns.
            if (new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_writeFieldTxtFile(Application.StartupPath + @"\db\Version.txt", _a_P_Version))
                progressBar1.Increment(10);
            // The message box is modal, so Close runs only after the user dismisses it; the timer
            // keeps ticking meanwhile, but the check in the tick handler keeps the upgrade from
            // starting again.
            System.Windows.Forms.MessageBox.Show("عملیات بروز رسانی نرم افزار به پایان رسید");
            // Closing the form ends the upgrade window; disposing it releases timer1 through
            // components, as handled in Dispose.
            Close();


        }
    }
}
