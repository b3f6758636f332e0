using System.Drawing;
using System.Windows.Forms;

namespace SmartCitizenUI
{
    partial class PopupPersonGroup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerClear;
        private System.Windows.Forms.ToolStripStatusLabel lblMessage;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private TGMTcontrols.DangerButton btn_delete;
        private TGMTcontrols.DefaultButton btn_save;
        private TGMTcontrols.RoundedTextBox txt_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_warning;
        private TGMTcontrols.ColorGroupBox colorGroupBox2;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupPersonGroup));
            timerClear = new System.Windows.Forms.Timer(components);
            lblMessage = new ToolStripStatusLabel();
            statusStrip1 = new StatusStrip();
            chk_warning = new CheckBox();
            btn_delete = new TGMTcontrols.DangerButton();
            btn_save = new TGMTcontrols.DefaultButton();
            txt_name = new TGMTcontrols.RoundedTextBox();
            label2 = new Label();
            colorGroupBox2 = new TGMTcontrols.ColorGroupBox();
            statusStrip1.SuspendLayout();
            colorGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // timerClear
            // 
            timerClear.Interval = 1000;
            // 
            // lblMessage
            // 
            lblMessage.ForeColor = Color.FromArgb(21, 66, 139);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(0, 17);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblMessage });
            statusStrip1.Location = new Point(0, 193);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 16, 0);
            statusStrip1.Size = new Size(561, 22);
            statusStrip1.TabIndex = 16;
            statusStrip1.Text = "statusStrip1";
            // 
            // chk_warning
            // 
            chk_warning.AutoSize = true;
            chk_warning.ForeColor = Color.FromArgb(21, 66, 139);
            chk_warning.Location = new Point(33, 71);
            chk_warning.Margin = new Padding(3, 4, 3, 4);
            chk_warning.Name = "chk_warning";
            chk_warning.Size = new Size(124, 24);
            chk_warning.TabIndex = 67;
            chk_warning.Text = "Hiện cảnh báo";
            chk_warning.UseVisualStyleBackColor = true;
            // 
            // btn_delete
            // 
            btn_delete.Active1 = Color.FromArgb(255, 128, 128);
            btn_delete.Active2 = Color.FromArgb(192, 0, 0);
            btn_delete.BackColor = Color.Transparent;
            btn_delete.DialogResult = DialogResult.OK;
            btn_delete.Enabled = false;
            btn_delete.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_delete.ForeColor = Color.White;
            btn_delete.Icon = null;
            btn_delete.ImageLocation = new Point(0, 0);
            btn_delete.ImageSize = new Size(0, 0);
            btn_delete.Inactive1 = Color.FromArgb(255, 192, 192);
            btn_delete.Inactive2 = Color.Red;
            btn_delete.Location = new Point(291, 138);
            btn_delete.Margin = new Padding(3, 4, 3, 4);
            btn_delete.Name = "btn_delete";
            btn_delete.Radius = 6;
            btn_delete.Size = new Size(128, 35);
            btn_delete.Stroke = 0;
            btn_delete.StrokeColor = Color.Gray;
            btn_delete.TabIndex = 64;
            btn_delete.Text = "Xóa nhóm";
            btn_delete.Transparency = false;
            btn_delete.Click += btn_delete_Click;
            // 
            // btn_save
            // 
            btn_save.Active1 = Color.DodgerBlue;
            btn_save.Active2 = Color.DeepSkyBlue;
            btn_save.BackColor = Color.Transparent;
            btn_save.DialogResult = DialogResult.OK;
            btn_save.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_save.ForeColor = Color.White;
            btn_save.Icon = null;
            btn_save.ImageLocation = new Point(0, 0);
            btn_save.ImageSize = new Size(0, 0);
            btn_save.Inactive1 = Color.DeepSkyBlue;
            btn_save.Inactive2 = Color.DodgerBlue;
            btn_save.Location = new Point(140, 138);
            btn_save.Margin = new Padding(3, 4, 3, 4);
            btn_save.Name = "btn_save";
            btn_save.Radius = 6;
            btn_save.Size = new Size(128, 35);
            btn_save.Stroke = 0;
            btn_save.StrokeColor = Color.Gray;
            btn_save.TabIndex = 63;
            btn_save.Text = "Cập nhật";
            btn_save.Transparency = false;
            btn_save.Click += btn_save_Click;
            // 
            // txt_name
            // 
            txt_name.BackColor = Color.Transparent;
            txt_name.BackgroundColor = Color.White;
            txt_name.BorderColor = Color.FromArgb(92, 133, 200);
            txt_name.Font = new Font("Segoe UI", 11F);
            txt_name.ForeColor = SystemColors.WindowText;
            txt_name.Location = new Point(108, 27);
            txt_name.Margin = new Padding(3, 4, 3, 4);
            txt_name.Multiline = false;
            txt_name.Name = "txt_name";
            txt_name.NumberOnly = false;
            txt_name.Padding = new Padding(6, 7, 6, 7);
            txt_name.Radius = 4;
            txt_name.ReadOnly = false;
            txt_name.Size = new Size(283, 30);
            txt_name.TabIndex = 65;
            txt_name.TabStop = false;
            txt_name.TextAlign = HorizontalAlignment.Left;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 11F);
            label2.ForeColor = Color.FromArgb(21, 66, 139);
            label2.Location = new Point(30, 33);
            label2.Name = "label2";
            label2.Size = new Size(74, 20);
            label2.TabIndex = 66;
            label2.Text = "Tên nhóm";
            // 
            // colorGroupBox2
            // 
            colorGroupBox2.BackColor = Color.FromArgb(232, 240, 250);
            colorGroupBox2.BorderColor = Color.FromArgb(92, 133, 200);
            colorGroupBox2.BorderThickness = 1;
            colorGroupBox2.Checked = false;
            colorGroupBox2.Controls.Add(txt_name);
            colorGroupBox2.Controls.Add(chk_warning);
            colorGroupBox2.Controls.Add(label2);
            colorGroupBox2.Font = new Font("Segoe UI", 11F);
            colorGroupBox2.ForeColor = Color.FromArgb(21, 66, 139);
            colorGroupBox2.InsideColor = Color.FromArgb(232, 240, 250);
            colorGroupBox2.Location = new Point(0, 6);
            colorGroupBox2.Margin = new Padding(8, 10, 8, 8);
            colorGroupBox2.Name = "colorGroupBox2";
            colorGroupBox2.Radius = 8;
            colorGroupBox2.ShowCheckbox = false;
            colorGroupBox2.Size = new Size(560, 120);
            colorGroupBox2.TabIndex = 83;
            colorGroupBox2.TabStop = false;
            // 
            // PopupPersonGroup
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(232, 240, 250);
            ClientSize = new Size(561, 215);
            Controls.Add(colorGroupBox2);
            Controls.Add(btn_delete);
            Controls.Add(btn_save);
            Controls.Add(statusStrip1);
            Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PopupPersonGroup";
            Text = "Phân nhóm nhân viên";
            Load += PopupPersonGroup_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            colorGroupBox2.ResumeLayout(false);
            colorGroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
