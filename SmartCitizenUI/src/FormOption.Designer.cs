namespace SmartCitizenUI
{
    partial class FormOption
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
            label1 = new Label();
            txt_imageDir = new TGMTcontrols.RoundedTextBox();
            label2 = new Label();
            cb_webcamFace = new ComboBox();
            label3 = new Label();
            cb_resolutionFace = new ComboBox();
            label4 = new Label();
            cb_webcamQR = new ComboBox();
            label5 = new Label();
            cb_resolutionQR = new ComboBox();
            label6 = new Label();
            num_percent = new NumericUpDown();
            label7 = new Label();
            chk_deleteFailedPerson = new TGMTcontrols.SwitchButton();
            label8 = new Label();
            num_dayDeleteFailedPerson = new NumericUpDown();
            btn_save = new TGMTcontrols.DefaultButton();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 24);
            label1.Name = "label1";
            label1.Text = "Thư mục ảnh";
            // 
            // txt_imageDir
            // 
            txt_imageDir.Location = new Point(190, 20);
            txt_imageDir.Name = "txt_imageDir";
            txt_imageDir.Size = new Size(300, 28);
            Controls.Add(label1);
            Controls.Add(txt_imageDir);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(20, 64);
            label2.Name = "label2";
            label2.Text = "Webcam khuôn mặt";
            // 
            // cb_webcamFace
            // 
            cb_webcamFace.Location = new Point(190, 60);
            cb_webcamFace.Name = "cb_webcamFace";
            cb_webcamFace.Size = new Size(300, 28);
            cb_webcamFace.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_webcamFace.SelectedIndexChanged += cb_webcam_SelectedIndexChanged;
            Controls.Add(label2);
            Controls.Add(cb_webcamFace);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(20, 104);
            label3.Name = "label3";
            label3.Text = "Độ phân giải";
            // 
            // cb_resolutionFace
            // 
            cb_resolutionFace.Location = new Point(190, 100);
            cb_resolutionFace.Name = "cb_resolutionFace";
            cb_resolutionFace.Size = new Size(300, 28);
            cb_resolutionFace.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(label3);
            Controls.Add(cb_resolutionFace);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(20, 144);
            label4.Name = "label4";
            label4.Text = "Webcam QR";
            // 
            // cb_webcamQR
            // 
            cb_webcamQR.Location = new Point(190, 140);
            cb_webcamQR.Name = "cb_webcamQR";
            cb_webcamQR.Size = new Size(300, 28);
            cb_webcamQR.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_webcamQR.SelectedIndexChanged += cb_webcam_SelectedIndexChanged;
            Controls.Add(label4);
            Controls.Add(cb_webcamQR);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(20, 184);
            label5.Name = "label5";
            label5.Text = "Độ phân giải";
            // 
            // cb_resolutionQR
            // 
            cb_resolutionQR.Location = new Point(190, 180);
            cb_resolutionQR.Name = "cb_resolutionQR";
            cb_resolutionQR.Size = new Size(300, 28);
            cb_resolutionQR.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(label5);
            Controls.Add(cb_resolutionQR);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(20, 224);
            label6.Name = "label6";
            label6.Text = "Tỷ lệ giống (%)";
            // 
            // num_percent
            // 
            num_percent.Location = new Point(190, 220);
            num_percent.Name = "num_percent";
            num_percent.Size = new Size(300, 28);
            num_percent.Maximum = 100;
            Controls.Add(label6);
            Controls.Add(num_percent);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(20, 264);
            label7.Name = "label7";
            label7.Text = "Xóa ứng viên trượt";
            // 
            // chk_deleteFailedPerson
            // 
            chk_deleteFailedPerson.Location = new Point(190, 260);
            chk_deleteFailedPerson.Name = "chk_deleteFailedPerson";
            chk_deleteFailedPerson.Size = new Size(300, 28);
            chk_deleteFailedPerson.Size = new Size(80, 28);
            chk_deleteFailedPerson.TextEnabled = true;
            Controls.Add(label7);
            Controls.Add(chk_deleteFailedPerson);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(20, 304);
            label8.Name = "label8";
            label8.Text = "Sau số ngày";
            // 
            // num_dayDeleteFailedPerson
            // 
            num_dayDeleteFailedPerson.Location = new Point(190, 300);
            num_dayDeleteFailedPerson.Name = "num_dayDeleteFailedPerson";
            num_dayDeleteFailedPerson.Size = new Size(300, 28);
            num_dayDeleteFailedPerson.Maximum = 3650;
            Controls.Add(label8);
            Controls.Add(num_dayDeleteFailedPerson);
            // 
            // btn_save
            // 
            btn_save.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_save.Icon = Properties.Resources.save_32;
            btn_save.Location = new Point(190, 350);
            btn_save.Name = "btn_save";
            btn_save.Size = new Size(140, 38);
            btn_save.Text = "Lưu";
            btn_save.Click += btn_save_Click;
            // 
            // FormOption
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(520, 405);
            Controls.Add(btn_save);
            Font = new Font("Segoe UI", 10F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormOption";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cài đặt";
            Load += FormOption_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TGMTcontrols.RoundedTextBox txt_imageDir;
        private Label label2;
        private ComboBox cb_webcamFace;
        private Label label3;
        private ComboBox cb_resolutionFace;
        private Label label4;
        private ComboBox cb_webcamQR;
        private Label label5;
        private ComboBox cb_resolutionQR;
        private Label label6;
        private NumericUpDown num_percent;
        private Label label7;
        private TGMTcontrols.SwitchButton chk_deleteFailedPerson;
        private Label label8;
        private NumericUpDown num_dayDeleteFailedPerson;
        private TGMTcontrols.DefaultButton btn_save;
    }
}
