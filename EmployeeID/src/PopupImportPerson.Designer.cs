namespace EmployeeID
{
    partial class PopupImportPerson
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupImportPerson));
            this.cb_group = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btn_import = new TGMTcontrols.DefaultButton();
            this.txt_filePath = new TGMTcontrols.BrowseFile();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.circle1 = new TGMTcontrols.ProcessingControl();
            this.lbl_count = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_group
            // 
            this.cb_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_group.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.cb_group.FormattingEnabled = true;
            this.cb_group.Location = new System.Drawing.Point(131, 69);
            this.cb_group.Name = "cb_group";
            this.cb_group.Size = new System.Drawing.Size(503, 28);
            this.cb_group.TabIndex = 211;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label7.Location = new System.Drawing.Point(41, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 20);
            this.label7.TabIndex = 208;
            this.label7.Text = "Phân nhóm";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.label16.Location = new System.Drawing.Point(41, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(68, 20);
            this.label16.TabIndex = 203;
            this.label16.Text = "Chọn file";
            // 
            // btn_import
            // 
            this.btn_import.Active1 = System.Drawing.Color.DodgerBlue;
            this.btn_import.Active2 = System.Drawing.Color.DeepSkyBlue;
            this.btn_import.BackColor = System.Drawing.Color.Transparent;
            this.btn_import.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_import.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btn_import.ForeColor = System.Drawing.Color.White;
            this.btn_import.Icon = global::EmployeeID.Properties.Resources.excel_32;
            this.btn_import.ImageLocation = new System.Drawing.Point(0, 0);
            this.btn_import.ImageSize = new System.Drawing.Size(24, 24);
            this.btn_import.Inactive1 = System.Drawing.Color.DeepSkyBlue;
            this.btn_import.Inactive2 = System.Drawing.Color.DodgerBlue;
            this.btn_import.Location = new System.Drawing.Point(292, 123);
            this.btn_import.Name = "btn_import";
            this.btn_import.Radius = 6;
            this.btn_import.Size = new System.Drawing.Size(110, 40);
            this.btn_import.Stroke = 0;
            this.btn_import.StrokeColor = System.Drawing.Color.Gray;
            this.btn_import.TabIndex = 216;
            this.btn_import.Text = "Import";
            this.btn_import.Transparency = false;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // txt_filePath
            // 
            this.txt_filePath.BackColor = System.Drawing.Color.Transparent;
            this.txt_filePath.BackgroundColor = System.Drawing.Color.White;
            this.txt_filePath.BorderColor = System.Drawing.Color.Red;
            this.txt_filePath.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txt_filePath.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_filePath.Location = new System.Drawing.Point(131, 26);
            this.txt_filePath.Name = "txt_filePath";
            this.txt_filePath.Padding = new System.Windows.Forms.Padding(5);
            this.txt_filePath.Pattern = "Excel Files|*.xls;*.xlsx";
            this.txt_filePath.Size = new System.Drawing.Size(503, 30);
            this.txt_filePath.TabIndex = 218;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // circle1
            // 
            this.circle1.BackColor = System.Drawing.Color.Transparent;
            this.circle1.IndexColor = System.Drawing.Color.DeepSkyBlue;
            this.circle1.Interval = 50;
            this.circle1.Location = new System.Drawing.Point(412, 123);
            this.circle1.Name = "circle1";
            this.circle1.NCircle = 8;
            this.circle1.Others = System.Drawing.Color.LightGray;
            this.circle1.Radius = 4;
            this.circle1.Size = new System.Drawing.Size(40, 40);
            this.circle1.TabIndex = 219;
            this.circle1.Text = "processingControl1";
            this.circle1.Visible = false;
            // 
            // lbl_count
            // 
            this.lbl_count.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_count.ForeColor = System.Drawing.Color.FromArgb(21, 66, 139);
            this.lbl_count.Location = new System.Drawing.Point(12, 173);
            this.lbl_count.Name = "lbl_count";
            this.lbl_count.Size = new System.Drawing.Size(673, 27);
            this.lbl_count.TabIndex = 220;
            this.lbl_count.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PopupImportPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 240, 250);
            this.ClientSize = new System.Drawing.Size(697, 223);
            this.Controls.Add(this.lbl_count);
            this.Controls.Add(this.circle1);
            this.Controls.Add(this.txt_filePath);
            this.Controls.Add(this.btn_import);
            this.Controls.Add(this.cb_group);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopupImportPerson";
            this.Text = "Upload nhân viên";
            this.Load += new System.EventHandler(this.PopupImportPerson_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cb_group;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private TGMTcontrols.DefaultButton btn_import;
        private TGMTcontrols.BrowseFile txt_filePath;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TGMTcontrols.ProcessingControl circle1;
        private System.Windows.Forms.Label lbl_count;
    }
}
