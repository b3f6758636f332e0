namespace EmployeeID
{
    partial class FormKiosk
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
            this.components = new System.ComponentModel.Container();
            this.lbReaderStatus = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbTimeLb = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorGroupBox1 = new TGMTcontrols.ColorGroupBox();
            this.lbl_cardStatus = new System.Windows.Forms.Label();
            this.colorGroupBox3 = new TGMTcontrols.ColorGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_number = new TGMTcontrols.RoundedTextBox();
            this.rd_female = new TGMTcontrols.Radio();
            this.rd_male = new TGMTcontrols.Radio();
            this.btn_clear = new TGMTcontrols.DangerButton();
            this.label27 = new System.Windows.Forms.Label();
            this.btn_save = new TGMTcontrols.DefaultButton();
            this.lbl_remainExpiredDays = new System.Windows.Forms.Label();
            this.txt_note = new TGMTcontrols.RoundedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_phone = new TGMTcontrols.RoundedTextBox();
            this.picAvatar = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_age = new System.Windows.Forms.Label();
            this.txt_cccd = new TGMTcontrols.RoundedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_ExpiredDate = new TGMTcontrols.RoundedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_IssueDate = new TGMTcontrols.RoundedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_DateOfBirth = new TGMTcontrols.RoundedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_name = new TGMTcontrols.RoundedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_cmnd = new TGMTcontrols.RoundedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.colorGroupBox2 = new TGMTcontrols.ColorGroupBox();
            this.radio3 = new TGMTcontrols.Radio();
            this.radio2 = new TGMTcontrols.Radio();
            this.radio1 = new TGMTcontrols.Radio();
            this.colorGroupBox1.SuspendLayout();
            this.colorGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).BeginInit();
            this.colorGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbReaderStatus
            // 
            this.lbReaderStatus.AutoSize = true;
            this.lbReaderStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbReaderStatus.ForeColor = System.Drawing.Color.Red;
            this.lbReaderStatus.Location = new System.Drawing.Point(85, 10);
            this.lbReaderStatus.Name = "lbReaderStatus";
            this.lbReaderStatus.Size = new System.Drawing.Size(82, 21);
            this.lbReaderStatus.TabIndex = 4;
            this.lbReaderStatus.Text = "Không có";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(26, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "Imei";
            // 
            // lbTimeLb
            // 
            this.lbTimeLb.AutoSize = true;
            this.lbTimeLb.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbTimeLb.Location = new System.Drawing.Point(246, 9);
            this.lbTimeLb.Name = "lbTimeLb";
            this.lbTimeLb.Size = new System.Drawing.Size(82, 21);
            this.lbTimeLb.TabIndex = 5;
            this.lbTimeLb.Text = "Thời gian";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbTime.ForeColor = System.Drawing.Color.Blue;
            this.lbTime.Location = new System.Drawing.Point(334, 9);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(61, 21);
            this.lbTime.TabIndex = 4;
            this.lbTime.Text = "00.00 s";
            // 
            // colorGroupBox1
            // 
            this.colorGroupBox1.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.colorGroupBox1.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.colorGroupBox1.BorderThickness = 3;
            this.colorGroupBox1.Controls.Add(this.lbl_cardStatus);
            this.colorGroupBox1.Controls.Add(this.lbReaderStatus);
            this.colorGroupBox1.Controls.Add(this.label4);
            this.colorGroupBox1.Controls.Add(this.lbTime);
            this.colorGroupBox1.Controls.Add(this.lbTimeLb);
            this.colorGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.colorGroupBox1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.colorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.colorGroupBox1.Location = new System.Drawing.Point(0, 920);
            this.colorGroupBox1.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.colorGroupBox1.Name = "colorGroupBox1";
            this.colorGroupBox1.Radius = 8;
            this.colorGroupBox1.Size = new System.Drawing.Size(1884, 41);
            this.colorGroupBox1.TabIndex = 18;
            this.colorGroupBox1.TabStop = false;
            // 
            // lbl_cardStatus
            // 
            this.lbl_cardStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cardStatus.ForeColor = System.Drawing.Color.Blue;
            this.lbl_cardStatus.Location = new System.Drawing.Point(449, 7);
            this.lbl_cardStatus.Name = "lbl_cardStatus";
            this.lbl_cardStatus.Size = new System.Drawing.Size(123, 27);
            this.lbl_cardStatus.TabIndex = 6;
            this.lbl_cardStatus.Text = "Chưa có thẻ";
            this.lbl_cardStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // colorGroupBox3
            // 
            this.colorGroupBox3.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.colorGroupBox3.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.colorGroupBox3.BorderThickness = 3;
            this.colorGroupBox3.Controls.Add(this.label2);
            this.colorGroupBox3.Controls.Add(this.txt_number);
            this.colorGroupBox3.Controls.Add(this.rd_female);
            this.colorGroupBox3.Controls.Add(this.rd_male);
            this.colorGroupBox3.Controls.Add(this.btn_clear);
            this.colorGroupBox3.Controls.Add(this.label27);
            this.colorGroupBox3.Controls.Add(this.btn_save);
            this.colorGroupBox3.Controls.Add(this.lbl_remainExpiredDays);
            this.colorGroupBox3.Controls.Add(this.txt_note);
            this.colorGroupBox3.Controls.Add(this.label9);
            this.colorGroupBox3.Controls.Add(this.txt_phone);
            this.colorGroupBox3.Controls.Add(this.picAvatar);
            this.colorGroupBox3.Controls.Add(this.label8);
            this.colorGroupBox3.Controls.Add(this.lbl_age);
            this.colorGroupBox3.Controls.Add(this.txt_cccd);
            this.colorGroupBox3.Controls.Add(this.label25);
            this.colorGroupBox3.Controls.Add(this.txt_ExpiredDate);
            this.colorGroupBox3.Controls.Add(this.label11);
            this.colorGroupBox3.Controls.Add(this.txt_IssueDate);
            this.colorGroupBox3.Controls.Add(this.label19);
            this.colorGroupBox3.Controls.Add(this.txt_DateOfBirth);
            this.colorGroupBox3.Controls.Add(this.label22);
            this.colorGroupBox3.Controls.Add(this.txt_name);
            this.colorGroupBox3.Controls.Add(this.label23);
            this.colorGroupBox3.Controls.Add(this.txt_cmnd);
            this.colorGroupBox3.Controls.Add(this.label24);
            this.colorGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorGroupBox3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.colorGroupBox3.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.colorGroupBox3.Location = new System.Drawing.Point(0, 136);
            this.colorGroupBox3.Margin = new System.Windows.Forms.Padding(8, 2, 8, 8);
            this.colorGroupBox3.Name = "colorGroupBox3";
            this.colorGroupBox3.Radius = 8;
            this.colorGroupBox3.Size = new System.Drawing.Size(1884, 784);
            this.colorGroupBox3.TabIndex = 24;
            this.colorGroupBox3.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label2.Location = new System.Drawing.Point(339, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(282, 54);
            this.label2.TabIndex = 85;
            this.label2.Text = "MS bệnh nhân";
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.Transparent;
            this.txt_number.BackgroundColor = System.Drawing.Color.LightGray;
            this.txt_number.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_number.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_number.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_number.Location = new System.Drawing.Point(625, 26);
            this.txt_number.Multiline = false;
            this.txt_number.Name = "txt_number";
            this.txt_number.NumberOnly = false;
            this.txt_number.Padding = new System.Windows.Forms.Padding(5);
            this.txt_number.Radius = 4;
            this.txt_number.ReadOnly = true;
            this.txt_number.Size = new System.Drawing.Size(460, 58);
            this.txt_number.TabIndex = 84;
            this.txt_number.TabStop = false;
            this.txt_number.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // rd_female
            // 
            this.rd_female.Active1 = System.Drawing.Color.Empty;
            this.rd_female.Active2 = System.Drawing.Color.Empty;
            this.rd_female.BackColor = System.Drawing.Color.Transparent;
            this.rd_female.Checked = false;
            this.rd_female.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.rd_female.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.rd_female.Icon = null;
            this.rd_female.ImageLocation = new System.Drawing.Point(0, 0);
            this.rd_female.ImageSize = new System.Drawing.Size(24, 24);
            this.rd_female.Inactive1 = System.Drawing.Color.Empty;
            this.rd_female.Inactive2 = System.Drawing.Color.Empty;
            this.rd_female.Location = new System.Drawing.Point(1202, 218);
            this.rd_female.Name = "rd_female";
            this.rd_female.Radius = 6;
            this.rd_female.Size = new System.Drawing.Size(120, 54);
            this.rd_female.Stroke = 2;
            this.rd_female.StrokeColor = System.Drawing.Color.DodgerBlue;
            this.rd_female.TabIndex = 83;
            this.rd_female.Text = "Nữ";
            this.rd_female.Transparency = false;
            this.rd_female.Visible = false;
            // 
            // rd_male
            // 
            this.rd_male.Active1 = System.Drawing.Color.Empty;
            this.rd_male.Active2 = System.Drawing.Color.Empty;
            this.rd_male.BackColor = System.Drawing.Color.Transparent;
            this.rd_male.Checked = false;
            this.rd_male.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.rd_male.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.rd_male.Icon = null;
            this.rd_male.ImageLocation = new System.Drawing.Point(0, 0);
            this.rd_male.ImageSize = new System.Drawing.Size(24, 24);
            this.rd_male.Inactive1 = System.Drawing.Color.Empty;
            this.rd_male.Inactive2 = System.Drawing.Color.Empty;
            this.rd_male.Location = new System.Drawing.Point(1091, 218);
            this.rd_male.Name = "rd_male";
            this.rd_male.Radius = 6;
            this.rd_male.Size = new System.Drawing.Size(120, 54);
            this.rd_male.Stroke = 2;
            this.rd_male.StrokeColor = System.Drawing.Color.DodgerBlue;
            this.rd_male.TabIndex = 82;
            this.rd_male.Text = "Nam";
            this.rd_male.Transparency = false;
            this.rd_male.Visible = false;
            // 
            // btn_clear
            // 
            this.btn_clear.Active1 = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btn_clear.Active2 = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_clear.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.Icon = null;
            this.btn_clear.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_clear.ImageSize = new System.Drawing.Size(0, 0);
            this.btn_clear.Inactive1 = System.Drawing.Color.FromArgb(255, 192, 192);
            this.btn_clear.Inactive2 = System.Drawing.Color.Red;
            this.btn_clear.Location = new System.Drawing.Point(813, 675);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Radius = 6;
            this.btn_clear.Size = new System.Drawing.Size(214, 69);
            this.btn_clear.Stroke = 0;
            this.btn_clear.StrokeColor = System.Drawing.Color.Gray;
            this.btn_clear.TabIndex = 19;
            this.btn_clear.Text = "Nhập lại";
            this.btn_clear.Transparency = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label27.Location = new System.Drawing.Point(1098, 409);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(299, 54);
            this.label27.TabIndex = 81;
            this.label27.Text = "Số ngày còn lại:";
            // 
            // btn_save
            // 
            this.btn_save.Active1 = System.Drawing.Color.DodgerBlue;
            this.btn_save.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_save.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.btn_save.ForeColor = System.Drawing.Color.White;
            this.btn_save.Icon = null;
            this.btn_save.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_save.ImageSize = new System.Drawing.Size(0, 0);
            this.btn_save.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.btn_save.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.btn_save.Location = new System.Drawing.Point(568, 675);
            this.btn_save.Name = "btn_save";
            this.btn_save.Radius = 6;
            this.btn_save.Size = new System.Drawing.Size(214, 69);
            this.btn_save.Stroke = 0;
            this.btn_save.StrokeColor = System.Drawing.Color.Gray;
            this.btn_save.TabIndex = 18;
            this.btn_save.Text = "Đồng ý";
            this.btn_save.Transparency = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // lbl_remainExpiredDays
            // 
            this.lbl_remainExpiredDays.AutoSize = true;
            this.lbl_remainExpiredDays.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lbl_remainExpiredDays.Location = new System.Drawing.Point(1386, 409);
            this.lbl_remainExpiredDays.Name = "lbl_remainExpiredDays";
            this.lbl_remainExpiredDays.Size = new System.Drawing.Size(46, 54);
            this.lbl_remainExpiredDays.TabIndex = 80;
            this.lbl_remainExpiredDays.Text = "0";
            // 
            // txt_note
            // 
            this.txt_note.BackColor = System.Drawing.Color.Transparent;
            this.txt_note.BackgroundColor = System.Drawing.Color.White;
            this.txt_note.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_note.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_note.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_note.Location = new System.Drawing.Point(626, 537);
            this.txt_note.Multiline = true;
            this.txt_note.Name = "txt_note";
            this.txt_note.NumberOnly = false;
            this.txt_note.Padding = new System.Windows.Forms.Padding(5);
            this.txt_note.Radius = 4;
            this.txt_note.ReadOnly = false;
            this.txt_note.Size = new System.Drawing.Size(460, 104);
            this.txt_note.TabIndex = 78;
            this.txt_note.TabStop = false;
            this.txt_note.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label9.Location = new System.Drawing.Point(458, 560);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 54);
            this.label9.TabIndex = 79;
            this.label9.Text = "Ghi chú";
            // 
            // txt_phone
            // 
            this.txt_phone.BackColor = System.Drawing.Color.Transparent;
            this.txt_phone.BackgroundColor = System.Drawing.Color.White;
            this.txt_phone.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_phone.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_phone.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_phone.Location = new System.Drawing.Point(625, 473);
            this.txt_phone.Multiline = false;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.NumberOnly = false;
            this.txt_phone.Padding = new System.Windows.Forms.Padding(5);
            this.txt_phone.Radius = 4;
            this.txt_phone.ReadOnly = false;
            this.txt_phone.Size = new System.Drawing.Size(460, 58);
            this.txt_phone.TabIndex = 76;
            this.txt_phone.TabStop = false;
            this.txt_phone.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // picAvatar
            // 
            this.picAvatar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picAvatar.Location = new System.Drawing.Point(21, 23);
            this.picAvatar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(300, 400);
            this.picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAvatar.TabIndex = 28;
            this.picAvatar.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label8.Location = new System.Drawing.Point(403, 477);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(218, 54);
            this.label8.TabIndex = 75;
            this.label8.Text = "Điện thoại";
            // 
            // lbl_age
            // 
            this.lbl_age.AutoSize = true;
            this.lbl_age.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lbl_age.Location = new System.Drawing.Point(1102, 284);
            this.lbl_age.Name = "lbl_age";
            this.lbl_age.Size = new System.Drawing.Size(46, 54);
            this.lbl_age.TabIndex = 72;
            this.lbl_age.Text = "0";
            // 
            // txt_cccd
            // 
            this.txt_cccd.BackColor = System.Drawing.Color.Transparent;
            this.txt_cccd.BackgroundColor = System.Drawing.Color.White;
            this.txt_cccd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_cccd.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_cccd.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_cccd.Location = new System.Drawing.Point(625, 89);
            this.txt_cccd.Multiline = false;
            this.txt_cccd.Name = "txt_cccd";
            this.txt_cccd.NumberOnly = false;
            this.txt_cccd.Padding = new System.Windows.Forms.Padding(5);
            this.txt_cccd.Radius = 4;
            this.txt_cccd.ReadOnly = true;
            this.txt_cccd.Size = new System.Drawing.Size(460, 58);
            this.txt_cccd.TabIndex = 1;
            this.txt_cccd.TabStop = false;
            this.txt_cccd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label25.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label25.Location = new System.Drawing.Point(495, 90);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(124, 54);
            this.label25.TabIndex = 69;
            this.label25.Text = "CCCD";
            // 
            // txt_ExpiredDate
            // 
            this.txt_ExpiredDate.BackColor = System.Drawing.Color.Transparent;
            this.txt_ExpiredDate.BackgroundColor = System.Drawing.Color.White;
            this.txt_ExpiredDate.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_ExpiredDate.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_ExpiredDate.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_ExpiredDate.Location = new System.Drawing.Point(626, 409);
            this.txt_ExpiredDate.Multiline = false;
            this.txt_ExpiredDate.Name = "txt_ExpiredDate";
            this.txt_ExpiredDate.NumberOnly = false;
            this.txt_ExpiredDate.Padding = new System.Windows.Forms.Padding(5);
            this.txt_ExpiredDate.Radius = 4;
            this.txt_ExpiredDate.ReadOnly = true;
            this.txt_ExpiredDate.Size = new System.Drawing.Size(460, 58);
            this.txt_ExpiredDate.TabIndex = 13;
            this.txt_ExpiredDate.TabStop = false;
            this.txt_ExpiredDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label11.Location = new System.Drawing.Point(457, 411);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(163, 54);
            this.label11.TabIndex = 58;
            this.label11.Text = "Hết hạn";
            // 
            // txt_IssueDate
            // 
            this.txt_IssueDate.BackColor = System.Drawing.Color.Transparent;
            this.txt_IssueDate.BackgroundColor = System.Drawing.Color.White;
            this.txt_IssueDate.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_IssueDate.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_IssueDate.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_IssueDate.Location = new System.Drawing.Point(626, 345);
            this.txt_IssueDate.Multiline = false;
            this.txt_IssueDate.Name = "txt_IssueDate";
            this.txt_IssueDate.NumberOnly = false;
            this.txt_IssueDate.Padding = new System.Windows.Forms.Padding(5);
            this.txt_IssueDate.Radius = 4;
            this.txt_IssueDate.ReadOnly = true;
            this.txt_IssueDate.Size = new System.Drawing.Size(460, 58);
            this.txt_IssueDate.TabIndex = 8;
            this.txt_IssueDate.TabStop = false;
            this.txt_IssueDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label19.Location = new System.Drawing.Point(432, 346);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(189, 54);
            this.label19.TabIndex = 50;
            this.label19.Text = "Ngày cấp";
            // 
            // txt_DateOfBirth
            // 
            this.txt_DateOfBirth.BackColor = System.Drawing.Color.Transparent;
            this.txt_DateOfBirth.BackgroundColor = System.Drawing.Color.White;
            this.txt_DateOfBirth.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_DateOfBirth.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_DateOfBirth.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_DateOfBirth.Location = new System.Drawing.Point(625, 281);
            this.txt_DateOfBirth.Multiline = false;
            this.txt_DateOfBirth.Name = "txt_DateOfBirth";
            this.txt_DateOfBirth.NumberOnly = false;
            this.txt_DateOfBirth.Padding = new System.Windows.Forms.Padding(5);
            this.txt_DateOfBirth.Radius = 4;
            this.txt_DateOfBirth.ReadOnly = true;
            this.txt_DateOfBirth.Size = new System.Drawing.Size(460, 58);
            this.txt_DateOfBirth.TabIndex = 4;
            this.txt_DateOfBirth.TabStop = false;
            this.txt_DateOfBirth.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label22.Location = new System.Drawing.Point(419, 284);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(200, 54);
            this.label22.TabIndex = 44;
            this.label22.Text = "Ngày sinh";
            // 
            // txt_name
            // 
            this.txt_name.BackColor = System.Drawing.Color.Transparent;
            this.txt_name.BackgroundColor = System.Drawing.Color.White;
            this.txt_name.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_name.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_name.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_name.Location = new System.Drawing.Point(625, 217);
            this.txt_name.Multiline = false;
            this.txt_name.Name = "txt_name";
            this.txt_name.NumberOnly = false;
            this.txt_name.Padding = new System.Windows.Forms.Padding(5);
            this.txt_name.Radius = 4;
            this.txt_name.ReadOnly = true;
            this.txt_name.Size = new System.Drawing.Size(460, 58);
            this.txt_name.TabIndex = 3;
            this.txt_name.TabStop = false;
            this.txt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label23.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label23.Location = new System.Drawing.Point(476, 219);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(143, 54);
            this.label23.TabIndex = 42;
            this.label23.Text = "Họ tên";
            // 
            // txt_cmnd
            // 
            this.txt_cmnd.BackColor = System.Drawing.Color.Transparent;
            this.txt_cmnd.BackgroundColor = System.Drawing.Color.White;
            this.txt_cmnd.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.txt_cmnd.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.txt_cmnd.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.txt_cmnd.Location = new System.Drawing.Point(626, 153);
            this.txt_cmnd.Multiline = false;
            this.txt_cmnd.Name = "txt_cmnd";
            this.txt_cmnd.NumberOnly = false;
            this.txt_cmnd.Padding = new System.Windows.Forms.Padding(5);
            this.txt_cmnd.Radius = 4;
            this.txt_cmnd.ReadOnly = true;
            this.txt_cmnd.Size = new System.Drawing.Size(460, 58);
            this.txt_cmnd.TabIndex = 2;
            this.txt_cmnd.TabStop = false;
            this.txt_cmnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.label24.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label24.Location = new System.Drawing.Point(478, 154);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(142, 54);
            this.label24.TabIndex = 40;
            this.label24.Text = "CMND";
            // 
            // colorGroupBox2
            // 
            this.colorGroupBox2.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.colorGroupBox2.BorderColor = System.Drawing.Color.FromArgb(92, 133, 200);
            this.colorGroupBox2.BorderThickness = 3;
            this.colorGroupBox2.Controls.Add(this.radio3);
            this.colorGroupBox2.Controls.Add(this.radio2);
            this.colorGroupBox2.Controls.Add(this.radio1);
            this.colorGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.colorGroupBox2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.colorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.colorGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.colorGroupBox2.Margin = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.colorGroupBox2.Name = "colorGroupBox2";
            this.colorGroupBox2.Radius = 8;
            this.colorGroupBox2.Size = new System.Drawing.Size(1884, 136);
            this.colorGroupBox2.TabIndex = 25;
            this.colorGroupBox2.TabStop = false;
            // 
            // radio3
            // 
            this.radio3.Active1 = System.Drawing.Color.DodgerBlue;
            this.radio3.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.radio3.BackColor = System.Drawing.Color.Transparent;
            this.radio3.Checked = false;
            this.radio3.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.radio3.ForeColor = System.Drawing.Color.White;
            this.radio3.Icon = null;
            this.radio3.ImageLocation = new System.Drawing.Point(0, 0);
            this.radio3.ImageSize = new System.Drawing.Size(24, 24);
            this.radio3.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.radio3.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.radio3.Location = new System.Drawing.Point(993, 27);
            this.radio3.Name = "radio3";
            this.radio3.Radius = 14;
            this.radio3.Size = new System.Drawing.Size(462, 80);
            this.radio3.Stroke = 10;
            this.radio3.StrokeColor = System.Drawing.Color.Red;
            this.radio3.TabIndex = 85;
            this.radio3.Text = "Bác sĩ tư vấn";
            this.radio3.Transparency = false;
            this.radio3.CheckedChanged += new System.EventHandler(this.radio3_CheckedChanged);
            // 
            // radio2
            // 
            this.radio2.Active1 = System.Drawing.Color.DodgerBlue;
            this.radio2.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Checked = false;
            this.radio2.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.radio2.ForeColor = System.Drawing.Color.White;
            this.radio2.Icon = null;
            this.radio2.ImageLocation = new System.Drawing.Point(0, 0);
            this.radio2.ImageSize = new System.Drawing.Size(24, 24);
            this.radio2.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.radio2.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.radio2.Location = new System.Drawing.Point(503, 27);
            this.radio2.Name = "radio2";
            this.radio2.Radius = 14;
            this.radio2.Size = new System.Drawing.Size(462, 80);
            this.radio2.Stroke = 10;
            this.radio2.StrokeColor = System.Drawing.Color.Red;
            this.radio2.TabIndex = 84;
            this.radio2.Text = "Khám bệnh (Dịch vụ)";
            this.radio2.Transparency = false;
            this.radio2.CheckedChanged += new System.EventHandler(this.radio2_CheckedChanged);
            // 
            // radio1
            // 
            this.radio1.Active1 = System.Drawing.Color.DodgerBlue;
            this.radio1.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Checked = false;
            this.radio1.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.radio1.ForeColor = System.Drawing.Color.White;
            this.radio1.Icon = null;
            this.radio1.ImageLocation = new System.Drawing.Point(0, 0);
            this.radio1.ImageSize = new System.Drawing.Size(24, 24);
            this.radio1.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.radio1.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.radio1.Location = new System.Drawing.Point(25, 27);
            this.radio1.Name = "radio1";
            this.radio1.Radius = 14;
            this.radio1.Size = new System.Drawing.Size(462, 80);
            this.radio1.Stroke = 10;
            this.radio1.StrokeColor = System.Drawing.Color.Red;
            this.radio1.TabIndex = 83;
            this.radio1.Text = "Khám bệnh (BHYT)";
            this.radio1.Transparency = false;
            this.radio1.CheckedChanged += new System.EventHandler(this.radio1_CheckedChanged);
            // 
            // FormKiosk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1884, 961);
            this.Controls.Add(this.colorGroupBox3);
            this.Controls.Add(this.colorGroupBox1);
            this.Controls.Add(this.colorGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "FormKiosk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xác thực Căn Cước";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormKiosk_FormClosing);
            this.Load += new System.EventHandler(this.FormKiosk_Load);
            this.Shown += new System.EventHandler(this.FormKiosk_Shown);
            this.colorGroupBox1.ResumeLayout(false);
            this.colorGroupBox1.PerformLayout();
            this.colorGroupBox3.ResumeLayout(false);
            this.colorGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).EndInit();
            this.colorGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbReaderStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbTimeLb;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Timer timer1;
        private TGMTcontrols.ColorGroupBox colorGroupBox1;
        private System.Windows.Forms.Label lbl_cardStatus;
        private TGMTcontrols.ColorGroupBox colorGroupBox3;
        private TGMTcontrols.DangerButton btn_clear;
        private System.Windows.Forms.Label label27;
        private TGMTcontrols.DefaultButton btn_save;
        private System.Windows.Forms.Label lbl_remainExpiredDays;
        private TGMTcontrols.RoundedTextBox txt_note;
        private System.Windows.Forms.Label label9;
        private TGMTcontrols.RoundedTextBox txt_phone;
        private System.Windows.Forms.PictureBox picAvatar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_age;
        private TGMTcontrols.RoundedTextBox txt_cccd;
        private System.Windows.Forms.Label label25;
        private TGMTcontrols.RoundedTextBox txt_ExpiredDate;
        private System.Windows.Forms.Label label11;
        private TGMTcontrols.RoundedTextBox txt_IssueDate;
        private System.Windows.Forms.Label label19;
        private TGMTcontrols.RoundedTextBox txt_DateOfBirth;
        private System.Windows.Forms.Label label22;
        private TGMTcontrols.RoundedTextBox txt_name;
        private System.Windows.Forms.Label label23;
        private TGMTcontrols.RoundedTextBox txt_cmnd;
        private System.Windows.Forms.Label label24;
        private TGMTcontrols.Radio rd_male;
        private TGMTcontrols.Radio rd_female;
        private TGMTcontrols.ColorGroupBox colorGroupBox2;
        private TGMTcontrols.Radio radio1;
        private TGMTcontrols.Radio radio2;
        private TGMTcontrols.Radio radio3;
        private TGMTcontrols.RoundedTextBox txt_number;
        private System.Windows.Forms.Label label2;
    }
}
