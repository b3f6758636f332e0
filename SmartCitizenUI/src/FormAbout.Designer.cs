namespace SmartCitizenUI
{
    partial class FormAbout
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
            lbl_name = new Label();
            lbl_version = new Label();
            btn_ok = new TGMTcontrols.DefaultButton();
            SuspendLayout();
            // 
            // lbl_name
            // 
            lbl_name.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            lbl_name.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_name.Location = new Point(12, 20);
            lbl_name.Name = "lbl_name";
            lbl_name.Size = new Size(396, 30);
            lbl_name.Text = "Phần mềm đọc chip CCCD";
            lbl_name.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_version
            // 
            lbl_version.Font = new Font("Segoe UI", 11F);
            lbl_version.Location = new Point(12, 60);
            lbl_version.Name = "lbl_version";
            lbl_version.Size = new Size(396, 24);
            lbl_version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_ok
            // 
            btn_ok.DialogResult = DialogResult.OK;
            btn_ok.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_ok.Location = new Point(150, 100);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(120, 38);
            btn_ok.Text = "OK";
            btn_ok.Click += btn_ok_Click;
            // 
            // FormAbout
            // 
            AcceptButton = btn_ok;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 155);
            Controls.Add(lbl_name);
            Controls.Add(lbl_version);
            Controls.Add(btn_ok);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormAbout";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Giới thiệu";
            ResumeLayout(false);
        }

        #endregion

        private Label lbl_name;
        private Label lbl_version;
        private TGMTcontrols.DefaultButton btn_ok;
    }
}
