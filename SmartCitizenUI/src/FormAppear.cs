/*
 * Shows a history of check-in records in a grid, filtered by a date range, search text and
 * selected person groups, and exports them to an Excel file. LoadAppears queries AppearMgr and
 * fills two parallel lists, _appears and _rows, which share row indexes; the virtual-mode grid
 * then pulls each cell from them through CellValueNeeded. Thumbnails are loaded when a cell first
 * asks for them and are cached by row index. Group choices and sort order are saved through
 * TGMTregistry and restored on the next open. Export runs on a BackgroundWorker: the click hands
 * over control values, DoWork builds the file, and the completed handler reports the outcome.
 */
using SmartCitizenUI.SQL;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using TGMTcontrols;
using WelsaTro;
using TGMTcontrols.Controls;
using TGMTform = WelsaTro.TGMTform;

namespace SmartCitizenUI
{
    public partial class FormAppear : TGMTcontrols.BaseForm
    {
        //Singleton patern
        private static FormAppear m_instance;
        /// <summary>
        /// Creates the form on the first call and returns that same instance on every later call.
        /// </summary>
        public static FormAppear GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormAppear();
            }
            return m_instance;
        }

        public FormAppear()
        {
            InitializeComponent();
        }

        private Bitmap m_bmpDefaultAvatar;

        private void FormAppear_Load(object sender, EventArgs e)
        {
            // Restores the saved sort order, falling back to ascending when nothing was saved.
            _sort = TGMTregistry.GetInstance().ReadString("appear_sort", Sorts.asc);
            if (_sort == Sorts.asc)
            {
                rd_asc.Checked = true;
            }
            else
            {
                rd_desc.Checked = true;
            }
            // Virtual mode makes the grid ask CellValueNeeded for every cell instead of holding
            // the values itself.
            dataGridView1.VirtualMode = true;
            TGMTform.SetDoubleBuffer(dataGridView1);
        }

        private void FormAppear_Shown(object sender, EventArgs e)
        {
            // Groups must load first, because GetSelectedGroupIDs maps selected indices through
            // m_personGroups, which LoadPersonGroup fills.
            LoadPersonGroup();
            LoadAppears();
        }

        private void cb_group_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected positions as text, for example [0, 2] becomes "0,2";
            // LoadPersonGroup parses this back when the form is next opened.
            string s = string.Join(",", cb_group.SelectedIndices);
            TGMTregistry.GetInstance().SaveValue(Name + "selectedIndices", s);
            LoadAppears();
        }
        private void rd_desc_CheckedChanged(object sender, EventArgs e)
        {
            // The new order is taken from rd_asc, so the same handler gives the right answer
            // whichever radio changed.
            string newSort = rd_asc.Checked ? Sorts.asc : Sorts.desc;
            if (newSort != _sort)
            {
                _sort = newSort;
                // Reverses both lists in place instead of querying again; they must be reversed
                // together so that each index still pairs a record with its row values.
                _appears.Reverse();
                _rows.Reverse();
                // The thumbnail caches are keyed by row index, so after a reversal they would show
                // the wrong person's image; the bitmaps are disposed and cleared, and Refresh
                // makes the grid request them again.
                foreach (Bitmap bmp in _imageCCCDs.Values.Concat(_imageAppears.Values)) bmp.Dispose();
                _imageCCCDs.Clear();
                _imageAppears.Clear();
                dataGridView1.Refresh();
            }
            TGMTregistry.GetInstance().SaveValue("appear_sort", _sort);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            LoadAppears();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            // Acts as the busy indicator; workerExport_RunWorkerCompleted hides it again.
            circle1.Visible = true;
            // The controls are read here, on the UI thread, and handed to the worker.
            workerExport.RunWorkerAsync(new object[] { dateTimePicker1.Value, dateTimePicker2.Value, txt_search.Text.Trim(), rd_asc.Checked ? Sorts.asc : Sorts.desc, GetSelectedGroupIDs() });
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LoadAppears();
            }
        }

        private void btn_asc_Click(object sender, EventArgs e)
        {
            rd_asc.Checked = true;
        }

        private void btn_desc_Click(object sender, EventArgs e)
        {
            rd_desc.Checked = true;
        }

        private void rd_asc_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike rd_desc_CheckedChanged, this reloads everything from the database.
            LoadAppears();
        }

        /// <summary>
        /// _appears and _rows are parallel: the same index refers to the same record in the order
        /// currently displayed.
        /// </summary>
        List<SQL.Appear> _appears = new List<SQL.Appear>();
        List<SQL.AppearRow> _rows = new List<SQL.AppearRow>();
        string _sort = Sorts.asc;
        /// <summary>
        /// Both caches are keyed by displayed row index, not by record, so any reordering or reload
        /// has to clear them.
        /// </summary>
        Dictionary<int, Bitmap> _imageCCCDs = new Dictionary<int, Bitmap>();
        Dictionary<int, Bitmap> _imageAppears = new Dictionary<int, Bitmap>();
        public void LoadAppears()
        {
            lblMessage.Text = "";
            btn_export.Enabled = false;
            _appears.Clear();
            dataGridView1.Rows.Clear();
            // The bitmaps are disposed before the dictionaries are cleared so their GDI resources
            // are released rather than left to the finalizer.
            foreach (Bitmap bmp in _imageCCCDs.Values.Concat(_imageAppears.Values)) bmp.Dispose();
            _imageCCCDs.Clear();
            _imageAppears.Clear();
            _rows.Clear();
            Text = "Lịch sử: 0";

            DateTime date1 = dateTimePicker1.Value;
            DateTime date2 = dateTimePicker2.Value;
            var selectedIDs = GetSelectedGroupIDs();
            _appears = SQL.AppearMgr.GetAppears(selectedIDs, date1, date2, txt_search.Text.Trim());
            // On an empty result the grid has already been cleared and export disabled, so
            // returning early leaves a consistent empty view.
            if (_appears.Count == 0)
            {
                PrintError("Không tìm thấy kết quả");
                return;
            }
            for (int i = 0; i < _appears.Count; i++)
            {
                var item = _appears[i];
                // Values holds one entry per grid column, in column order; entries 1 and 2 are
                // empty placeholders because CellValueNeeded serves those image columns from
                // LoadThumb.
                _rows.Add(new SQL.AppearRow
                {
                    Values = new object[] {
                            i + 1,
                            "",
                            "",
                            item.CCCD,
                            item.CMND,
                            item.fullName,
                            item.birthday.ToString(Dates.ddMMyyyy),
                            item.gender,
                            item.address,
                            item.issueDate.ToString(Dates.ddMMyyyy),
                            item.count,
                            item.state,
                            item.personGroup,
                            item.phone,
                            item.timeCheckin.ToString(Dates.ddMMyyyyHHmm),
                            item.note
                        },
                    ImagePath = Program.saveDir + @$"\{item.CCCD}\avatar.jpg"
                });
            }

            // Numbering is assigned before the reversal, so in descending order three records
            // display as 3, 2, 1.
            if (rd_desc.Checked)
            {
                _appears.Reverse();
                _rows.Reverse();
                // Marking the sort as descending here stops rd_desc_CheckedChanged from reversing
                // the lists a second time.
                _sort = Sorts.desc;
            }

            // Setting RowCount in virtual mode is what makes the grid start requesting cell
            // values.
            dataGridView1.RowCount = _appears.Count;
            btn_export.Enabled = _appears.Count > 0;
            lbl_count.Text = _appears.Count.ToString();
            TGMTform.UnselectDatagridview(dataGridView1);
            Text = "Lịch sử: " + _appears.Count.ToString();
            btn_export.Enabled = _appears.Count > 0;
        }

        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // Guards against requests for rows that no longer exist while the lists are being
            // cleared or rebuilt.
            if (e.RowIndex < 0 || e.RowIndex >= _appears.Count) return;

            var item = _appears[e.RowIndex];
            var row = _rows[e.RowIndex];

            if (e.ColumnIndex == 1)
            {
                string path = Program.saveDir + @$"\{item.CCCD}\avatar.jpg";
                e.Value = LoadThumb(_imageCCCDs, e.RowIndex, path);
            } else if (e.ColumnIndex == 2) {
                // Nothing is inserted between saveDir and imageWebcam, so the stored value has to
                // carry its own leading separator.
                string path = Program.saveDir + item.imageWebcam;
                e.Value = LoadThumb(_imageAppears, e.RowIndex, path);
            } else
            {
                // Works only because row.Values is built in the same order as the grid's columns.
                e.Value = row.Values[e.ColumnIndex];
            }
        }

        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            var hit = dataGridView1.HitTest(e.X, e.Y);
            // A click on empty grid space clears the selection.
            if (hit.Type == DataGridViewHitTestType.None)
            {
                dataGridView1.ClearSelection();
            }
        }

        public void PrintError(string message)
        {
            lblMessage.ForeColor = Color.Red;
            // "hh" is the 12-hour clock, and no space follows the stamp, for example
            // "(03:05:09)message".
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }
        public void PrintSuccess(string message)
        {
            lblMessage.ForeColor = Color.Green;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }
        public void PrintMessage(string message)
        {
            lblMessage.ForeColor = Color.Black;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
        }

        Bitmap LoadThumb(Dictionary<int, Bitmap> imageList, int rowIndex, string imagePath)
        {
            // A cache hit returns the same Bitmap instance; a missing file is not cached, so
            // File.Exists is checked again on each request.
            if (imageList.ContainsKey(rowIndex)) return imageList[rowIndex];
            if (!File.Exists(imagePath))
            {
                return null;
            }
            try
            {
                var original = Image.FromFile(imagePath);
                // Height 150 matches the grid's RowTemplate.Height.
                var bm = (Bitmap)TGMTimage.ResizeImageByHeight(original, 150);
                // Image.FromFile keeps the file locked until the image is disposed, so the
                // full-size original is released once it has been resized.
                original.Dispose();
                imageList[rowIndex] = bm;
                return bm;
            }
            catch { }
            return null;
        }
        /// <summary>
        /// Written by ExportExcel on the worker thread and read by workerExport_RunWorkerCompleted
        /// afterwards, which is how the completed handler learns which file to open.
        /// </summary>
        string _filePath = "";
        /// <summary>
        /// This runs on the worker thread, on the control values that btn_export_Click read.
        /// </summary>
        private void workerExport_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            e.Result = ExportExcel((DateTime)args[0], (DateTime)args[1], (string)args[2], (string)args[3], (List<int>)args[4]);
        }

        private void workerExport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            circle1.Visible = false;
            // A null Result means there was no data; an exception in ExportExcel counts as a
            // failed save.
            if (e.Error == null && e.Result == null)
            {
                MessageBox.Show("Không có dữ liệu", "Xuất báo cáo thất bại", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The result is read only when Error is null, because reading e.Result after an
            // exception would rethrow it.
            bool success = e.Error == null && (bool)e.Result;
            if (success)
            {
                if (MessageBox.Show("Bạn có muốn mở file excel?", "Save thành công", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process fileopener = new Process();
                    fileopener.StartInfo.FileName = _filePath;
                    // Shell execute opens the .xlsx with whatever application is associated with
                    // it; the path is relative, so it resolves against the current working
                    // directory.
                    fileopener.StartInfo.UseShellExecute = true;
                    fileopener.Start();
                }
            }
            else
            {
                MessageBox.Show("Có thể file excel đang mở, vui lòng kiểm tra lại", "Save file thất bại", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool? ExportExcel(DateTime fromDate, DateTime toDate, string search, string sort, List<int> groupIDs)
        {
            // BaoCao is relative to the current working directory.
            if (!Directory.Exists("BaoCao"))
            {
                Directory.CreateDirectory("BaoCao");
            }
            // The file name carries only the from-date when both dates fall on the same day;
            // otherwise it is bao_cao_ngay_<from>__<to>.xlsx, and a later export for the same
            // range replaces the earlier file.
            _filePath = @"BaoCao\bao_cao_ngay_" + fromDate.ToString("yyyy-MM-dd");
            if (fromDate.Date != toDate.Date)
            {
                _filePath += "__" + toDate.ToString("yyyy-MM-dd");
            }
            _filePath += ".xlsx";

            if (File.Exists(_filePath))
            {
                try
                {
                    // A delete that fails, for example because the file is open elsewhere, returns
                    // false, which the completed handler reports as a failed save.
                    File.Delete(_filePath);
                }
                catch
                {
                    return false;
                }
            }
            WelsaTro.TGMTexcel excel = new WelsaTro.TGMTexcel(_filePath);
            excel.AddSheet("Danh sach");

            string[] arr = {
                "STT",
                "CCCD",
                "CMND",
                "Họ tên",
                "Ngày sinh",
                "Giới tính",
                "Địa chỉ",
                "Ngày cấp",
                "Dân tộc",
                "Quốc tịch",
                "Tôn giáo",
                "Đặc điểm nhận dạng",
                "Ngày hết hạn",
                "Quê quán",
                "Họ tên cha",
                "Họ tên mẹ",
                "Vợ/chồng",
                "Số lần",
                "Trạng thái",
                "Phân nhóm",
                "Điện thoại",
                "Giờ lưu",
                "Ghi chú" };
            // Headers go in row 1, so data rows start at row 2.
            excel.AddRow(0, 1, arr);


            var list = SQL.AppearMgr.GetAppears(groupIDs, fromDate, toDate, "");

            if (list == null || list.Count == 0)
            {
                // Returning null rather than false lets the completed handler show "no data"
                // instead of a save error; the workbook is not saved in this case.
                return null;
            }

            if (sort == Sorts.asc)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    excel.AddRow(0, i + 2, item.ToArray());
                }
            }
            else
            {
                int rowIndex = 2;
                // Descending order walks the list backwards while rowIndex keeps counting up from
                // 2.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    var item = list[i];
                    excel.AddRow(0, rowIndex, item.ToArray());
                    rowIndex++;
                }
            }
            // Excel columns here are 1-based, so the loop covers all 23 header columns and styles
            // row 1 as the header.
            for (int i = 1; i <= arr.Length; i++)
            {
                excel.SetAutoFitContent(0, i);
                excel.SetFormat(0, 1, i, Color.White, Color.Black, true);
            }
            // The table spans the header plus every data row, from row 1 to list.Count + 1.
            excel.DrawTable(0, 1, 1, list.Count + 1, arr.Length);
            try
            {
                excel.Save();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        List<SQL.PersonGroup> m_personGroups = new List<SQL.PersonGroup>();

        private void LoadPersonGroup()
        {
            cb_group.Items.Clear();
            m_personGroups.Clear();
            // Index 0 is a pseudo-group with id -1, so position i in cb_group always matches
            // m_personGroups[i]; both lists are appended together for this reason.
            m_personGroups.Add(new SQL.PersonGroup(-1, "Chưa có nhóm", false));
            cb_group.Items.Add("Chưa có nhóm");

            string query = string.Format("select * from PersonGroup where isDeleted='0'");
            DataSet ds = TGMTsqlite.GetInstance().LoadData(query);
            if (ds == null)
            {
                // An empty or failed query returns before the saved selection is restored.
                return;
            }
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                return;
            }
            foreach (DataRow row in dt.Rows)
            {
                var g = new SQL.PersonGroup
                {
                    id = int.Parse(row["id"].ToString()),
                    name = row["name"].ToString(),
                };
                m_personGroups.Add(g);
                cb_group.Items.Add(g.name);
            }

            // The saved values are positions in this list, not group ids, so they are only
            // meaningful while the group list keeps the same order.
            string indexes = TGMTregistry.GetInstance().ReadString(Name + "selectedIndices", "");
            if (!String.IsNullOrEmpty(indexes))
            {
                var strings = indexes.Split(new char[] { ',' });
                int[] intArray = new int[strings.Length];

                for (int i = 0; i < strings.Length; i++)
                {
                    intArray[i] = Int32.Parse(strings[i]);
                }
                cb_group.SelectedIndices = intArray.ToList();
            }
            else
            {
                // With nothing saved, every group starts selected.
                cb_group.SelectAll();
            }
        }

        private List<int> GetSelectedGroupIDs()
        {
            List<int> groupIDs = new List<int>();
            List<int> indexs = cb_group.SelectedIndices;
            indexs.Sort();
            // No selection and a full selection both give an empty list. For example, with items
            // [pseudo, A id 5, B id 9] and {2, 0} selected, sorting gives [0, 2] and the result is
            // [-1, 9].
            if (indexs.Count > 0 && indexs.Count < cb_group.Items.Count)
            {
                for (int i = 0; i < indexs.Count; i++)
                {
                    var group = m_personGroups[indexs[i]];
                    groupIDs.Add(group.id);
                }
            }
            return groupIDs;
        }
    }
}
