/*
 * Imports employees from the first worksheet of an Excel file into the database under the group
 * chosen in the combo box. On load, the combo box and m_personGroups are filled in step, with a
 * placeholder at index 0, so a combo index picks the matching list entry. The click handler opens
 * the worksheet on the UI thread and passes it with the group id to the background worker. DoWork
 * saves each new row as a Person and posts progress to lbl_count through BeginInvoke. The
 * completion handler hides the spinner and reports the count or the error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OfficeOpenXml;
using EmployeeID.SQL;
using WelsaTro;
using SmartCitizenUI;

namespace EmployeeID
{
    public partial class PopupImportPerson : Form
    {
        string m_inputDir;
        List<string> m_filePaths;
        bool m_isRunning;
        Person m_person;
        Bitmap m_bmp;
        object m_lock = new object();

        List<PersonGroup> m_personGroups = new List<PersonGroup>();

        public PopupImportPerson()
        {
            InitializeComponent();
        }

        private void PopupImportPerson_Load(object sender, EventArgs e)
        {
            LoadPersonGroup();
        }

        private void LoadPersonGroup()
        {
            cb_group.Items.Clear();
            m_personGroups.Clear();

            // The placeholder's id of -1 keeps both collections aligned; if no group is chosen, -1
            // is what gets imported.
            m_personGroups.Add(new PersonGroup(-1, "Chọn phân nhóm", false));
            cb_group.Items.Add("Chọn phân nhóm");

            DataTable personGroups = PersonGroupMgr.LoadPersonGroup();
            // With no table returned, only the placeholder is listed.
            if (personGroups == null)
                return;

            foreach (DataRow row in personGroups.Rows)
            {
                // int.Parse throws if an id is not numeric. warning is true only for a non-null
                // column equal to 1.
                PersonGroup personGroup = new PersonGroup()
                {
                    id = int.Parse(row["id"].ToString()),
                    name = row["name"].ToString(),
                    warning = row["warning"] != DBNull.Value && Convert.ToInt32(row["warning"]) == 1
                };

                m_personGroups.Add(personGroup);
                cb_group.Items.Add(personGroup.name);
            }
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // Clicks during a run are ignored, since RunWorkerAsync throws while the worker is
            // busy.
            if (backgroundWorker1.IsBusy)
                return;
            // Đọc file excel import
            var workSheet = TGMTexcel.GetWorksheet(txt_filePath.Text, 0);
            if (workSheet == null)
            {
                MessageBox.Show("Không thể đọc file excel", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // SelectedIndex is -1 with nothing chosen, and index 0 is the placeholder; both give
            // group id -1.
            int personGroupId = cb_group.SelectedIndex >= 0 ? m_personGroups[cb_group.SelectedIndex].id : -1;

            // The worksheet and group id are packed into one Tuple because DoWork receives a
            // single Argument.
            backgroundWorker1.RunWorkerAsync(new Tuple<ExcelWorksheet, int>(workSheet, personGroupId));

            // Hiển thị icon đang xử lý file
            circle1.Visible = true;
        }

        /// <summary>
        /// Turns a column letter into the column number that Cells expects, through TGMTexcel.Col.
        /// </summary>
        int Col(string col)
        {
            return TGMTexcel.Col(col);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<ExcelWorksheet, int> args = e.Argument as Tuple<ExcelWorksheet, int>;
            if (args == null)
                return;

            ExcelWorksheet workSheet = args.Item1;
            int personGroupId = args.Item2;

            if (workSheet == null)
                return;

            int count = 0;
            // Starts at row 2 to skip the header row. An empty sheet has a null Dimension, giving
            // bound 0, so no rows run and the result is 0.
            for (int i = 2; i <= (workSheet.Dimension?.End.Row ?? 0); ++i)
            {
                // Xác định dữ liệu hàng i
                string index = workSheet.Cells[i, Col("B")].Text;
                string fullName = workSheet.Cells[i, Col("D")].Text;
                string IDno = workSheet.Cells[i, Col("E")].Text;

                // Rows without an ID number in column E are skipped. i is copied into row because
                // the delegate runs later and all iterations share the single for-loop variable.
                if (IDno == "")
                {
                    // Bỏ qua do thiếu số CMND/CCCD
                    int row = i;
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        lbl_count.Text = $"Bỏ qua dòng {row} do thiếu số CMND/CCCD...";
                    }));
                    continue;
                }

                Person prs = PersonMgr.GetPerson(IDno);
                // A row counts as a duplicate only if the same ID already exists in this same
                // group; a match in another group still creates a new record.
                if (prs != null && prs.personGroup_id == personGroupId)
                {
                    // Bỏ qua do có trùng mã CMND/CCCD
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        lbl_count.Text = $"Nhân viên {fullName} ({IDno}) đã tồn tại, bỏ qua...";
                    }));
                    continue;
                }

                // Lưu thông tin nhân viên vào cơ sở dữ liệu
                Person person = new Person()
                {
                    fullName = fullName,
                    personGroup_id = personGroupId
                };

                // A 9-character ID, for example "123456789", is stored as CMND. Any other length,
                // such as 12 characters, is stored as CCCD.
                if (IDno.Length == 9)
                {
                    person.CMND = IDno;
                    person.cardType = "CMND";
                }
                else
                {
                    person.CCCD = IDno;
                    person.cardType = "CCCD";
                }

                person.Save();

                // Cập nhật số lượng nhân viên đã import
                count++;
                this.BeginInvoke(new MethodInvoker(delegate ()
                {
                    lbl_count.Text = $"Đã import: {count} nhân viên";
                }));
            }

            // The number of saved rows is returned to RunWorkerCompleted.
            e.Result = count;
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Thoát icon đang xử lý
            circle1.Visible = false;

            // An exception thrown in DoWork arrives here. Reading e.Result in that case would
            // rethrow, so the method returns first.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int count = (int)e.Result;
            if (count == 0)
            {
                MessageBox.Show("Không import được nhân viên nào", "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            MessageBox.Show($"Đã import thành công {count} nhân viên", "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
