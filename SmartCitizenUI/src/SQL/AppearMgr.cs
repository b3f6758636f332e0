/*
 * Reads and updates visit rows in the SQLite Appear table, which are keyed by AppearID and CCCD
 * and carry timeCheckin, personGroup_id and an isDeleted flag. Static lookups and the date-range
 * search run parameterised queries through PersonGroupMgr.LoadData, which yields null when a query
 * throws. Each caller turns that null, or an empty result, into null, 0 or an empty list. A single
 * lazily created instance reads the admin user's stored AppearID counter from the User table when
 * it is built. DeleteAppears only flags rows with isDeleted='1', and the date search then skips
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using WelsaTro;

namespace SmartCitizenUI.SQL
{
    class AppearMgr
    {
        /// <summary>
        /// Created by GetInstance on its first call and reused after that.
        /// </summary>
        private static AppearMgr m_instance = null;

        // Store the index of ID for new appear
        private int m_AppearIdx = 0;
        /// <summary>
        /// Only the first call constructs the instance, and so runs the User query in the
        /// constructor.
        /// </summary>
        public static AppearMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new AppearMgr();
            }

            return m_instance;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to get an instance; the counter is read once
        /// here, so later changes to the User row are not seen by m_AppearIdx.
        /// </summary>
        private AppearMgr()
        {
            m_AppearIdx = GetAppearIdx();
        }

        // Update Appear value everytime user use appear
        private void UpdateAppear(string AppearID)
        {
            using (var cmd = new SQLiteCommand("UPDATE Appear set timeUpdate=@timeUpdate where AppearID=@appearID", TGMTsqlite.GetInstance().GetConnection()))
            {
                // The "yyyy-MM-dd HH:mm:ss" layout is zero-padded, so these strings sort as text
                // in time order, as the date filters in GetAppears rely on.
                cmd.Parameters.AddWithValue("@timeUpdate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@appearID", AppearID);
                cmd.ExecuteNonQuery();
            }
        }

        private void GetLastTimeAppear(string AppearID)
        {
            string query = "select timeUpdate from Appear where AppearID=@appearID";

            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@appearID", AppearID));
            if (data == null)
            {
                return;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return;
            }
        }

        /// <summary>
        /// Takes the AppearID column of the User row whose email is 'admin', or 0 when the query
        /// fails or that row is missing; Int32.Parse throws if the stored value is DBNull (which
        /// gives "") or not an integer.
        /// </summary>
        public int GetAppearIdx()
        {
            string query = string.Format("select AppearID from User where email='admin'");

            DataSet data = TGMTsqlite.GetInstance().LoadData(query);
            if (data == null)
            {
                return 0;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return 0;
            }

            return Int32.Parse(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// This int overload writes the counter into the admin User row and leaves the Appear table
        /// alone; the value is formatted straight into the SQL text.
        /// </summary>
        private void UpdateAppear(int AppearID)
        {
            string query = string.Format("UPDATE User set AppearID='{0}' where email='admin'", AppearID);
            TGMTsqlite.GetInstance().ExecuteNonQuery(query);
        }

        /// <summary>
        /// Returns null when nothing matches; otherwise the Appear filled from the first row.
        /// </summary>
        public static Appear GetAppear(string appearID)
        {
            string query = "select * from Appear where AppearID=@appearID";

            // A query that throws arrives here as null, because LoadData catches the exception.
            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@appearID", appearID));
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }

            return new Appear(table.Rows[0]);
        }

        /// <summary>
        /// Returns visits that are not soft-deleted, whose timeCheckin falls within the whole days
        /// from fromDate to toDate, optionally narrowed by group ids and by search text; it returns
        /// an empty list rather than null.
        /// </summary>
        public static List<Appear> GetAppears(List<int> groupIDs, DateTime fromDate, DateTime toDate, string search)
        {
            // Widens the range to whole days: a fromDate at 14:30 becomes 00:00:00 of its day and
            // a toDate at 09:00 becomes 23:59:59 of its day, so both end days are fully included.
            fromDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
            toDate = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);

            List<Appear> appears = new List<Appear>();

            // timeCheckin is compared as text, which matches time order only while the stored
            // values use the same zero-padded layout.
            string query = string.Format("select * from Appear where isDeleted='0' and timeCheckin>='{0}' and timeCheckin <='{1}'", fromDate.ToString("yyyy-MM-dd HH:mm:ss"), toDate.ToString("yyyy-MM-dd HH:mm:ss"));

            // Builds one parenthesised OR group: {-1, 3} gives " and ((personGroup_id is null or
            // personGroup_id='-1') or personGroup_id='3')". An empty list adds no group filter,
            // and -1 also matches null only when it is the first id.
            for (int i = 0; i < groupIDs.Count; i++)
            {
                int groupID = groupIDs[i];
                if (i == 0)
                {
                    if (groupID == -1)
                    {
                        query += " and ((personGroup_id is null or personGroup_id='-1')";
                    }
                    else
                    {
                        query += " and (personGroup_id='" + groupID.ToString() + "'";
                    }

                }
                else
                {
                    query += " or personGroup_id='" + groupID.ToString() + "'";
                }

                // The closing parenthesis is added on the last pass, which is also the first pass
                // when the list holds a single id, e.g. {5} gives " and (personGroup_id='5')".
                if (i == groupIDs.Count - 1)
                {
                    query += ")";
                }

            }

            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // A null search also passes this test; @search then falls back to "", so its LIKE
            // patterns become '%%'.
            if (search != "")
            {
                // Substring match on CCCD, receiptID and fullName; only the RemoveVNaccent form of
                // the text is matched against fullName_ascii.
                query += " and (CCCD like '%' || @search || '%' or receiptID like '%' || @search || '%' or fullName_ascii like '%' || @searchAscii || '%' or fullName like '%' || @search || '%')";
                parameters.Add(new SQLiteParameter("@search", search ?? ""));
                parameters.Add(new SQLiteParameter("@searchAscii", TGMTutil.RemoveVNaccent(search) ?? ""));
            }

            // A failed query and an empty result both return the empty list, so callers cannot
            // tell them apart.
            DataSet data = PersonGroupMgr.LoadData(query, parameters.ToArray());
            if (data == null)
            {
                return appears;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return appears;
            }

            foreach (DataRow row in table.Rows)
            {
                Appear appear = new Appear(row);

                appears.Add(appear);
            }

            return appears;
        }

        public static int CountTotalAppear()
        {
            // No isDeleted filter, so soft-deleted visits are counted too; returns 0 if the query
            // fails.
            string query = string.Format("SELECT COUNT(*) AS row_count FROM Appear;");

            DataSet data = TGMTsqlite.GetInstance().LoadData(query);
            if (data == null)
            {
                return 0;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return 0;
            }

            return Int32.Parse(table.Rows[0][0].ToString());
        }

        /// <summary>
        /// Writes visits of the chosen groups and days to an .xlsx under the relative folder
        /// BaoCao, with a header row followed by one row per visit. The file name is built only
        /// from the dates. Returns false if an old file cannot be deleted, if there is no data, or
        /// if saving throws.
        /// </summary>
        private bool ExportExcel(List<int> groupIDs, DateTime fromDate, DateTime toDate, string search,string sort, string _filePath)
        {

            if (!System.IO.Directory.Exists("BaoCao"))
            {
                System.IO.Directory.CreateDirectory("BaoCao");
            }

            // The same day for from and to gives "bao_cao_ngay_<from>.xlsx"; different days add
            // "__<to>" before the extension.
            _filePath = "BaoCao\\bao_cao_ngay_" + fromDate.ToString("yyyy-MM-dd");
            if (fromDate.Date != toDate.Date)
            {
                _filePath += "__" + toDate.ToString("yyyy-MM-dd");
            }

            _filePath += ".xlsx";

            // A report with the same name is removed first; if Delete throws, the method returns
            // false before any workbook is created.
            if (System.IO.File.Exists(_filePath))
            {
                try
                {
                    System.IO.File.Delete(_filePath);

                }
                catch (Exception)
                {
                    return false;
                }

            }

            TGMTexcel excel = new TGMTexcel(_filePath);

            excel.AddSheet("Danh sach");

            string[] header = { "STT", "CCCD", "CMND", "Họ tên", "Ngày sinh", "Giới tính", "Địa chỉ", "Ngày cấp", "Dân tộc", "Quốc tịch", "Tôn giáo", "Đặc điểm nhận dạng", "Ngày hết hạn", "Quê quán", "Họ tên cha", "Họ tên mẹ", "Vợ/chồng", "Số lần", "Trạng thái", "Phân nhóm", "Điện thoại", "Giờ lưu", "Ghi chú" };

            // The header is passed with row 1, and data rows follow from row 2.
            excel.AddRow(0, 1, header);

            // Search is passed as "", so the report applies no text filter.
            List<Appear> appears = GetAppears(groupIDs, fromDate, toDate, "");
            if (appears == null || appears.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Không có dữ liệu", "Xuất báo cáo thất bại", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                return false;
            }

            // Any sort value other than Sorts.asc writes rows in reverse query order; both
            // branches fill rows 2 through Count+1. With 3 visits in reverse, visit 2 goes to row
            // 2 and visit 0 to row 4.
            if (sort == Sorts.asc)
            {
                for (int index = 0; index < appears.Count; index++)
                {
                    Appear appear = appears[index];
                    excel.AddRow(0, index + 2, appear.ToArray());
                }

            }
            else
            {
                int row = 2;
                for (int index = appears.Count - 1; index >= 0; index--)
                {
                    Appear appear = appears[index];
                    excel.AddRow(0, row, appear.ToArray());
                    row++;
                }
            }

            for (int col = 1; col <= header.Length; col++)
            {
                excel.SetAutoFitContent(0, col);

                excel.SetFormat(0, 1, col, System.Drawing.Color.White, System.Drawing.Color.Black, true);
            }

            // The bounds cover row 1 through appears.Count + 1 and column 1 through header.Length
            // (23): the header plus one row per visit.
            excel.DrawTable(0, 1, 1, appears.Count + 1, header.Length);

            // Only Save is guarded; exceptions thrown while the sheet is being built propagate to
            // the caller.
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

        /// <summary>
        /// Flags every visit with this CCCD as deleted, so GetAppears drops them while
        /// CountTotalAppear still counts them; returns the number of rows changed, 0 when nothing
        /// matches.
        /// </summary>
        public static int DeleteAppears(string CCCD)
        {
            using (var cmd = new SQLiteCommand("UPDATE Appear set isDeleted='1' where CCCD=@CCCD", TGMTsqlite.GetInstance().GetConnection()))
            {
                cmd.Parameters.AddWithValue("@CCCD", CCCD);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
