/*
 * Builds the main window: its load handler reads settings from an INI file into static fields on
 * Program, opens the SQLite database, may purge failed person records, makes sure the image folder
 * exists and embeds the FormReader singleton in a panel. The face, card and QR components are
 * built on a background worker, and when it finishes a license check may append text to the title.
 * Menu items open the person, history, group, option and about forms. Status messages go to one
 * label in the status strip and are dropped once the window has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using FacialSDK;
using WelsaTro;

namespace SmartCitizenUI
{
    public class FormMain : TGMTcontrols.BaseForm
    {
        /// <summary>
        /// Made by GetInstance on first call; the constructor is public, so other instances can
        /// still be built with new.
        /// </summary>
        static FormMain m_instance;
        Form activeForm;
        /// <summary>
        /// Set in FormMain_FormClosed; the Print methods check it so late status calls leave the
        /// label alone.
        /// </summary>
        bool m_formClosed;

        private IContainer components;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblMessage;
        private Panel panelDesktop;
        private System.Windows.Forms.Timer timerLicense;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.Timer timerRefresh;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btn_person;
        private ToolStripMenuItem btn_appear;
        private ToolStripMenuItem btn_about;
        private ToolStripMenuItem menu_option;
        private ToolStripMenuItem btn_userGroup;
        private BackgroundWorker workerLoading;

        #region Singleton
        /// <summary>
        /// Get the Singleton instance.
        /// </summary>
        /// <returns>The instance.</returns>
        public static FormMain GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormMain();
            }
            return m_instance;
        }
        #endregion


        #region Constructors
        public FormMain()
        {
            InitializeComponent();
        }
        #endregion

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Cấu hình biến môi trường
            TGMTregistry.GetInstance().Init("IDChipReader");

            // Đọc file INI cho cấu hình
            TGMTini.GetInstance().LoadConfig("config.ini");
            // Set before the reads below, which pass only a key and the current Program value as
            // fallback, so a missing key keeps that value.
            TGMTini.GetInstance().DefaultSection = "IDChipReader";

            Program.saveDir = TGMTini.GetInstance().ReadString("imageDir", Program.saveDir);
            // Normalised before the Directory.Exists check below uses it.
            Program.saveDir = TGMTutil.CorrectPath(Program.saveDir);
            Program.wcFaceIdx = TGMTini.GetInstance().ReadInt("wcFaceIdx", Program.wcFaceIdx);
            Program.resolutionFaceIdx = TGMTini.GetInstance().ReadInt("resolutionFaceIdx", Program.resolutionFaceIdx);
            Program.percent = TGMTini.GetInstance().ReadInt("percent", Program.percent);

            Program.wcQRIdx = TGMTini.GetInstance().ReadInt("wcQRIdx", Program.wcQRIdx);
            Program.resolutionQRIdx = TGMTini.GetInstance().ReadInt("resolutionQRIdx", Program.resolutionQRIdx);

            Program.enableDeleteFailedPerson = TGMTini.GetInstance().ReadBool("enableDeleteFailedPerson", Program.enableDeleteFailedPerson);
            Program.numDayDeleteFailedPerson = TGMTini.GetInstance().ReadInt("numDayDeleteFailedPerson", Program.numDayDeleteFailedPerson);

            // Đọc CSDL
            TGMTsqlite.GetInstance().LoadDatabase("db.sqlite3", "");
            // Runs after LoadDatabase, since deleting records needs the open database.
            if (Program.enableDeleteFailedPerson)
            {
                SQL.PersonMgr.DeleteFailedPerson();
            }

            if (!Directory.Exists(Program.saveDir))
            {
                Directory.CreateDirectory(Program.saveDir);
            }

            // Cập nhật tiêu đề form
            this.Text += " - " + TGMTutil.GetVersion();

            // The detectors are built off the UI thread and FormReader opens right after, so the
            // Program detector fields stay unassigned until DoWork has finished.
            workerLoading.RunWorkerAsync();

            // Load màn hình chính
            OpenChildForm(FormReader.GetInstance());
        }


        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_formClosed = true;
            if (activeForm != null)
            {
                activeForm.Close();
            }
        }

        private void btn_person_Click(object sender, EventArgs e)
        {
            new FormPerson().Show();
        }
        private void btn_appear_Click(object sender, EventArgs e)
        {
            new FormAppear().Show();
        }

        private void btn_userGroup_Click(object sender, EventArgs e)
        {
            // Removing before adding keeps one handler on the singleton, so repeated clicks still
            // give one LoadPersonGroup call per close.
            FormPersonGroup.GetInstance().FormClosed -= new FormClosedEventHandler(FormPersonGroup_FormClosed);
            FormPersonGroup.GetInstance().FormClosed += new FormClosedEventHandler(FormPersonGroup_FormClosed);
            FormPersonGroup.GetInstance().ShowDialog();
        }

        /// <summary>
        /// Reloads the groups in the reader screen after the modal group editor closes, so edits
        /// show without a restart.
        /// </summary>
        void FormPersonGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormReader.GetInstance().LoadPersonGroup();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            new FormOption().ShowDialog();
        }

        #region Change status message

        public void PrintError(String message)
        {
            if (m_formClosed)
                return;

            lblMessage.ForeColor = Color.Red;
            // "hh" is a 12-hour clock with no AM/PM mark, so 14:05:09 gives "(02:05:09)" and the
            // message follows with no space.
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }

        public void PrintSuccess(String message)
        {
            if (m_formClosed)
                return;
            lblMessage.ForeColor = Color.Green;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }

        public void PrintMessage(String message)
        {
            if (m_formClosed)
                return;
            lblMessage.ForeColor = Color.Black;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }
        #endregion Change status message


        /// <summary>
        /// The previous form is only hidden and stays in panelDesktop.Controls; Tag and activeForm
        /// point at the one now shown.
        /// </summary>
        private void OpenChildForm(Form childForm)
        {
            // Ẩn form hiện tại
            if (activeForm != null)
                activeForm.Hide();

            // Mở form mới
            activeForm = childForm;
            // A Form must have TopLevel set to false before it can be added as a child control of
            // the panel.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panelDesktop.Controls.Add(childForm);
            panelDesktop.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }

        private void timerLicense_Tick(object sender, EventArgs e)
        {
            // Stops on its first tick, so each Start gives at most one tick.
            timerLicense.Stop();
        }

        // Option form
        private void menu_option_Click(object sender, EventArgs e)
        {
            new FormOption().ShowDialog();
        }

        // About form
        private void btn_about_Click(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog();
        }

        private void workerLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and only assigns Program fields; CheckFaceAngle takes the
            // value Program.checkFaceAngle has at this moment.
            Program.meshDetector = new SmartCitizen.MeshDetector("./models");
            Program.faceVerifier = new FaceVerifier();
            Program.faceVerifier.CheckFaceAngle = Program.checkFaceAngle;
            Program.cardSegmentor = new SmartCitizen.CardSegmentor();
            Program.qrScanner = new TGMT.QrScanner();
        }

        private void workerLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this event on the thread that started it, here the UI
            // thread, so changing this.Text is allowed.
            Program.isLicenseActivated = Program.faceVerifier.IsLicenseActivated();

            if (!Program.isLicenseActivated)
            {
                // The Contains check keeps the suffix from being appended twice if this runs
                // again.
                if (!this.Text.Contains("0900.000.000"))
                    this.Text += " | Liên hệ 0900.000.000";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The three timers were created with components, so disposing it disposes them as
                // well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panelDesktop is added first and docks last, so its Fill takes the space left after the
        /// menu strip and status strip dock.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            statusStrip1 = new StatusStrip();
            lblMessage = new ToolStripStatusLabel();
            panelDesktop = new Panel();
            timerLicense = new System.Windows.Forms.Timer(components);
            timerClear = new System.Windows.Forms.Timer(components);
            timerRefresh = new System.Windows.Forms.Timer(components);
            menuStrip1 = new MenuStrip();
            btn_person = new ToolStripMenuItem();
            btn_appear = new ToolStripMenuItem();
            btn_userGroup = new ToolStripMenuItem();
            menu_option = new ToolStripMenuItem();
            btn_about = new ToolStripMenuItem();
            workerLoading = new System.ComponentModel.BackgroundWorker();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblMessage });
            statusStrip1.Location = new System.Drawing.Point(0, 839);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 22, 0);
            statusStrip1.Size = new System.Drawing.Size(1648, 22);
            statusStrip1.TabIndex = 18;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            lblMessage.Font = new Font("Segoe UI", 10F);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(0, 17);
            // 
            // panelDesktop
            // 
            panelDesktop.Dock = DockStyle.Fill;
            panelDesktop.Location = new Point(0, 27);
            panelDesktop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelDesktop.Name = "panelDesktop";
            panelDesktop.Size = new Size(1648, 812);
            panelDesktop.TabIndex = 17;
            // 
            // timerLicense
            // 
            timerLicense.Interval = 1000;
            timerLicense.Tick += new EventHandler(timerLicense_Tick);
            // 
            // timerClear
            // 
            timerClear.Interval = 2000;
            // 
            // timerRefresh
            // 
            timerRefresh.Enabled = true;
            timerRefresh.Interval = 300000;
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(232, 240, 250);
            menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] { btn_person, btn_appear, btn_userGroup, menu_option, btn_about });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            menuStrip1.Size = new Size(1648, 27);
            menuStrip1.TabIndex = 20;
            menuStrip1.Text = "menuStrip1";
            // 
            // btn_person
            // 
            btn_person.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            btn_person.ForeColor = Color.FromArgb(21, 66, 139);
            btn_person.Name = "btn_person";
            btn_person.Size = new Size(107, 23);
            btn_person.Text = "DS nhân viên";
            btn_person.Click += new System.EventHandler(btn_person_Click);
            // 
            // btn_appear
            // 
            btn_appear.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            btn_appear.ForeColor = Color.FromArgb(21, 66, 139);
            btn_appear.Name = "btn_appear";
            btn_appear.Size = new Size(66, 23);
            btn_appear.Text = "Lịch sử";
            btn_appear.Click += new EventHandler(btn_appear_Click);
            // 
            // btn_userGroup
            // 
            btn_userGroup.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            btn_userGroup.ForeColor = Color.FromArgb(21, 66, 139);
            btn_userGroup.Name = "btn_userGroup";
            btn_userGroup.Size = new Size(96, 23);
            btn_userGroup.Text = "Phân nhóm";
            btn_userGroup.Click += new EventHandler(btn_userGroup_Click);
            // 
            // menu_option
            // 
            menu_option.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            menu_option.ForeColor = Color.FromArgb(21, 66, 139);
            menu_option.Name = "menu_option";
            menu_option.Size = new Size(68, 23);
            menu_option.Text = "Cài đặt";
            menu_option.Click += new EventHandler(menu_option_Click);
            // 
            // btn_about
            // 
            btn_about.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
            btn_about.ForeColor = Color.FromArgb(21, 66, 139);
            btn_about.Name = "btn_about";
            btn_about.Size = new Size(85, 23);
            btn_about.Text = "Giới thiệu";
            btn_about.Click += new EventHandler(btn_about_Click);
            // 
            // workerLoading
            // 
            workerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(workerLoading_DoWork);
            workerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(workerLoading_RunWorkerCompleted);
            // 
            // FormMain
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1648, 861);
            Controls.Add(panelDesktop);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            MinimumSize = new Size(1500, 610);
            Name = "FormMain";
            Text = "Phần mềm đọc chip CCCD";
            WindowState = FormWindowState.Maximized;
            FormClosed += new FormClosedEventHandler(FormMain_FormClosed);
            Load += new EventHandler(FormMain_Load);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
