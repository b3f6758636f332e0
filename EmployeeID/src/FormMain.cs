/*
 * Sets up the main window. On load it reads config.ini into Program's static settings, opens the
 * database, makes sure the image folder exists and docks the reader screen in panelDesktop. The
 * menu swaps the docked screen through OpenChildForm, which keeps only one child open at a time in
 * activeForm. The import item opens a modal dialog instead. PrintError and PrintSuccess write
 * timestamped messages to the status label until the window closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using WelsaTro;

namespace EmployeeID
{
    /// <summary>
    /// Main window that hosts the reader screen in panelDesktop, opens the kiosk and import
    /// screens from the menu, and shows status messages in the bottom strip.
    /// </summary>
    public class FormMain : TGMTcontrols.BaseForm
    {
        /// <summary>
        /// Created on the first GetInstance call and returned by every later call; Program.Main
        /// runs this instance.
        /// </summary>
        static FormMain m_instance;
        /// <summary>
        /// The child form now docked in panelDesktop; null until Load opens the reader screen.
        /// </summary>
        Form activeForm;
        /// <summary>
        /// Set in FormMain_FormClosed so PrintError and PrintSuccess stop writing to the status
        /// label.
        /// </summary>
        bool m_formClosed;

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblMessage;
        private Panel panelDesktop;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btn_reader;
        private ToolStripMenuItem btn_kiosk;
        private ToolStripMenuItem btn_import;

        public static FormMain GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormMain();
            }
            return m_instance;
        }

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            TGMTregistry.GetInstance().Init("IDChipReader");

            TGMTini.GetInstance().LoadConfig("config.ini");
            // DefaultSection is set before the reads below, which name no section of their own.
            TGMTini.GetInstance().DefaultSection = "IDChipReader";
            Program.imageDir = TGMTutil.CorrectPath(TGMTini.GetInstance().ReadString("imageDir", Program.imageDir));
            // Each read passes the current Program value as its default, so a missing key keeps
            // -1.
            Program.wcFaceIdx = TGMTini.GetInstance().ReadInt("wcFaceIdx", Program.wcFaceIdx);
            Program.resolutionFaceIdx = TGMTini.GetInstance().ReadInt("resolutionFaceIdx", Program.resolutionFaceIdx);
            Program.wcQRIdx = TGMTini.GetInstance().ReadInt("wcQRIdx", Program.wcQRIdx);
            Program.resolutionQRIdx = TGMTini.GetInstance().ReadInt("resolutionQRIdx", Program.resolutionQRIdx);

            TGMTsqlite.GetInstance().LoadDatabase("db.sqlite3", "");

            if (!Directory.Exists(Program.imageDir))
            {
                Directory.CreateDirectory(Program.imageDir);
            }

            this.Text += " - " + TGMTutil.GetVersion();
            if (!Program.isLicensed)
            {
                this.Text += " | Dùng thử - Liên hệ 0900.000.000";
            }

            OpenChildForm(FormReader.GetInstance());
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set before the child is closed, so messages raised from then on are dropped.
            m_formClosed = true;
            if (activeForm != null)
            {
                activeForm.Close();
            }
        }

        private void btn_reader_Click(object sender, EventArgs e)
        {
            OpenChildForm(FormReader.GetInstance());
        }

        private void btn_kiosk_Click(object sender, EventArgs e)
        {
            OpenChildForm(FormKiosk.GetInstance());
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            new PopupImportPerson().ShowDialog();
        }

        public void PrintError(String message)
        {
            if (m_formClosed)
                return;
            lblMessage.ForeColor = Color.Red;
            // "hh" is a 12-hour clock and no space follows the bracket: at 14:05:09 the label
            // reads "(02:05:09)" followed directly by the message.
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }

        public void PrintSuccess(String message)
        {
            if (m_formClosed)
                return;
            lblMessage.ForeColor = Color.Green;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }

        /// <summary>
        /// Only one screen saves visits: the one showing is closed when another opens, so each
        /// screen counts the stored visits afresh when it opens.
        /// </summary>
        private void OpenChildForm(Form childForm)
        {
            // The check compares references, so choosing the screen already shown does nothing
            // instead of closing it.
            if (activeForm == childForm)
                return;
            activeForm?.Close();
            activeForm = childForm;
            // A form must stop being top-level before Windows Forms lets it be added to another
            // control's Controls.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panelDesktop.Controls.Add(childForm);
            childForm.BringToFront();
            childForm.Show();
        }

        /// <summary>
        /// panelDesktop is added before the strips, so they dock to the edges first and the filled
        /// panel takes the space left.
        /// </summary>
        private void InitializeComponent()
        {
            statusStrip1 = new StatusStrip();
            lblMessage = new ToolStripStatusLabel();
            panelDesktop = new Panel();
            menuStrip1 = new MenuStrip();
            btn_reader = new ToolStripMenuItem();
            btn_kiosk = new ToolStripMenuItem();
            btn_import = new ToolStripMenuItem();
            statusStrip1.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblMessage });
            statusStrip1.Name = "statusStrip1";
            // 
            // lblMessage
            // 
            lblMessage.Font = new Font("Segoe UI", 10F);
            lblMessage.Name = "lblMessage";
            // 
            // panelDesktop
            // 
            panelDesktop.Dock = DockStyle.Fill;
            panelDesktop.Name = "panelDesktop";
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(232, 240, 250);
            menuStrip1.Items.AddRange(new ToolStripItem[] { btn_reader, btn_kiosk, btn_import });
            menuStrip1.Name = "menuStrip1";
            foreach (ToolStripMenuItem item in menuStrip1.Items)
            {
                item.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold);
                item.ForeColor = Color.FromArgb(21, 66, 139);
            }
            btn_reader.Text = "Đọc thẻ";
            btn_reader.Click += new EventHandler(btn_reader_Click);
            btn_kiosk.Text = "Kiosk";
            btn_kiosk.Click += new EventHandler(btn_kiosk_Click);
            btn_import.Text = "Import nhân viên";
            btn_import.Click += new EventHandler(btn_import_Click);
            // 
            // FormMain
            // 
            ClientSize = new Size(1500, 850);
            Controls.Add(panelDesktop);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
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
