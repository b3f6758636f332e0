namespace SmartCitizenUI
{
    partial class FormPersonGroup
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
            btn_add = new TGMTcontrols.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Location = new Point(12, 60);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(476, 330);
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            // 
            // btn_add
            // 
            btn_add.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_add.Location = new Point(12, 12);
            btn_add.Name = "btn_add";
            btn_add.Size = new Size(150, 38);
            btn_add.Text = "Thêm nhóm";
            btn_add.Click += btn_add_Click;
            // 
            // FormPersonGroup
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 402);
            Controls.Add(dataGridView1);
            Controls.Add(btn_add);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPersonGroup";
            Text = "Phân nhóm";
            Shown += FormPersonGroup_Shown;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dataGridView1;
        private TGMTcontrols.DefaultButton btn_add;
    }
}
