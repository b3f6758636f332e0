namespace EmployeeID
{
    partial class FormReader
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lbReaderStatus = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lbTimeLb = new System.Windows.Forms.Label();
            lbTime = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            colorGroupBox1 = new TGMTcontrols.ColorGroupBox();
            lbCardStatus = new System.Windows.Forms.Label();
            panelResult = new System.Windows.Forms.FlowLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            groupWebcam = new TGMTcontrols.ColorGroupBox();
            btn_stopWebcamQR = new TGMTcontrols.DangerButton();
            btn_startWebcamQR = new TGMTcontrols.DefaultButton();
            picWebcamQR = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            panelWebcam = new System.Windows.Forms.Panel();
            lbl_compare = new System.Windows.Forms.Label();
            btn_stopWebcamFace = new TGMTcontrols.DangerButton();
            btn_startWebcamFace = new TGMTcontrols.DefaultButton();
            circle1 = new TGMTcontrols.ProcessingControl();
            picWebcamFace = new System.Windows.Forms.PictureBox();
            colorGroupBox3 = new TGMTcontrols.ColorGroupBox();
            btn_clear = new TGMTcontrols.DangerButton();
            btn_save = new TGMTcontrols.DefaultButton();
            label27 = new System.Windows.Forms.Label();
            chk_autoClear = new TGMTcontrols.SwitchButton();
            lbl_remainExpiredDays = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txt_note = new TGMTcontrols.RoundedTextBox();
            chk_autoSave = new TGMTcontrols.SwitchButton();
            label9 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cb_group = new System.Windows.Forms.ComboBox();
            txt_phone = new TGMTcontrols.RoundedTextBox();
            picAvatar = new System.Windows.Forms.PictureBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            lbl_age = new System.Windows.Forms.Label();
            rd_female = new System.Windows.Forms.RadioButton();
            rd_male = new System.Windows.Forms.RadioButton();
            txt_Nationality = new TGMTcontrols.RoundedTextBox();
            label26 = new System.Windows.Forms.Label();
            txt_cccd = new TGMTcontrols.RoundedTextBox();
            label25 = new System.Windows.Forms.Label();
            txt_partner = new TGMTcontrols.RoundedTextBox();
            label16 = new System.Windows.Forms.Label();
            txt_MotherName = new TGMTcontrols.RoundedTextBox();
            label15 = new System.Windows.Forms.Label();
            txt_FatherName = new TGMTcontrols.RoundedTextBox();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            txt_hometown = new TGMTcontrols.RoundedTextBox();
            label12 = new System.Windows.Forms.Label();
            txt_ExpiredDate = new TGMTcontrols.RoundedTextBox();
            label11 = new System.Windows.Forms.Label();
            txt_Character = new TGMTcontrols.RoundedTextBox();
            label10 = new System.Windows.Forms.Label();
            txt_Religion = new TGMTcontrols.RoundedTextBox();
            label17 = new System.Windows.Forms.Label();
            txt_Nation = new TGMTcontrols.RoundedTextBox();
            label18 = new System.Windows.Forms.Label();
            txt_IssueDate = new TGMTcontrols.RoundedTextBox();
            label19 = new System.Windows.Forms.Label();
            txt_address = new TGMTcontrols.RoundedTextBox();
            label20 = new System.Windows.Forms.Label();
            txt_DateOfBirth = new TGMTcontrols.RoundedTextBox();
            label22 = new System.Windows.Forms.Label();
            txt_name = new TGMTcontrols.RoundedTextBox();
            label23 = new System.Windows.Forms.Label();
            txt_cmnd = new TGMTcontrols.RoundedTextBox();
            label24 = new System.Windows.Forms.Label();
            colorGroupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWebcamQR).BeginInit();
            panelWebcam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picWebcamFace).BeginInit();
            colorGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picAvatar).BeginInit();
            SuspendLayout();
            // 
            // lbReaderStatus
            // 
            lbReaderStatus.AutoSize = true;
            lbReaderStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbReaderStatus.ForeColor = System.Drawing.Color.Red;
            lbReaderStatus.Location = new System.Drawing.Point(85, 10);
            lbReaderStatus.Name = "lbReaderStatus";
            lbReaderStatus.Size = new System.Drawing.Size(82, 21);
            lbReaderStatus.TabIndex = 4;
            lbReaderStatus.Text = "Không có";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            label4.Location = new System.Drawing.Point(26, 10);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 21);
            label4.TabIndex = 5;
            label4.Text = "Imei";
            // 
            // lbTimeLb
            // 
            lbTimeLb.AutoSize = true;
            lbTimeLb.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbTimeLb.Location = new System.Drawing.Point(246, 9);
            lbTimeLb.Name = "lbTimeLb";
            lbTimeLb.Size = new System.Drawing.Size(82, 21);
            lbTimeLb.TabIndex = 5;
            lbTimeLb.Text = "Thời gian";
            // 
            // lbTime
            // 
            lbTime.AutoSize = true;
            lbTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbTime.ForeColor = System.Drawing.Color.Blue;
            lbTime.Location = new System.Drawing.Point(334, 9);
            lbTime.Name = "lbTime";
            lbTime.Size = new System.Drawing.Size(61, 21);
            lbTime.TabIndex = 4;
            lbTime.Text = "00.00 s";
            // 
            // colorGroupBox1
            // 
            colorGroupBox1.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            colorGroupBox1.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            colorGroupBox1.BorderThickness = 3;
            colorGroupBox1.Controls.Add(lbCardStatus);
            colorGroupBox1.Controls.Add(lbReaderStatus);
            colorGroupBox1.Controls.Add(label4);
            colorGroupBox1.Controls.Add(lbTime);
            colorGroupBox1.Controls.Add(lbTimeLb);
            colorGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            colorGroupBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            colorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            colorGroupBox1.Location = new System.Drawing.Point(0, 0);
            colorGroupBox1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            colorGroupBox1.Name = "colorGroupBox1";
            colorGroupBox1.Radius = 8;
            colorGroupBox1.Size = new System.Drawing.Size(1484, 41);
            colorGroupBox1.TabIndex = 18;
            colorGroupBox1.TabStop = false;
            // 
            // lbCardStatus
            // 
            lbCardStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbCardStatus.ForeColor = System.Drawing.Color.Blue;
            lbCardStatus.Location = new System.Drawing.Point(449, 7);
            lbCardStatus.Name = "lbCardStatus";
            lbCardStatus.Size = new System.Drawing.Size(123, 27);
            lbCardStatus.TabIndex = 6;
            lbCardStatus.Text = "Chưa có thẻ";
            lbCardStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelResult
            // 
            panelResult.AutoScroll = true;
            panelResult.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            panelResult.Dock = System.Windows.Forms.DockStyle.Left;
            panelResult.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            panelResult.Location = new System.Drawing.Point(1059, 41);
            panelResult.Name = "panelResult";
            panelResult.Size = new System.Drawing.Size(425, 735);
            panelResult.TabIndex = 21;
            panelResult.WrapContents = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(groupWebcam);
            panel1.Controls.Add(colorGroupBox3);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 41);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1059, 735);
            panel1.TabIndex = 22;
            // 
            // groupWebcam
            // 
            groupWebcam.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            groupWebcam.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            groupWebcam.BorderThickness = 3;
            groupWebcam.Controls.Add(btn_stopWebcamQR);
            groupWebcam.Controls.Add(btn_startWebcamQR);
            groupWebcam.Controls.Add(picWebcamQR);
            groupWebcam.Controls.Add(label2);
            groupWebcam.Controls.Add(label6);
            groupWebcam.Controls.Add(panelWebcam);
            groupWebcam.Controls.Add(circle1);
            groupWebcam.Controls.Add(picWebcamFace);
            groupWebcam.Dock = System.Windows.Forms.DockStyle.Fill;
            groupWebcam.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupWebcam.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            groupWebcam.Location = new System.Drawing.Point(643, 0);
            groupWebcam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
            groupWebcam.Name = "groupWebcam";
            groupWebcam.Padding = new System.Windows.Forms.Padding(8);
            groupWebcam.Radius = 8;
            groupWebcam.Size = new System.Drawing.Size(416, 735);
            groupWebcam.TabIndex = 24;
            groupWebcam.TabStop = false;
            // 
            // btn_stopWebcamQR
            // 
            btn_stopWebcamQR.Active1 = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_stopWebcamQR.Active2 = System.Drawing.Color.FromArgb(192, 0, 0);
            btn_stopWebcamQR.BackColor = System.Drawing.Color.Transparent;
            btn_stopWebcamQR.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_stopWebcamQR.Enabled = false;
            btn_stopWebcamQR.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_stopWebcamQR.ForeColor = System.Drawing.Color.White;
            btn_stopWebcamQR.Icon = null;
            btn_stopWebcamQR.ImageLocation = new System.Drawing.Point(0, 0);
            btn_stopWebcamQR.ImageSize = new System.Drawing.Size(0, 0);
            btn_stopWebcamQR.Inactive1 = System.Drawing.Color.FromArgb(255, 192, 192);
            btn_stopWebcamQR.Inactive2 = System.Drawing.Color.Red;
            btn_stopWebcamQR.Location = new System.Drawing.Point(217, 593);
            btn_stopWebcamQR.Name = "btn_stopWebcamQR";
            btn_stopWebcamQR.Radius = 6;
            btn_stopWebcamQR.Size = new System.Drawing.Size(144, 30);
            btn_stopWebcamQR.Stroke = 0;
            btn_stopWebcamQR.StrokeColor = System.Drawing.Color.Gray;
            btn_stopWebcamQR.TabIndex = 101;
            btn_stopWebcamQR.TabStop = false;
            btn_stopWebcamQR.Text = "Stop webcam";
            btn_stopWebcamQR.Transparency = false;
            btn_stopWebcamQR.Visible = false;
            // 
            // btn_startWebcamQR
            // 
            btn_startWebcamQR.Active1 = System.Drawing.Color.DodgerBlue;
            btn_startWebcamQR.Active2 = System.Drawing.Color.DeepSkyBlue;
            btn_startWebcamQR.BackColor = System.Drawing.Color.Transparent;
            btn_startWebcamQR.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_startWebcamQR.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_startWebcamQR.ForeColor = System.Drawing.Color.White;
            btn_startWebcamQR.Icon = null;
            btn_startWebcamQR.ImageLocation = new System.Drawing.Point(0, 0);
            btn_startWebcamQR.ImageSize = new System.Drawing.Size(0, 0);
            btn_startWebcamQR.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            btn_startWebcamQR.Inactive2 = System.Drawing.Color.DodgerBlue;
            btn_startWebcamQR.Location = new System.Drawing.Point(63, 593);
            btn_startWebcamQR.Name = "btn_startWebcamQR";
            btn_startWebcamQR.Radius = 6;
            btn_startWebcamQR.Size = new System.Drawing.Size(144, 30);
            btn_startWebcamQR.Stroke = 0;
            btn_startWebcamQR.StrokeColor = System.Drawing.Color.Gray;
            btn_startWebcamQR.TabIndex = 100;
            btn_startWebcamQR.TabStop = false;
            btn_startWebcamQR.Text = "Start webcam";
            btn_startWebcamQR.Transparency = false;
            btn_startWebcamQR.Visible = false;
            btn_startWebcamQR.Click += btn_startWebcamQR_Click;
            // 
            // picWebcamQR
            // 
            picWebcamQR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picWebcamQR.Dock = System.Windows.Forms.DockStyle.Top;
            picWebcamQR.Location = new System.Drawing.Point(8, 362);
            picWebcamQR.Name = "picWebcamQR";
            picWebcamQR.Padding = new System.Windows.Forms.Padding(20);
            picWebcamQR.Size = new System.Drawing.Size(400, 225);
            picWebcamQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picWebcamQR.TabIndex = 102;
            picWebcamQR.TabStop = false;
            picWebcamQR.Visible = false;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            label2.Location = new System.Drawing.Point(8, 322);
            label2.Margin = new System.Windows.Forms.Padding(3, 50, 3, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(400, 40);
            label2.TabIndex = 99;
            label2.Text = "Webcam quét QR";
            label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            label2.Visible = false;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            label6.Location = new System.Drawing.Point(66, 4);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(287, 19);
            label6.TabIndex = 30;
            label6.Text = "Webcam nhận diện khuôn mặt";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelWebcam
            // 
            panelWebcam.Controls.Add(lbl_compare);
            panelWebcam.Controls.Add(btn_stopWebcamFace);
            panelWebcam.Controls.Add(btn_startWebcamFace);
            panelWebcam.Dock = System.Windows.Forms.DockStyle.Top;
            panelWebcam.Location = new System.Drawing.Point(8, 251);
            panelWebcam.Name = "panelWebcam";
            panelWebcam.Size = new System.Drawing.Size(400, 71);
            panelWebcam.TabIndex = 23;
            // 
            // lbl_compare
            // 
            lbl_compare.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbl_compare.ForeColor = System.Drawing.Color.Blue;
            lbl_compare.Location = new System.Drawing.Point(13, 42);
            lbl_compare.Name = "lbl_compare";
            lbl_compare.Size = new System.Drawing.Size(358, 24);
            lbl_compare.TabIndex = 27;
            lbl_compare.Text = "Tỷ lệ giống:";
            lbl_compare.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_stopWebcamFace
            // 
            btn_stopWebcamFace.Active1 = System.Drawing.Color.Green;
            btn_stopWebcamFace.Active2 = System.Drawing.Color.ForestGreen;
            btn_stopWebcamFace.BackColor = System.Drawing.Color.Transparent;
            btn_stopWebcamFace.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_stopWebcamFace.Enabled = false;
            btn_stopWebcamFace.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_stopWebcamFace.ForeColor = System.Drawing.Color.White;
            btn_stopWebcamFace.Icon = null;
            btn_stopWebcamFace.ImageLocation = new System.Drawing.Point(0, 0);
            btn_stopWebcamFace.ImageSize = new System.Drawing.Size(0, 0);
            btn_stopWebcamFace.Inactive1 = System.Drawing.Color.ForestGreen;
            btn_stopWebcamFace.Inactive2 = System.Drawing.Color.Green;
            btn_stopWebcamFace.Location = new System.Drawing.Point(203, 6);
            btn_stopWebcamFace.Name = "btn_stopWebcamFace";
            btn_stopWebcamFace.Radius = 6;
            btn_stopWebcamFace.Size = new System.Drawing.Size(144, 30);
            btn_stopWebcamFace.Stroke = 0;
            btn_stopWebcamFace.StrokeColor = System.Drawing.Color.Gray;
            btn_stopWebcamFace.TabIndex = 26;
            btn_stopWebcamFace.TabStop = false;
            btn_stopWebcamFace.Text = "Nhận diện";
            btn_stopWebcamFace.Transparency = false;
            btn_stopWebcamFace.Click += btn_stopWebcam_Click;
            // 
            // btn_startWebcamFace
            // 
            btn_startWebcamFace.Active1 = System.Drawing.Color.DodgerBlue;
            btn_startWebcamFace.Active2 = System.Drawing.Color.DeepSkyBlue;
            btn_startWebcamFace.BackColor = System.Drawing.Color.Transparent;
            btn_startWebcamFace.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_startWebcamFace.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_startWebcamFace.ForeColor = System.Drawing.Color.White;
            btn_startWebcamFace.Icon = null;
            btn_startWebcamFace.ImageLocation = new System.Drawing.Point(0, 0);
            btn_startWebcamFace.ImageSize = new System.Drawing.Size(0, 0);
            btn_startWebcamFace.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            btn_startWebcamFace.Inactive2 = System.Drawing.Color.DodgerBlue;
            btn_startWebcamFace.Location = new System.Drawing.Point(49, 6);
            btn_startWebcamFace.Name = "btn_startWebcamFace";
            btn_startWebcamFace.Radius = 6;
            btn_startWebcamFace.Size = new System.Drawing.Size(144, 30);
            btn_startWebcamFace.Stroke = 0;
            btn_startWebcamFace.StrokeColor = System.Drawing.Color.Gray;
            btn_startWebcamFace.TabIndex = 25;
            btn_startWebcamFace.TabStop = false;
            btn_startWebcamFace.Text = "Start webcam";
            btn_startWebcamFace.Transparency = false;
            btn_startWebcamFace.Click += btn_startWebcam_Click;
            // 
            // circle1
            // 
            circle1.BackColor = System.Drawing.Color.Transparent;
            circle1.Enabled = false;
            circle1.IndexColor = System.Drawing.Color.DeepSkyBlue;
            circle1.Interval = 50;
            circle1.Location = new System.Drawing.Point(9, 27);
            circle1.Name = "circle1";
            circle1.NCircle = 8;
            circle1.Others = System.Drawing.Color.LightGray;
            circle1.Radius = 4;
            circle1.Size = new System.Drawing.Size(40, 40);
            circle1.TabIndex = 98;
            circle1.Text = "processingControl1";
            circle1.Visible = false;
            // 
            // picWebcamFace
            // 
            picWebcamFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picWebcamFace.Dock = System.Windows.Forms.DockStyle.Top;
            picWebcamFace.Location = new System.Drawing.Point(8, 26);
            picWebcamFace.Name = "picWebcamFace";
            picWebcamFace.Padding = new System.Windows.Forms.Padding(20);
            picWebcamFace.Size = new System.Drawing.Size(400, 225);
            picWebcamFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picWebcamFace.TabIndex = 97;
            picWebcamFace.TabStop = false;
            // 
            // colorGroupBox3
            // 
            colorGroupBox3.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            colorGroupBox3.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            colorGroupBox3.BorderThickness = 3;
            colorGroupBox3.Controls.Add(btn_clear);
            colorGroupBox3.Controls.Add(btn_save);
            colorGroupBox3.Controls.Add(label27);
            colorGroupBox3.Controls.Add(chk_autoClear);
            colorGroupBox3.Controls.Add(lbl_remainExpiredDays);
            colorGroupBox3.Controls.Add(label1);
            colorGroupBox3.Controls.Add(txt_note);
            colorGroupBox3.Controls.Add(chk_autoSave);
            colorGroupBox3.Controls.Add(label9);
            colorGroupBox3.Controls.Add(label3);
            colorGroupBox3.Controls.Add(cb_group);
            colorGroupBox3.Controls.Add(txt_phone);
            colorGroupBox3.Controls.Add(picAvatar);
            colorGroupBox3.Controls.Add(label8);
            colorGroupBox3.Controls.Add(label7);
            colorGroupBox3.Controls.Add(lbl_age);
            colorGroupBox3.Controls.Add(rd_female);
            colorGroupBox3.Controls.Add(rd_male);
            colorGroupBox3.Controls.Add(txt_Nationality);
            colorGroupBox3.Controls.Add(label26);
            colorGroupBox3.Controls.Add(txt_cccd);
            colorGroupBox3.Controls.Add(label25);
            colorGroupBox3.Controls.Add(txt_partner);
            colorGroupBox3.Controls.Add(label16);
            colorGroupBox3.Controls.Add(txt_MotherName);
            colorGroupBox3.Controls.Add(label15);
            colorGroupBox3.Controls.Add(txt_FatherName);
            colorGroupBox3.Controls.Add(label14);
            colorGroupBox3.Controls.Add(label13);
            colorGroupBox3.Controls.Add(txt_hometown);
            colorGroupBox3.Controls.Add(label12);
            colorGroupBox3.Controls.Add(txt_ExpiredDate);
            colorGroupBox3.Controls.Add(label11);
            colorGroupBox3.Controls.Add(txt_Character);
            colorGroupBox3.Controls.Add(label10);
            colorGroupBox3.Controls.Add(txt_Religion);
            colorGroupBox3.Controls.Add(label17);
            colorGroupBox3.Controls.Add(txt_Nation);
            colorGroupBox3.Controls.Add(label18);
            colorGroupBox3.Controls.Add(txt_IssueDate);
            colorGroupBox3.Controls.Add(label19);
            colorGroupBox3.Controls.Add(txt_address);
            colorGroupBox3.Controls.Add(label20);
            colorGroupBox3.Controls.Add(txt_DateOfBirth);
            colorGroupBox3.Controls.Add(label22);
            colorGroupBox3.Controls.Add(txt_name);
            colorGroupBox3.Controls.Add(label23);
            colorGroupBox3.Controls.Add(txt_cmnd);
            colorGroupBox3.Controls.Add(label24);
            colorGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            colorGroupBox3.Font = new System.Drawing.Font("Segoe UI", 10F);
            colorGroupBox3.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            colorGroupBox3.Location = new System.Drawing.Point(0, 0);
            colorGroupBox3.Margin = new System.Windows.Forms.Padding(8, 2, 8, 8);
            colorGroupBox3.Name = "colorGroupBox3";
            colorGroupBox3.Radius = 8;
            colorGroupBox3.Size = new System.Drawing.Size(643, 735);
            colorGroupBox3.TabIndex = 23;
            colorGroupBox3.TabStop = false;
            // 
            // btn_clear
            // 
            btn_clear.Active1 = System.Drawing.Color.FromArgb(255, 128, 128);
            btn_clear.Active2 = System.Drawing.Color.FromArgb(192, 0, 0);
            btn_clear.BackColor = System.Drawing.Color.Transparent;
            btn_clear.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_clear.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_clear.ForeColor = System.Drawing.Color.White;
            btn_clear.Icon = null;
            btn_clear.ImageLocation = new System.Drawing.Point(0, 0);
            btn_clear.ImageSize = new System.Drawing.Size(0, 0);
            btn_clear.Inactive1 = System.Drawing.Color.FromArgb(255, 192, 192);
            btn_clear.Inactive2 = System.Drawing.Color.Red;
            btn_clear.Location = new System.Drawing.Point(505, 542);
            btn_clear.Name = "btn_clear";
            btn_clear.Radius = 6;
            btn_clear.Size = new System.Drawing.Size(110, 35);
            btn_clear.Stroke = 0;
            btn_clear.StrokeColor = System.Drawing.Color.Gray;
            btn_clear.TabIndex = 19;
            btn_clear.Text = "Clear";
            btn_clear.Transparency = false;
            btn_clear.Click += btn_clear_Click;
            // 
            // btn_save
            // 
            btn_save.Active1 = System.Drawing.Color.DodgerBlue;
            btn_save.Active2 = System.Drawing.Color.DeepSkyBlue;
            btn_save.BackColor = System.Drawing.Color.Transparent;
            btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            btn_save.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            btn_save.ForeColor = System.Drawing.Color.White;
            btn_save.Icon = null;
            btn_save.ImageLocation = new System.Drawing.Point(0, 0);
            btn_save.ImageSize = new System.Drawing.Size(0, 0);
            btn_save.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            btn_save.Inactive2 = System.Drawing.Color.DodgerBlue;
            btn_save.Location = new System.Drawing.Point(376, 542);
            btn_save.Name = "btn_save";
            btn_save.Radius = 6;
            btn_save.Size = new System.Drawing.Size(110, 35);
            btn_save.Stroke = 0;
            btn_save.StrokeColor = System.Drawing.Color.Gray;
            btn_save.TabIndex = 18;
            btn_save.Text = "Save";
            btn_save.Transparency = false;
            btn_save.Click += btn_save_Click;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Segoe UI", 11F);
            label27.Location = new System.Drawing.Point(464, 195);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(113, 20);
            label27.TabIndex = 81;
            label27.Text = "Số ngày còn lại:";
            // 
            // chk_autoClear
            // 
            chk_autoClear.BorderColor = System.Drawing.Color.LightGray;
            chk_autoClear.Checked = true;
            chk_autoClear.Location = new System.Drawing.Point(144, 544);
            chk_autoClear.Name = "chk_autoClear";
            chk_autoClear.Size = new System.Drawing.Size(48, 26);
            chk_autoClear.TabIndex = 73;
            chk_autoClear.Text = "switchButton1";
            chk_autoClear.TextEnabled = true;
            chk_autoClear.CheckedChanged += chk_autoClear_CheckedChanged;
            // 
            // lbl_remainExpiredDays
            // 
            lbl_remainExpiredDays.AutoSize = true;
            lbl_remainExpiredDays.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbl_remainExpiredDays.Location = new System.Drawing.Point(576, 194);
            lbl_remainExpiredDays.Name = "lbl_remainExpiredDays";
            lbl_remainExpiredDays.Size = new System.Drawing.Size(19, 21);
            lbl_remainExpiredDays.TabIndex = 80;
            lbl_remainExpiredDays.Text = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 11F);
            label1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label1.Location = new System.Drawing.Point(196, 547);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 20);
            label1.TabIndex = 74;
            label1.Text = "Auto clear";
            // 
            // txt_note
            // 
            txt_note.BackColor = System.Drawing.Color.Transparent;
            txt_note.BackgroundColor = System.Drawing.Color.White;
            txt_note.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_note.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_note.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_note.Location = new System.Drawing.Point(415, 414);
            txt_note.Multiline = true;
            txt_note.Name = "txt_note";
            txt_note.NumberOnly = false;
            txt_note.Padding = new System.Windows.Forms.Padding(5);
            txt_note.Radius = 4;
            txt_note.ReadOnly = false;
            txt_note.Size = new System.Drawing.Size(200, 109);
            txt_note.TabIndex = 78;
            txt_note.TabStop = false;
            txt_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // chk_autoSave
            // 
            chk_autoSave.BorderColor = System.Drawing.Color.LightGray;
            chk_autoSave.Checked = true;
            chk_autoSave.Location = new System.Drawing.Point(19, 544);
            chk_autoSave.Name = "chk_autoSave";
            chk_autoSave.Size = new System.Drawing.Size(48, 26);
            chk_autoSave.TabIndex = 84;
            chk_autoSave.Text = "switchButton1";
            chk_autoSave.TextEnabled = true;
            chk_autoSave.CheckedChanged += chk_autoSave_CheckedChanged;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            label9.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label9.Location = new System.Drawing.Point(321, 464);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(62, 20);
            label9.TabIndex = 79;
            label9.Text = "Ghi chú";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 11F);
            label3.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label3.Location = new System.Drawing.Point(69, 547);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(74, 20);
            label3.TabIndex = 85;
            label3.Text = "Auto save";
            // 
            // cb_group
            // 
            cb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_group.Font = new System.Drawing.Font("Segoe UI", 11F);
            cb_group.FormattingEnabled = true;
            cb_group.Location = new System.Drawing.Point(415, 379);
            cb_group.Name = "cb_group";
            cb_group.Size = new System.Drawing.Size(200, 28);
            cb_group.TabIndex = 77;
            // 
            // txt_phone
            // 
            txt_phone.BackColor = System.Drawing.Color.Transparent;
            txt_phone.BackgroundColor = System.Drawing.Color.White;
            txt_phone.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_phone.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_phone.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_phone.Location = new System.Drawing.Point(415, 342);
            txt_phone.Multiline = false;
            txt_phone.Name = "txt_phone";
            txt_phone.NumberOnly = false;
            txt_phone.Padding = new System.Windows.Forms.Padding(5);
            txt_phone.Radius = 4;
            txt_phone.ReadOnly = false;
            txt_phone.Size = new System.Drawing.Size(200, 30);
            txt_phone.TabIndex = 76;
            txt_phone.TabStop = false;
            txt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // picAvatar
            // 
            picAvatar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picAvatar.Location = new System.Drawing.Point(20, 14);
            picAvatar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            picAvatar.Name = "picAvatar";
            picAvatar.Size = new System.Drawing.Size(150, 200);
            picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picAvatar.TabIndex = 28;
            picAvatar.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            label8.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label8.Location = new System.Drawing.Point(321, 349);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(81, 20);
            label8.TabIndex = 75;
            label8.Text = "Điện thoại";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label7.Location = new System.Drawing.Point(321, 384);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(89, 20);
            label7.TabIndex = 74;
            label7.Text = "Phân nhóm";
            // 
            // lbl_age
            // 
            lbl_age.AutoSize = true;
            lbl_age.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            lbl_age.Location = new System.Drawing.Point(469, 125);
            lbl_age.Name = "lbl_age";
            lbl_age.Size = new System.Drawing.Size(19, 21);
            lbl_age.TabIndex = 72;
            lbl_age.Text = "0";
            // 
            // rd_female
            // 
            rd_female.AutoSize = true;
            rd_female.Font = new System.Drawing.Font("Segoe UI", 11F);
            rd_female.Location = new System.Drawing.Point(534, 87);
            rd_female.Name = "rd_female";
            rd_female.Size = new System.Drawing.Size(47, 24);
            rd_female.TabIndex = 6;
            rd_female.TabStop = true;
            rd_female.Text = "Nữ";
            rd_female.UseVisualStyleBackColor = true;
            // 
            // rd_male
            // 
            rd_male.AutoSize = true;
            rd_male.Font = new System.Drawing.Font("Segoe UI", 11F);
            rd_male.Location = new System.Drawing.Point(469, 87);
            rd_male.Name = "rd_male";
            rd_male.Size = new System.Drawing.Size(59, 24);
            rd_male.TabIndex = 5;
            rd_male.TabStop = true;
            rd_male.Text = "Nam";
            rd_male.UseVisualStyleBackColor = true;
            // 
            // txt_Nationality
            // 
            txt_Nationality.BackColor = System.Drawing.Color.Transparent;
            txt_Nationality.BackgroundColor = System.Drawing.Color.White;
            txt_Nationality.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_Nationality.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_Nationality.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_Nationality.Location = new System.Drawing.Point(105, 266);
            txt_Nationality.Multiline = false;
            txt_Nationality.Name = "txt_Nationality";
            txt_Nationality.NumberOnly = false;
            txt_Nationality.Padding = new System.Windows.Forms.Padding(5);
            txt_Nationality.Radius = 4;
            txt_Nationality.ReadOnly = true;
            txt_Nationality.Size = new System.Drawing.Size(200, 30);
            txt_Nationality.TabIndex = 10;
            txt_Nationality.TabStop = false;
            txt_Nationality.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Segoe UI", 11F);
            label26.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label26.Location = new System.Drawing.Point(24, 270);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(72, 20);
            label26.TabIndex = 71;
            label26.Text = "Quốc tịch";
            // 
            // txt_cccd
            // 
            txt_cccd.BackColor = System.Drawing.Color.Transparent;
            txt_cccd.BackgroundColor = System.Drawing.Color.White;
            txt_cccd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_cccd.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_cccd.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_cccd.Location = new System.Drawing.Point(262, 14);
            txt_cccd.Multiline = false;
            txt_cccd.Name = "txt_cccd";
            txt_cccd.NumberOnly = false;
            txt_cccd.Padding = new System.Windows.Forms.Padding(5);
            txt_cccd.Radius = 4;
            txt_cccd.ReadOnly = true;
            txt_cccd.Size = new System.Drawing.Size(200, 30);
            txt_cccd.TabIndex = 1;
            txt_cccd.TabStop = false;
            txt_cccd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Segoe UI", 11F);
            label25.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label25.Location = new System.Drawing.Point(187, 20);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(47, 20);
            label25.TabIndex = 69;
            label25.Text = "CCCD";
            // 
            // txt_partner
            // 
            txt_partner.BackColor = System.Drawing.Color.Transparent;
            txt_partner.BackgroundColor = System.Drawing.Color.White;
            txt_partner.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_partner.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_partner.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_partner.Location = new System.Drawing.Point(415, 304);
            txt_partner.Multiline = false;
            txt_partner.Name = "txt_partner";
            txt_partner.NumberOnly = false;
            txt_partner.Padding = new System.Windows.Forms.Padding(5);
            txt_partner.Radius = 4;
            txt_partner.ReadOnly = true;
            txt_partner.Size = new System.Drawing.Size(200, 30);
            txt_partner.TabIndex = 17;
            txt_partner.TabStop = false;
            txt_partner.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Segoe UI", 11F);
            label16.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label16.Location = new System.Drawing.Point(321, 311);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(74, 20);
            label16.TabIndex = 67;
            label16.Text = "Vợ/chồng";
            // 
            // txt_MotherName
            // 
            txt_MotherName.BackColor = System.Drawing.Color.Transparent;
            txt_MotherName.BackgroundColor = System.Drawing.Color.White;
            txt_MotherName.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_MotherName.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_MotherName.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_MotherName.Location = new System.Drawing.Point(415, 267);
            txt_MotherName.Multiline = false;
            txt_MotherName.Name = "txt_MotherName";
            txt_MotherName.NumberOnly = false;
            txt_MotherName.Padding = new System.Windows.Forms.Padding(5);
            txt_MotherName.Radius = 4;
            txt_MotherName.ReadOnly = true;
            txt_MotherName.Size = new System.Drawing.Size(200, 30);
            txt_MotherName.TabIndex = 16;
            txt_MotherName.TabStop = false;
            txt_MotherName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 11F);
            label15.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label15.Location = new System.Drawing.Point(321, 274);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(79, 20);
            label15.TabIndex = 65;
            label15.Text = "Họ tên mẹ";
            // 
            // txt_FatherName
            // 
            txt_FatherName.BackColor = System.Drawing.Color.Transparent;
            txt_FatherName.BackgroundColor = System.Drawing.Color.White;
            txt_FatherName.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_FatherName.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_FatherName.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_FatherName.Location = new System.Drawing.Point(415, 232);
            txt_FatherName.Multiline = false;
            txt_FatherName.Name = "txt_FatherName";
            txt_FatherName.NumberOnly = false;
            txt_FatherName.Padding = new System.Windows.Forms.Padding(5);
            txt_FatherName.Radius = 4;
            txt_FatherName.ReadOnly = true;
            txt_FatherName.Size = new System.Drawing.Size(200, 30);
            txt_FatherName.TabIndex = 15;
            txt_FatherName.TabStop = false;
            txt_FatherName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 11F);
            label14.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label14.Location = new System.Drawing.Point(321, 238);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(81, 20);
            label14.TabIndex = 63;
            label14.Text = "Họ tên cha";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 11F);
            label13.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label13.Location = new System.Drawing.Point(24, 367);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(79, 20);
            label13.TabIndex = 62;
            label13.Text = "nhận dạng";
            // 
            // txt_hometown
            // 
            txt_hometown.BackColor = System.Drawing.Color.Transparent;
            txt_hometown.BackgroundColor = System.Drawing.Color.White;
            txt_hometown.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_hometown.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_hometown.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_hometown.Location = new System.Drawing.Point(105, 471);
            txt_hometown.Multiline = true;
            txt_hometown.Name = "txt_hometown";
            txt_hometown.NumberOnly = false;
            txt_hometown.Padding = new System.Windows.Forms.Padding(5);
            txt_hometown.Radius = 4;
            txt_hometown.ReadOnly = true;
            txt_hometown.Size = new System.Drawing.Size(200, 52);
            txt_hometown.TabIndex = 14;
            txt_hometown.TabStop = false;
            txt_hometown.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 11F);
            label12.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label12.Location = new System.Drawing.Point(26, 489);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(73, 20);
            label12.TabIndex = 60;
            label12.Text = "Quê quán";
            // 
            // txt_ExpiredDate
            // 
            txt_ExpiredDate.BackColor = System.Drawing.Color.Transparent;
            txt_ExpiredDate.BackgroundColor = System.Drawing.Color.White;
            txt_ExpiredDate.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_ExpiredDate.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_ExpiredDate.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_ExpiredDate.Location = new System.Drawing.Point(262, 189);
            txt_ExpiredDate.Multiline = false;
            txt_ExpiredDate.Name = "txt_ExpiredDate";
            txt_ExpiredDate.NumberOnly = false;
            txt_ExpiredDate.Padding = new System.Windows.Forms.Padding(5);
            txt_ExpiredDate.Radius = 4;
            txt_ExpiredDate.ReadOnly = true;
            txt_ExpiredDate.Size = new System.Drawing.Size(200, 30);
            txt_ExpiredDate.TabIndex = 13;
            txt_ExpiredDate.TabStop = false;
            txt_ExpiredDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 11F);
            label11.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label11.Location = new System.Drawing.Point(187, 195);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(61, 20);
            label11.TabIndex = 58;
            label11.Text = "Hết hạn";
            // 
            // txt_Character
            // 
            txt_Character.BackColor = System.Drawing.Color.Transparent;
            txt_Character.BackgroundColor = System.Drawing.Color.White;
            txt_Character.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_Character.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_Character.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_Character.Location = new System.Drawing.Point(105, 339);
            txt_Character.Multiline = true;
            txt_Character.Name = "txt_Character";
            txt_Character.NumberOnly = false;
            txt_Character.Padding = new System.Windows.Forms.Padding(5);
            txt_Character.Radius = 4;
            txt_Character.ReadOnly = true;
            txt_Character.Size = new System.Drawing.Size(200, 55);
            txt_Character.TabIndex = 12;
            txt_Character.TabStop = false;
            txt_Character.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Segoe UI", 11F);
            label10.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label10.Location = new System.Drawing.Point(23, 348);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(73, 20);
            label10.TabIndex = 56;
            label10.Text = "Đặc điểm";
            // 
            // txt_Religion
            // 
            txt_Religion.BackColor = System.Drawing.Color.Transparent;
            txt_Religion.BackgroundColor = System.Drawing.Color.White;
            txt_Religion.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_Religion.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_Religion.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_Religion.Location = new System.Drawing.Point(105, 302);
            txt_Religion.Multiline = false;
            txt_Religion.Name = "txt_Religion";
            txt_Religion.NumberOnly = false;
            txt_Religion.Padding = new System.Windows.Forms.Padding(5);
            txt_Religion.Radius = 4;
            txt_Religion.ReadOnly = true;
            txt_Religion.Size = new System.Drawing.Size(200, 30);
            txt_Religion.TabIndex = 11;
            txt_Religion.TabStop = false;
            txt_Religion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Segoe UI", 11F);
            label17.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label17.Location = new System.Drawing.Point(24, 306);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(67, 20);
            label17.TabIndex = 54;
            label17.Text = "Tôn giáo";
            // 
            // txt_Nation
            // 
            txt_Nation.BackColor = System.Drawing.Color.Transparent;
            txt_Nation.BackgroundColor = System.Drawing.Color.White;
            txt_Nation.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_Nation.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_Nation.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_Nation.Location = new System.Drawing.Point(105, 230);
            txt_Nation.Multiline = false;
            txt_Nation.Name = "txt_Nation";
            txt_Nation.NumberOnly = false;
            txt_Nation.Padding = new System.Windows.Forms.Padding(5);
            txt_Nation.Radius = 4;
            txt_Nation.ReadOnly = true;
            txt_Nation.Size = new System.Drawing.Size(200, 30);
            txt_Nation.TabIndex = 9;
            txt_Nation.TabStop = false;
            txt_Nation.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Segoe UI", 11F);
            label18.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label18.Location = new System.Drawing.Point(25, 237);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(61, 20);
            label18.TabIndex = 52;
            label18.Text = "Dân tộc";
            // 
            // txt_IssueDate
            // 
            txt_IssueDate.BackColor = System.Drawing.Color.Transparent;
            txt_IssueDate.BackgroundColor = System.Drawing.Color.White;
            txt_IssueDate.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_IssueDate.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_IssueDate.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_IssueDate.Location = new System.Drawing.Point(262, 154);
            txt_IssueDate.Multiline = false;
            txt_IssueDate.Name = "txt_IssueDate";
            txt_IssueDate.NumberOnly = false;
            txt_IssueDate.Padding = new System.Windows.Forms.Padding(5);
            txt_IssueDate.Radius = 4;
            txt_IssueDate.ReadOnly = true;
            txt_IssueDate.Size = new System.Drawing.Size(200, 30);
            txt_IssueDate.TabIndex = 8;
            txt_IssueDate.TabStop = false;
            txt_IssueDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Segoe UI", 11F);
            label19.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label19.Location = new System.Drawing.Point(187, 160);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(72, 20);
            label19.TabIndex = 50;
            label19.Text = "Ngày cấp";
            // 
            // txt_address
            // 
            txt_address.BackColor = System.Drawing.Color.Transparent;
            txt_address.BackgroundColor = System.Drawing.Color.White;
            txt_address.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_address.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_address.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_address.Location = new System.Drawing.Point(105, 400);
            txt_address.Multiline = true;
            txt_address.Name = "txt_address";
            txt_address.NumberOnly = false;
            txt_address.Padding = new System.Windows.Forms.Padding(5);
            txt_address.Radius = 4;
            txt_address.ReadOnly = true;
            txt_address.Size = new System.Drawing.Size(200, 65);
            txt_address.TabIndex = 7;
            txt_address.TabStop = false;
            txt_address.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Segoe UI", 11F);
            label20.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label20.Location = new System.Drawing.Point(27, 427);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(49, 20);
            label20.TabIndex = 48;
            label20.Text = "Cư trú";
            // 
            // txt_DateOfBirth
            // 
            txt_DateOfBirth.BackColor = System.Drawing.Color.Transparent;
            txt_DateOfBirth.BackgroundColor = System.Drawing.Color.White;
            txt_DateOfBirth.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_DateOfBirth.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_DateOfBirth.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_DateOfBirth.Location = new System.Drawing.Point(262, 119);
            txt_DateOfBirth.Multiline = false;
            txt_DateOfBirth.Name = "txt_DateOfBirth";
            txt_DateOfBirth.NumberOnly = false;
            txt_DateOfBirth.Padding = new System.Windows.Forms.Padding(5);
            txt_DateOfBirth.Radius = 4;
            txt_DateOfBirth.ReadOnly = true;
            txt_DateOfBirth.Size = new System.Drawing.Size(200, 30);
            txt_DateOfBirth.TabIndex = 4;
            txt_DateOfBirth.TabStop = false;
            txt_DateOfBirth.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Segoe UI", 11F);
            label22.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label22.Location = new System.Drawing.Point(186, 125);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(74, 20);
            label22.TabIndex = 44;
            label22.Text = "Ngày sinh";
            // 
            // txt_name
            // 
            txt_name.BackColor = System.Drawing.Color.Transparent;
            txt_name.BackgroundColor = System.Drawing.Color.White;
            txt_name.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_name.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_name.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_name.Location = new System.Drawing.Point(262, 84);
            txt_name.Multiline = false;
            txt_name.Name = "txt_name";
            txt_name.NumberOnly = false;
            txt_name.Padding = new System.Windows.Forms.Padding(5);
            txt_name.Radius = 4;
            txt_name.ReadOnly = true;
            txt_name.Size = new System.Drawing.Size(200, 30);
            txt_name.TabIndex = 3;
            txt_name.TabStop = false;
            txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Segoe UI", 11F);
            label23.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label23.Location = new System.Drawing.Point(187, 90);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(54, 20);
            label23.TabIndex = 42;
            label23.Text = "Họ tên";
            // 
            // txt_cmnd
            // 
            txt_cmnd.BackColor = System.Drawing.Color.Transparent;
            txt_cmnd.BackgroundColor = System.Drawing.Color.White;
            txt_cmnd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            txt_cmnd.Font = new System.Drawing.Font("Segoe UI", 11F);
            txt_cmnd.ForeColor = System.Drawing.SystemColors.WindowText;
            txt_cmnd.Location = new System.Drawing.Point(262, 49);
            txt_cmnd.Multiline = false;
            txt_cmnd.Name = "txt_cmnd";
            txt_cmnd.NumberOnly = false;
            txt_cmnd.Padding = new System.Windows.Forms.Padding(5);
            txt_cmnd.Radius = 4;
            txt_cmnd.ReadOnly = true;
            txt_cmnd.Size = new System.Drawing.Size(200, 30);
            txt_cmnd.TabIndex = 2;
            txt_cmnd.TabStop = false;
            txt_cmnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Segoe UI", 11F);
            label24.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            label24.Location = new System.Drawing.Point(187, 55);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(53, 20);
            label24.TabIndex = 40;
            label24.Text = "CMND";
            // 
            // FormReader
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1484, 776);
            Controls.Add(panelResult);
            Controls.Add(panel1);
            Controls.Add(colorGroupBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            MaximizeBox = false;
            Name = "FormReader";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Xác thực Căn Cước";
            FormClosing += FormReader_FormClosing;
            FormClosed += FormReader_FormClosed;
            Load += FormReader_Load;
            Shown += FormReader_Shown;
            SizeChanged += FormReader_SizeChanged;
            colorGroupBox1.ResumeLayout(false);
            colorGroupBox1.PerformLayout();
            panel1.ResumeLayout(false);
            groupWebcam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWebcamQR).EndInit();
            panelWebcam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picWebcamFace).EndInit();
            colorGroupBox3.ResumeLayout(false);
            colorGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picAvatar).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lbReaderStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbTimeLb;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Timer timer1;
        private TGMTcontrols.ColorGroupBox colorGroupBox1;
        private System.Windows.Forms.Label lbCardStatus;
        private System.Windows.Forms.FlowLayoutPanel panelResult;
        private System.Windows.Forms.Panel panel1;
        private TGMTcontrols.ColorGroupBox groupWebcam;
        private TGMTcontrols.ColorGroupBox colorGroupBox3;
        private TGMTcontrols.DefaultButton btn_save;
        private System.Windows.Forms.RadioButton rd_female;
        private System.Windows.Forms.RadioButton rd_male;
        private System.Windows.Forms.Label label3;
        private TGMTcontrols.SwitchButton chk_autoSave;
        private System.Windows.Forms.Label label1;
        private TGMTcontrols.SwitchButton chk_autoClear;
        private TGMTcontrols.RoundedTextBox txt_Nationality;
        private System.Windows.Forms.Label label26;
        private TGMTcontrols.RoundedTextBox txt_cccd;
        private System.Windows.Forms.Label label25;
        private TGMTcontrols.RoundedTextBox txt_partner;
        private System.Windows.Forms.Label label16;
        private TGMTcontrols.RoundedTextBox txt_MotherName;
        private System.Windows.Forms.Label label15;
        private TGMTcontrols.RoundedTextBox txt_FatherName;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private TGMTcontrols.RoundedTextBox txt_hometown;
        private System.Windows.Forms.Label label12;
        private TGMTcontrols.RoundedTextBox txt_ExpiredDate;
        private System.Windows.Forms.Label label11;
        private TGMTcontrols.RoundedTextBox txt_Character;
        private System.Windows.Forms.Label label10;
        private TGMTcontrols.RoundedTextBox txt_Religion;
        private System.Windows.Forms.Label label17;
        private TGMTcontrols.RoundedTextBox txt_Nation;
        private System.Windows.Forms.Label label18;
        private TGMTcontrols.RoundedTextBox txt_IssueDate;
        private System.Windows.Forms.Label label19;
        private TGMTcontrols.RoundedTextBox txt_address;
        private System.Windows.Forms.Label label20;
        private TGMTcontrols.RoundedTextBox txt_DateOfBirth;
        private System.Windows.Forms.Label label22;
        private TGMTcontrols.RoundedTextBox txt_name;
        private System.Windows.Forms.Label label23;
        private TGMTcontrols.RoundedTextBox txt_cmnd;
        private System.Windows.Forms.Label label24;
        private TGMTcontrols.DangerButton btn_clear;
        private System.Windows.Forms.Label lbl_age;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TGMTcontrols.RoundedTextBox txt_phone;
        private System.Windows.Forms.ComboBox cb_group;
        private TGMTcontrols.RoundedTextBox txt_note;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelWebcam;
        private System.Windows.Forms.Label lbl_compare;
        private TGMTcontrols.DangerButton btn_stopWebcamFace;
        private TGMTcontrols.DefaultButton btn_startWebcamFace;
        private System.Windows.Forms.PictureBox picAvatar;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbl_remainExpiredDays;
        private TGMTcontrols.ProcessingControl circle1;
        private System.Windows.Forms.PictureBox picWebcamFace;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private TGMTcontrols.DangerButton btn_stopWebcamQR;
        private TGMTcontrols.DefaultButton btn_startWebcamQR;
        private System.Windows.Forms.PictureBox picWebcamQR;
    }
}
