namespace SmartCitizenUI
{
    partial class FormPerson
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
            dataGridView1 = new DataGridView();
            panelTop = new Panel();
            txt_search = new TGMTcontrols.RoundedTextBox();
            btn_search = new TGMTcontrols.DefaultButton();
            btn_import = new TGMTcontrols.DefaultButton();
            btn_export = new TGMTcontrols.DefaultButton();
            btn_delete = new TGMTcontrols.DangerButton();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panelTop.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // panelTop
            // 
            panelTop.Controls.Add(txt_search);
            panelTop.Controls.Add(btn_search);
            panelTop.Controls.Add(btn_import);
            panelTop.Controls.Add(btn_export);
            panelTop.Controls.Add(btn_delete);
            panelTop.Dock = DockStyle.Top;
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(1000, 56);
            // 
            // txt_search
            // 
            txt_search.Font = new Font("Segoe UI", 11F);
            txt_search.Location = new Point(12, 14);
            txt_search.Name = "txt_search";
            txt_search.Size = new Size(300, 30);
            txt_search.KeyUp += txt_search_KeyUp;
            // 
            // btn_search
            // 
            btn_search.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_search.Icon = Properties.Resources.search32;
            btn_search.Location = new Point(324, 10);
            btn_search.Name = "btn_search";
            btn_search.Size = new Size(140, 38);
            btn_search.Text = "Tìm kiếm";
            btn_search.Click += btn_search_Click;
            // 
            // btn_import
            // 
            btn_import.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_import.Icon = Properties.Resources.arrow_up_32;
            btn_import.Location = new Point(476, 10);
            btn_import.Name = "btn_import";
            btn_import.Size = new Size(150, 38);
            btn_import.Text = "Nhập excel";
            btn_import.Click += btn_import_Click;
            // 
            // btn_export
            // 
            btn_export.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_export.Icon = Properties.Resources.excel_32;
            btn_export.Location = new Point(638, 10);
            btn_export.Name = "btn_export";
            btn_export.Size = new Size(150, 38);
            btn_export.Text = "Xuất excel";
            btn_export.Click += btn_export_Click;
            // 
            // btn_delete
            // 
            btn_delete.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_delete.Location = new Point(800, 10);
            btn_delete.Name = "btn_delete";
            btn_delete.Size = new Size(120, 38);
            btn_delete.Text = "Xóa";
            btn_delete.Click += btn_delete_Click;
            // 
            // FormPerson
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 600);
            Controls.Add(dataGridView1);
            Controls.Add(panelTop);
            Name = "FormPerson";
            Text = "DS nhân viên";
            Shown += FormPerson_Shown;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dataGridView1;
        private Panel panelTop;
        private TGMTcontrols.RoundedTextBox txt_search;
        private TGMTcontrols.DefaultButton btn_search;
        private TGMTcontrols.DefaultButton btn_import;
        private TGMTcontrols.DefaultButton btn_export;
        private TGMTcontrols.DangerButton btn_delete;
    }
}
