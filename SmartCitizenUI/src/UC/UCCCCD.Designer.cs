namespace SmartCitizenUI.UC
{
    partial class UCCCCD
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            group1 = new TGMTcontrols.ColorGroupBox();
            lbl_time = new Label();
            lbl_count = new Label();
            lbl_phone = new Label();
            lbl_note = new Label();
            picFront = new PictureBox();
            lbl_date = new Label();
            lbl_address = new Label();
            lbl_gender = new Label();
            lbl_birthday = new Label();
            lbl_name = new Label();
            lbl_cmnd = new Label();
            lbl_cccd = new Label();
            group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picFront).BeginInit();
            SuspendLayout();
            // 
            // group1
            // 
            group1.BackColor = Color.FromArgb(232, 240, 250);
            group1.BorderColor = Color.FromArgb(92, 133, 200);
            group1.BorderThickness = 4;
            group1.Checked = false;
            group1.Controls.Add(lbl_time);
            group1.Controls.Add(lbl_count);
            group1.Controls.Add(lbl_phone);
            group1.Controls.Add(lbl_note);
            group1.Controls.Add(picFront);
            group1.Controls.Add(lbl_date);
            group1.Controls.Add(lbl_address);
            group1.Controls.Add(lbl_gender);
            group1.Controls.Add(lbl_birthday);
            group1.Controls.Add(lbl_name);
            group1.Controls.Add(lbl_cmnd);
            group1.Controls.Add(lbl_cccd);
            group1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point);
            group1.ForeColor = Color.FromArgb(21, 66, 139);
            group1.InsideColor = Color.FromArgb(232, 240, 250);
            group1.Location = new Point(4, 0);
            group1.Margin = new Padding(4, 9, 4, 3);
            group1.Name = "group1";
            group1.Padding = new Padding(4, 3, 4, 3);
            group1.Radius = 8;
            group1.ShowCheckbox = false;
            group1.Size = new Size(392, 357);
            group1.TabIndex = 0;
            group1.TabStop = false;
            // 
            // lbl_time
            // 
            lbl_time.BackColor = Color.FromArgb(232, 240, 250);
            lbl_time.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_time.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_time.Location = new Point(191, 13);
            lbl_time.Margin = new Padding(4, 0, 4, 0);
            lbl_time.Name = "lbl_time";
            lbl_time.Size = new Size(193, 23);
            lbl_time.TabIndex = 41;
            lbl_time.Text = "15:00 01/07/2025";
            lbl_time.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_count
            // 
            lbl_count.BackColor = Color.FromArgb(232, 240, 250);
            lbl_count.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_count.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_count.Location = new Point(13, 12);
            lbl_count.Margin = new Padding(4, 0, 4, 0);
            lbl_count.Name = "lbl_count";
            lbl_count.Size = new Size(245, 23);
            lbl_count.TabIndex = 40;
            lbl_count.Text = "0 (Vào)";
            lbl_count.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_phone
            // 
            lbl_phone.BackColor = Color.FromArgb(232, 240, 250);
            lbl_phone.Font = new Font("Segoe UI", 10F);
            lbl_phone.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_phone.Location = new Point(159, 160);
            lbl_phone.Margin = new Padding(4, 0, 4, 0);
            lbl_phone.Name = "lbl_phone";
            lbl_phone.Size = new Size(206, 23);
            lbl_phone.TabIndex = 39;
            lbl_phone.Text = "Điện thoại:";
            lbl_phone.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_note
            // 
            lbl_note.BackColor = Color.FromArgb(232, 240, 250);
            lbl_note.Font = new Font("Segoe UI", 10F);
            lbl_note.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_note.Location = new Point(12, 305);
            lbl_note.Margin = new Padding(4, 0, 4, 0);
            lbl_note.Name = "lbl_note";
            lbl_note.Size = new Size(369, 47);
            lbl_note.TabIndex = 38;
            lbl_note.Text = "Ghi chú";
            // 
            // picFront
            // 
            picFront.BackColor = Color.White;
            picFront.Location = new Point(13, 95);
            picFront.Margin = new Padding(4, 3, 4, 3);
            picFront.Name = "picFront";
            picFront.Size = new Size(135, 162);
            picFront.SizeMode = PictureBoxSizeMode.StretchImage;
            picFront.TabIndex = 37;
            picFront.TabStop = false;
            // 
            // lbl_date
            // 
            lbl_date.BackColor = Color.FromArgb(232, 240, 250);
            lbl_date.Font = new Font("Segoe UI", 10F);
            lbl_date.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_date.Location = new Point(158, 184);
            lbl_date.Margin = new Padding(4, 0, 4, 0);
            lbl_date.Name = "lbl_date";
            lbl_date.Size = new Size(199, 23);
            lbl_date.TabIndex = 35;
            lbl_date.Text = "Ngày cấp";
            lbl_date.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_address
            // 
            lbl_address.BackColor = Color.FromArgb(232, 240, 250);
            lbl_address.Font = new Font("Segoe UI", 10F);
            lbl_address.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_address.ImageAlign = ContentAlignment.TopLeft;
            lbl_address.Location = new Point(14, 262);
            lbl_address.Margin = new Padding(4, 0, 4, 0);
            lbl_address.Name = "lbl_address";
            lbl_address.Size = new Size(370, 46);
            lbl_address.TabIndex = 34;
            lbl_address.Text = "Địa chỉ";
            // 
            // lbl_gender
            // 
            lbl_gender.BackColor = Color.FromArgb(232, 240, 250);
            lbl_gender.Font = new Font("Segoe UI", 10F);
            lbl_gender.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_gender.Location = new Point(156, 137);
            lbl_gender.Margin = new Padding(4, 0, 4, 0);
            lbl_gender.Name = "lbl_gender";
            lbl_gender.Size = new Size(201, 23);
            lbl_gender.TabIndex = 33;
            lbl_gender.Text = "Giới tính";
            lbl_gender.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_birthday
            // 
            lbl_birthday.BackColor = Color.FromArgb(232, 240, 250);
            lbl_birthday.Font = new Font("Segoe UI", 10F);
            lbl_birthday.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_birthday.Location = new Point(158, 207);
            lbl_birthday.Margin = new Padding(4, 0, 4, 0);
            lbl_birthday.Name = "lbl_birthday";
            lbl_birthday.Size = new Size(199, 23);
            lbl_birthday.TabIndex = 32;
            lbl_birthday.Text = "Ngày sinh";
            lbl_birthday.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_name
            // 
            lbl_name.BackColor = Color.FromArgb(232, 240, 250);
            lbl_name.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_name.ForeColor = Color.Teal;
            lbl_name.Location = new Point(13, 66);
            lbl_name.Margin = new Padding(4, 0, 4, 0);
            lbl_name.Name = "lbl_name";
            lbl_name.Size = new Size(362, 24);
            lbl_name.TabIndex = 31;
            lbl_name.Text = "Họ và tên";
            lbl_name.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_cmnd
            // 
            lbl_cmnd.BackColor = Color.FromArgb(232, 240, 250);
            lbl_cmnd.Font = new Font("Segoe UI", 10F);
            lbl_cmnd.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_cmnd.Location = new Point(156, 95);
            lbl_cmnd.Margin = new Padding(4, 0, 4, 0);
            lbl_cmnd.Name = "lbl_cmnd";
            lbl_cmnd.Size = new Size(209, 23);
            lbl_cmnd.TabIndex = 30;
            lbl_cmnd.Text = "CMND: 123456789";
            lbl_cmnd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_cccd
            // 
            lbl_cccd.BackColor = Color.FromArgb(232, 240, 250);
            lbl_cccd.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lbl_cccd.ForeColor = Color.OrangeRed;
            lbl_cccd.Location = new Point(13, 39);
            lbl_cccd.Margin = new Padding(4, 0, 4, 0);
            lbl_cccd.Name = "lbl_cccd";
            lbl_cccd.Size = new Size(259, 29);
            lbl_cccd.TabIndex = 29;
            lbl_cccd.Text = "CCCD: 123456789012";
            lbl_cccd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // UCCCCD
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(232, 240, 250);
            Controls.Add(group1);
            Margin = new Padding(0);
            Name = "UCCCCD";
            Size = new Size(400, 362);
            group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picFront).EndInit();
            ResumeLayout(false);
        }

        #endregion

        public TGMTcontrols.ColorGroupBox group1;
        public Label lbl_note;
        public PictureBox picFront;
        public Label lbl_date;
        public Label lbl_address;
        public Label lbl_gender;
        public Label lbl_birthday;
        public Label lbl_name;
        public Label lbl_cmnd;
        public Label lbl_cccd;
        public Label lbl_phone;
        public Label lbl_time;
        public Label lbl_count;
    }
}
