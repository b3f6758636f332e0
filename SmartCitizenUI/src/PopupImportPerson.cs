/*
 * Imports employee rows from the first worksheet of a chosen Excel file into person records,
 * creating or updating each one by its citizen ID number. The import click reads the worksheet on
 * the UI thread and hands it to a BackgroundWorker. DoWork walks the rows, saves each person and
 * posts progress to the status label through BeginInvoke. RunWorkerCompleted hides the spinner,
 * reports either the error or the new and updated counts, and closes the form; the counts pass
 * between them as a Tuple<int, int>.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using WelsaTro;
using TGMTcontrols;
using SmartCitizenUI.SQL;
using System.ComponentModel;

namespace SmartCitizenUI
{
    public partial class PopupImportPerson : BaseForm
    {
        string m_inputDir;
        List<string> m_filePaths;
        object m_lock = new object();
        bool m_isRunning = false;
        Person m_person;

        List<PersonGroup> m_personGroups = new List<PersonGroup>();
        System.Drawing.Bitmap m_bmp;
        public PopupImportPerson()
        {
            InitializeComponent();
        }

        private void PopupImportPerson_Load(object sender, EventArgs e)
        {
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException on a busy worker, so a second click
            // during an import does nothing.
            if (backgroundWorker1.IsBusy)
                return;
            // A null worksheet stops here with an error box, so the worker never starts.
            var ws = TGMTexcel.GetWorksheet(txt_filePath.Text, 0);
            if (ws == null)
            {
                MessageBox.Show("Không thể đọc file excel", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var index = -1;

            // The argument's type must be exactly Tuple<ExcelWorksheet, int>, because DoWork casts
            // it with `as` and returns at once on a mismatch.
            backgroundWorker1.RunWorkerAsync(Tuple.Create(ws, index));
            // The spinner is shown only after the worker starts and is hidden again in
            // RunWorkerCompleted.
            circle1.Visible = true;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = e.Argument as Tuple<OfficeOpenXml.ExcelWorksheet, int>;
            if (args == null) return;

            var ws = args.Item1;
            var index = args.Item2;

            if (ws == null) return;

            int countNew = 0;
            int countUpdate = 0;
            // The sheet layout is fixed by column letter: B through U, then Z through AE. Columns
            // V to Y are never read.
            int colMaNV = TGMTexcel.Col("B");
            int colTenNV = TGMTexcel.Col("C");
            int colCCCD = TGMTexcel.Col("D");
            int colGioiTinh = TGMTexcel.Col("E");
            int colNgaySinh = TGMTexcel.Col("F");
            int colSDT = TGMTexcel.Col("G");
            int colDanToc = TGMTexcel.Col("H");
            int colDiaChi = TGMTexcel.Col("I");
            int colVoChong = TGMTexcel.Col("J");
            int colDiaChiVC = TGMTexcel.Col("K");
            int colSDTVC = TGMTexcel.Col("L");
            int colMaChuc = TGMTexcel.Col("M");
            int colNhomNV = TGMTexcel.Col("N");
            int colLoaiHD = TGMTexcel.Col("O");
            int colDonVi = TGMTexcel.Col("P");
            int colNgayCap = TGMTexcel.Col("Q");
            int colNoiCap = TGMTexcel.Col("R");
            int colQuyetDinh = TGMTexcel.Col("S");
            int colNgayBNTV = TGMTexcel.Col("T");
            int colCoQuanBi = TGMTexcel.Col("U");

            int colKetQuaTD = TGMTexcel.Col("Z");
            int colKetQuaPV = TGMTexcel.Col("AA");

            int colHoDemLD = TGMTexcel.Col("AB");
            int colTenLD = TGMTexcel.Col("AC");

            int colHoDemB = TGMTexcel.Col("AD");
            int colTenB = TGMTexcel.Col("AE");

            // Rows 1 and 2 are never read. A sheet with no cells has a null Dimension, so
            // endRowIndex becomes 0, the loop never runs and the result is (0, 0).
            var startRowIndex = 3;
            var endRowIndex = ws.Dimension?.End.Row ?? 0;
            for (var i = startRowIndex; i <= endRowIndex; i++)
            {
                var maNV = ws.Cells[i, colMaNV].Text;
                var tenNV = ws.Cells[i, colTenNV].Text;

                var cccd = ws.Cells[i, colCCCD].Text;
                var gioiTinh = ws.Cells[i, colGioiTinh].Text;
                var ngaySinh = ws.Cells[i, colNgaySinh].Text;
                var sdt = ws.Cells[i, colSDT].Text;
                var danToc = ws.Cells[i, colDanToc].Text;
                var diaChi = ws.Cells[i, colDiaChi].Text;
                var voChong = ws.Cells[i, colVoChong].Text;
                var diaChiVC = ws.Cells[i, colDiaChiVC].Text;
                var sdtVC = ws.Cells[i, colSDTVC].Text;

                var maChucDanh = ws.Cells[i, colMaChuc].Text;
                var nhomNV = ws.Cells[i, colNhomNV].Text;
                var loaiHD = ws.Cells[i, colLoaiHD].Text;
                var donVi = ws.Cells[i, colDonVi].Text;

                var ngayCap = ws.Cells[i, colNgayCap].Text;
                var noiCap = ws.Cells[i, colNoiCap].Text;

                var quyetDinh = ws.Cells[i, colQuyetDinh].Text;
                var ngayBNTV = ws.Cells[i, colNgayBNTV].Text;
                var coQuanBi = ws.Cells[i, colCoQuanBi].Text;

                var ketQuaTD = ws.Cells[i, colKetQuaTD].Text;
                var ketQuaPV = ws.Cells[i, colKetQuaPV].Text;

                var hodemLD = ws.Cells[i, colHoDemLD].Text;
                var tenLD = ws.Cells[i, colTenLD].Text;

                var hodemBGH = ws.Cells[i, colHoDemB].Text;
                var tenBGH = ws.Cells[i, colTenB].Text;

                // A row without a CCCD is counted as neither new nor updated. The row number is
                // copied because the lambda runs later, and it would otherwise see the shared loop
                // variable.
                if (cccd == "")
                {
                    var row = i;
                    // Controls may only be touched on the UI thread. BeginInvoke queues the update
                    // there without waiting, so the loop keeps going.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        lbl_message.Text = $"Bỏ qua dòng {row} do thiếu số CMND/CCCD...";
                    }));
                    continue;
                }

                // The CCCD is the match key. A found person counts as an update and keeps any
                // fields this loop does not overwrite.
                var person = PersonMgr.GetPerson(cccd);
                if (person == null)
                {
                    person = new Person();
                    countNew++;
                }
                else
                {
                    countUpdate++;
                }

                person.CCCD = cccd;
                person.fullName = tenNV;
                person.gender = gioiTinh;
                // Only text in the Dates.ddMMyyyy format is read. Any other text, including an
                // empty cell, leaves the date as it was.
                if (DateTime.TryParseExact(ngaySinh, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTime birthday))
                    person.birthday = birthday;
                person.phone = sdt;
                person.nation = danToc;
                person.address = diaChi;
                person.partner = voChong;
                if (DateTime.TryParseExact(ngayCap, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTime issueDate))
                    person.issueDate = issueDate;
                person.issuePlace = noiCap;

                // The search name is the same name with Vietnamese accents removed, then
                // upper-cased. For example, "Nguyễn Văn An" becomes "NGUYEN VAN AN".
                person.fullName_ascii = TGMTutil.RemoveVNaccent(tenNV).ToUpper();
                person.personGroup = nhomNV;
                person.employeeType = loaiHD;
                person.department = donVi;
                person.recruitmentResult = ketQuaPV;


                // When no group matches nhomNV, personGroup_id is left unchanged, while the
                // group's text is still stored above.
                var personGroup = PersonGroupMgr.FindPersonGroup(nhomNV);
                if (personGroup != null)
                {
                    person.personGroup_id = personGroup.id;
                }

                // Each row is saved on its own. An exception here ends DoWork and arrives as
                // e.Error, and rows saved before it stay saved.
                person.Save();


                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // The lambda captures the counters themselves, so it shows the total at the
                    // moment the UI thread runs it. That total can already be past this row.
                    lbl_message.Text = $"Đã import: {countNew + countUpdate} nhân viên";
                }));
            }

            // RunWorkerCompleted reads this pair as (new, updated).
            e.Result = new Tuple<int, int>(countNew, countUpdate);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            circle1.Visible = false;
            // On error the form stays open, so the user can pick another file and retry.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var counts = e.Result as Tuple<int, int>;
            var countNew = counts.Item1;
            var countUpdate = counts.Item2;

            // Both counts are zero when the sheet has no rows from row 3 on, or when every such
            // row lacks a CCCD.
            if (countNew == 0 && countUpdate == 0)
            {
                MessageBox.Show("Không import được nhân viên nào", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show($"Đã import thành công {countNew} nhân viên mới và cập nhật {countUpdate} nhân viên", "Thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            this.Close();
        }
    }
}
