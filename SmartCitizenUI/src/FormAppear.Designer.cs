namespace SmartCitizenUI
{
    partial class FormAppear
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppear));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewImageColumn();
            Column2 = new DataGridViewImageColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column17 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            Column14 = new DataGridViewTextBoxColumn();
            Column15 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            timerClear = new System.Windows.Forms.Timer(components);
            panelLogo = new Panel();
            cb_group = new TGMTcontrols.Controls.MultiSelectBox();
            circle1 = new TGMTcontrols.ProcessingControl();
            lbl_count = new Label();
            label1 = new Label();
            rd_desc = new TGMTcontrols.Radio();
            rd_asc = new TGMTcontrols.Radio();
            btn_export = new TGMTcontrols.DefaultButton();
            btn_search = new TGMTcontrols.DefaultButton();
            txt_search = new TGMTcontrols.RoundedTextBox();
            dateTimePicker1 = new DateTimePicker();
            dateTimePicker2 = new DateTimePicker();
            statusStrip1 = new StatusStrip();
            lblMessage = new ToolStripStatusLabel();
            workerExport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panelLogo.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 11F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column9, Column2, Column3, Column17, Column4, Column7, Column8, Column10, Column11, Column12, Column13, Column14, Column15, Column5, Column6 });
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.Location = new Point(0, 94);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("Segoe UI", 11F);
            dataGridView1.RowTemplate.Height = 150;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView1.Size = new Size(1170, 508);
            dataGridView1.TabIndex = 18;
            dataGridView1.CellValueNeeded += dataGridView1_CellValueNeeded;
            dataGridView1.MouseDown += dataGridView1_MouseDown;
            // 
            // Column1
            // 
            Column1.HeaderText = "STT";
            Column1.Name = "Column1";
            Column1.Width = 50;
            // 
            // Column9
            // 
            Column9.HeaderText = "Ảnh CCCD";
            Column9.Name = "Column9";
            // 
            // Column2
            // 
            Column2.HeaderText = "Ảnh webcam";
            Column2.Name = "Column2";
            Column2.Resizable = DataGridViewTriState.True;
            Column2.SortMode = DataGridViewColumnSortMode.Automatic;
            Column2.Width = 266;
            // 
            // Column3
            // 
            Column3.HeaderText = "CCCD";
            Column3.Name = "Column3";
            Column3.Width = 120;
            // 
            // Column17
            // 
            Column17.HeaderText = "CMND";
            Column17.Name = "Column17";
            // 
            // Column4
            // 
            Column4.HeaderText = "Họ tên";
            Column4.Name = "Column4";
            Column4.Width = 200;
            // 
            // Column7
            // 
            Column7.HeaderText = "Ngày sinh";
            Column7.Name = "Column7";
            // 
            // Column8
            // 
            Column8.HeaderText = "Giới tính";
            Column8.Name = "Column8";
            Column8.Width = 90;
            // 
            // Column10
            // 
            Column10.HeaderText = "Địa chỉ";
            Column10.Name = "Column10";
            // 
            // Column11
            // 
            Column11.HeaderText = "Ngày cấp";
            Column11.Name = "Column11";
            // 
            // Column12
            // 
            Column12.HeaderText = "Số lần";
            Column12.Name = "Column12";
            // 
            // Column13
            // 
            Column13.HeaderText = "Trạng thái";
            Column13.Name = "Column13";
            // 
            // Column14
            // 
            Column14.HeaderText = "Phân nhóm";
            Column14.Name = "Column14";
            Column14.Width = 120;
            // 
            // Column15
            // 
            Column15.HeaderText = "Điện thoại";
            Column15.Name = "Column15";
            Column15.Width = 120;
            // 
            // Column5
            // 
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            Column5.DefaultCellStyle = dataGridViewCellStyle2;
            Column5.HeaderText = "Giờ vào";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.HeaderText = "Ghi chú";
            Column6.Name = "Column6";
            Column6.Width = 150;
            // 
            // timerClear
            // 
            timerClear.Interval = 2000;
            // 
            // panelLogo
            // 
            panelLogo.BackColor = Color.FromArgb(232, 240, 250);
            panelLogo.Controls.Add(cb_group);
            panelLogo.Controls.Add(circle1);
            panelLogo.Controls.Add(lbl_count);
            panelLogo.Controls.Add(label1);
            panelLogo.Controls.Add(rd_desc);
            panelLogo.Controls.Add(rd_asc);
            panelLogo.Controls.Add(btn_export);
            panelLogo.Controls.Add(btn_search);
            panelLogo.Controls.Add(txt_search);
            panelLogo.Controls.Add(dateTimePicker1);
            panelLogo.Controls.Add(dateTimePicker2);
            panelLogo.Dock = DockStyle.Top;
            panelLogo.ForeColor = Color.FromArgb(21, 66, 139);
            panelLogo.Location = new Point(0, 0);
            panelLogo.Name = "panelLogo";
            panelLogo.Size = new Size(1170, 94);
            panelLogo.TabIndex = 19;
            // 
            // cb_group
            // 
            cb_group.BackColor = Color.Transparent;
            cb_group.BackgroundColor = Color.Transparent;
            cb_group.BorderColor = Color.FromArgb(92, 133, 200);
            cb_group.Font = new Font("Segoe UI", 11F);
            cb_group.ForeColor = SystemColors.WindowText;
            cb_group.Location = new Point(12, 12);
            cb_group.Name = "cb_group";
            cb_group.Padding = new Padding(5);
            cb_group.SelectedIndices = (List<int>)resources.GetObject("cb_group.SelectedIndices");
            cb_group.Size = new Size(181, 30);
            cb_group.TabIndex = 96;
            cb_group.Text = "Chọn phân nhóm";
            cb_group.SelectedIndexChanged += cb_group_SelectedIndexChanged;
            // 
            // circle1
            // 
            circle1.BackColor = Color.Transparent;
            circle1.IndexColor = Color.DeepSkyBlue;
            circle1.Interval = 50;
            circle1.Location = new Point(961, 7);
            circle1.Name = "circle1";
            circle1.NCircle = 8;
            circle1.Others = Color.LightGray;
            circle1.Radius = 4;
            circle1.Size = new Size(40, 40);
            circle1.TabIndex = 95;
            circle1.Text = "processingControl1";
            circle1.Visible = false;
            // 
            // lbl_count
            // 
            lbl_count.AutoSize = true;
            lbl_count.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            lbl_count.ForeColor = Color.FromArgb(21, 66, 139);
            lbl_count.Location = new Point(160, 64);
            lbl_count.Name = "lbl_count";
            lbl_count.Size = new Size(18, 20);
            lbl_count.TabIndex = 94;
            lbl_count.Text = "0";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold);
            label1.ForeColor = Color.FromArgb(21, 66, 139);
            label1.Location = new Point(91, 64);
            label1.Name = "label1";
            label1.Size = new Size(67, 20);
            label1.TabIndex = 93;
            label1.Text = "Kết quả:";
            // 
            // rd_desc
            // 
            rd_desc.Active1 = Color.Empty;
            rd_desc.Active2 = Color.Empty;
            rd_desc.BackColor = Color.Transparent;
            rd_desc.Checked = true;
            rd_desc.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rd_desc.ForeColor = Color.White;
            rd_desc.Icon = Properties.Resources.sorting_desc_32;
            rd_desc.ImageLocation = new Point(0, 0);
            rd_desc.ImageSize = new Size(24, 24);
            rd_desc.Inactive1 = Color.Empty;
            rd_desc.Inactive2 = Color.Empty;
            rd_desc.Location = new Point(50, 56);
            rd_desc.Name = "rd_desc";
            rd_desc.Radius = 6;
            rd_desc.Size = new Size(32, 32);
            rd_desc.Stroke = 2;
            rd_desc.StrokeColor = Color.DodgerBlue;
            rd_desc.TabIndex = 87;
            rd_desc.Transparency = false;
            rd_desc.CheckedChanged += rd_desc_CheckedChanged;
            // 
            // rd_asc
            // 
            rd_asc.Active1 = Color.Empty;
            rd_asc.Active2 = Color.Empty;
            rd_asc.BackColor = Color.Transparent;
            rd_asc.Checked = false;
            rd_asc.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            rd_asc.ForeColor = Color.White;
            rd_asc.Icon = Properties.Resources.sorting_asc_32;
            rd_asc.ImageLocation = new Point(0, 0);
            rd_asc.ImageSize = new Size(24, 24);
            rd_asc.Inactive1 = Color.Empty;
            rd_asc.Inactive2 = Color.Empty;
            rd_asc.Location = new Point(12, 56);
            rd_asc.Name = "rd_asc";
            rd_asc.Radius = 6;
            rd_asc.Size = new Size(32, 32);
            rd_asc.Stroke = 2;
            rd_asc.StrokeColor = Color.DodgerBlue;
            rd_asc.TabIndex = 86;
            rd_asc.Transparency = false;
            rd_asc.CheckedChanged += rd_asc_CheckedChanged;
            // 
            // btn_export
            // 
            btn_export.Active1 = Color.DodgerBlue;
            btn_export.Active2 = Color.DeepSkyBlue;
            btn_export.BackColor = Color.Transparent;
            btn_export.BackgroundImageLayout = ImageLayout.Stretch;
            btn_export.DialogResult = DialogResult.OK;
            btn_export.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_export.ForeColor = Color.White;
            btn_export.Icon = Properties.Resources.excel_32;
            btn_export.ImageLocation = new Point(0, 0);
            btn_export.ImageSize = new Size(24, 24);
            btn_export.Inactive1 = Color.DeepSkyBlue;
            btn_export.Inactive2 = Color.DodgerBlue;
            btn_export.Location = new Point(835, 10);
            btn_export.Name = "btn_export";
            btn_export.Radius = 6;
            btn_export.Size = new Size(120, 33);
            btn_export.Stroke = 0;
            btn_export.StrokeColor = Color.Gray;
            btn_export.TabIndex = 57;
            btn_export.Text = "Xuất excel";
            btn_export.Transparency = false;
            btn_export.Click += btn_export_Click;
            // 
            // btn_search
            // 
            btn_search.Active1 = Color.DodgerBlue;
            btn_search.Active2 = Color.DeepSkyBlue;
            btn_search.BackColor = Color.Transparent;
            btn_search.BackgroundImageLayout = ImageLayout.Stretch;
            btn_search.DialogResult = DialogResult.OK;
            btn_search.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            btn_search.ForeColor = Color.White;
            btn_search.Icon = Properties.Resources.search32;
            btn_search.ImageLocation = new Point(0, 0);
            btn_search.ImageSize = new Size(24, 24);
            btn_search.Inactive1 = Color.DeepSkyBlue;
            btn_search.Inactive2 = Color.DodgerBlue;
            btn_search.Location = new Point(701, 10);
            btn_search.Name = "btn_search";
            btn_search.Radius = 6;
            btn_search.Size = new Size(120, 33);
            btn_search.Stroke = 0;
            btn_search.StrokeColor = Color.Gray;
            btn_search.TabIndex = 56;
            btn_search.Text = "Tìm kiếm";
            btn_search.Transparency = false;
            btn_search.Click += btn_search_Click;
            // 
            // txt_search
            // 
            txt_search.BackColor = Color.Transparent;
            txt_search.BackgroundColor = Color.White;
            txt_search.BorderColor = Color.FromArgb(92, 133, 200);
            txt_search.Font = new Font("Segoe UI", 11F);
            txt_search.ForeColor = SystemColors.WindowText;
            txt_search.Location = new Point(444, 12);
            txt_search.Multiline = false;
            txt_search.Name = "txt_search";
            txt_search.NumberOnly = false;
            txt_search.Padding = new Padding(5);
            txt_search.Radius = 4;
            txt_search.ReadOnly = false;
            txt_search.Size = new Size(243, 30);
            txt_search.TabIndex = 55;
            txt_search.TabStop = false;
            txt_search.TextAlign = HorizontalAlignment.Left;
            txt_search.KeyUp += txt_search_KeyUp;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Font = new Font("Segoe UI", 11F);
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(199, 15);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.Size = new Size(114, 27);
            dateTimePicker1.TabIndex = 36;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Font = new Font("Segoe UI", 11F);
            dateTimePicker2.Format = DateTimePickerFormat.Short;
            dateTimePicker2.Location = new Point(322, 15);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.Size = new Size(114, 27);
            dateTimePicker2.TabIndex = 37;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { lblMessage });
            statusStrip1.Location = new Point(0, 602);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1170, 22);
            statusStrip1.TabIndex = 20;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblMessage
            // 
            lblMessage.ForeColor = Color.FromArgb(21, 66, 139);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(0, 17);
            // 
            // workerExport
            // 
            workerExport.DoWork += workerExport_DoWork;
            workerExport.RunWorkerCompleted += workerExport_RunWorkerCompleted;
            // 
            // FormAppear
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1170, 624);
            Controls.Add(dataGridView1);
            Controls.Add(statusStrip1);
            Controls.Add(panelLogo);
            Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4);
            Name = "FormAppear";
            Text = "Lịch sử";
            Load += FormAppear_Load;
            Shown += FormAppear_Shown;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panelLogo.ResumeLayout(false);
            panelLogo.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DataGridView dataGridView1;
        private System.Windows.Forms.Timer timerClear;
        private Panel panelLogo;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private TGMTcontrols.RoundedTextBox txt_search;
        private TGMTcontrols.DefaultButton btn_export;
        private TGMTcontrols.DefaultButton btn_search;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblMessage;
        private TGMTcontrols.Radio rd_desc;
        private TGMTcontrols.Radio rd_asc;
        private Label lbl_count;
        private Label label1;
        private TGMTcontrols.ProcessingControl circle1;
        private System.ComponentModel.BackgroundWorker workerExport;
        private TGMTcontrols.Controls.MultiSelectBox cb_group;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewImageColumn Column9;
        private DataGridViewImageColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
    }
}
