/*
 * Looks up, exports and purges rows of the Person table. GetPerson matches CCCD or CMND exactly
 * among non-deleted rows and adds the group name, while FindPerson runs a substring search keyed
 * by CCCD and falls back to one keyed by CMND. ExportExcel writes a given list to a workbook.
 * DeleteFailedPerson hard-deletes failed registrants older than a day count from Program, then
 * their visits and saved folder. A single lazily created instance reads the admin user's personID
 * counter when it is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using WelsaTro;
using System.Windows.Forms;
using System.IO;

namespace SmartCitizenUI.SQL
{
    class PersonMgr
    {

        /// <summary>
        /// Created by GetInstance on its first call and reused after that.
        /// </summary>
        private static PersonMgr m_instance = null;

        // Store the index of ID for new person
        private int m_personIdx = 0;
        public static PersonMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new PersonMgr();
            }

            return m_instance;
        }

        private PersonMgr()
        {
            // Read once, so later changes to the User row are not reflected in m_personIdx.
            m_personIdx = GetPersonIdx();
        }

        public void AddPerson()
        {
        }

        // Update person value everytime user use person
        private void UpdatePerson(string personID)
        {
            using (var cmd = new SQLiteCommand("UPDATE Person set timeUpdate=@timeUpdate where personID=@personID", TGMTsqlite.GetInstance().GetConnection()))
            {
                // The zero-padded "yyyy-MM-dd HH:mm:ss" layout keeps text order equal to time
                // order.
                cmd.Parameters.AddWithValue("@timeUpdate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("@personID", personID);
                cmd.ExecuteNonQuery();
            }
        }

        private void GetLastTimeAppear(string personID)
        {
            string query = "select timeUpdate from Person where personID=@personID";

            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@personID", personID));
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
        /// Takes the personID column of the User row whose email is 'admin', or 0 when the query
        /// fails or no row exists; Int32.Parse throws on DBNull or non-integer text.
        /// </summary>
        public int GetPersonIdx()
        {
            string query = string.Format("select personID from User where email='admin'");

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
        /// Exact match against either CCCD or CMND, so a value stored in either column finds the
        /// person; with several matches only the first row is used, and a null search becomes "".
        /// </summary>
        public static Person GetPerson(string search)
        {
            string query = "select * from Person where (CCCD = @search or CMND = @search) and isDeleted='0'";

            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@search", search ?? ""));
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }


            Person person = new Person(table.Rows[0]);

            // -1 means no group. The name is copied only when GetPersonGroup finds the group among
            // non-deleted rows; otherwise personGroup keeps what the Person constructor set.
            if (person.personGroup_id != -1)
            {
                PersonGroup personGroup = PersonGroupMgr.GetPersonGroup(person.personGroup_id);
                if (personGroup != null)
                {
                    person.personGroup = personGroup.name;
                }
            }


            return person;
        }

        /// <summary>
        /// The CMND search runs only when the CCCD search gives null: an empty CCCD, no match or a
        /// failed query. For CCCD "" and CMND "123", the first call returns at its empty check and
        /// the second one searches.
        /// </summary>
        public static Person FindPerson(string CCCD, string CMND)
        {
            Person person = FindPersonByCCCD(CCCD);

            if (person == null)
            {
                person = FindPersonByCMND(CMND);
            }

            return person;
        }

        /// <summary>
        /// The value is matched as a substring of CCCD, phone or fullName, so part of a number or a
        /// name can return a person, and the first row in query order wins. "" returns null before
        /// any query, but null passes the check and is sent as "", so '%%' matches any non-deleted
        /// row where one of those columns is not null.
        /// </summary>
        public static Person FindPersonByCCCD(string CCCD)
        {
            if (CCCD == "")
            {
                return null;
            }

            string query = "select * from Person where (CCCD like '%' || @search || '%' or phone like '%' || @search || '%' or fullName like '%' || @search || '%') and isDeleted='0'";

            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@search", CCCD ?? ""));
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }


            return new Person(table.Rows[0]);
        }

        public static Person FindPersonByCMND(string CMND)
        {
            if (CMND == "")
            {
                return null;
            }

            string query = "select * from Person where (CMND like '%' || @search || '%' or phone like '%' || @search || '%' or fullName like '%' || @search || '%') and isDeleted='0'";

            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@search", CMND ?? ""));
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }


            return new Person(table.Rows[0]);
        }

        /// <summary>
        /// Writes the given persons to filePath under a header row and returns false only if Save
        /// throws; an empty list still produces a file with just the header.
        /// </summary>
        public static bool ExportExcel(List<Person> persons, string filePath, string sort)
        {
            TGMTexcel excel = new TGMTexcel(filePath);

            excel.AddSheet("Danh sach");

            string[] header = { "STT", "Số CCCD", "Họ và tên", "Giới tính", "Ngày sinh", "SDT", "Dân tộc", "Địa chỉ thường trú", "Tình trạng hôn nhân", "Ngày Cấp CCCD", "Nơi Cấp CCCD", "Họ và tên (Không dấu, in hoa)", "Số lần truy cập", "Phân nhóm", "Loại lao động", "Phòng ban", "Tình trạng tuyển dụng" };

            excel.AddRow(0, 1, header);

            if (sort == Sorts.asc)
            {
                for (int index = 0; index < persons.Count; index++)
                {
                    Person person = persons[index];
                    excel.AddRow(0, index + 2, person.ToArray(index + 1));
                }

            }
            else
            {
                int row = 2;
                for (int index = persons.Count - 1; index >= 0; index--)
                {
                    Person person = persons[index];
                    // The argument to ToArray stays index + 1, the position in the input list, so
                    // a 3-person list written in reverse passes 3, 2, 1 for rows 2 to 4.
                    excel.AddRow(0, row, person.ToArray(index + 1));
                    row++;
                }
            }

            for (int col = 1; col <= header.Length; col++)
            {
                excel.SetAutoFitContent(0, col);

                excel.SetFormat(0, 1, col, System.Drawing.Color.White, System.Drawing.Color.Black, true);
            }

            // The bounds cover row 1 through persons.Count + 1 and column 1 through header.Length:
            // the header plus one row per person.
            excel.DrawTable(0, 1, 1, persons.Count + 1, header.Length);

            // Only Save is guarded; exceptions thrown while the sheet is being built propagate.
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
        /// Permanently removes people whose recruitmentResult is 'Fail' and whose dateRegister is
        /// older than numDayDeleteFailedPerson days, along with their visits and saved folder
        /// unless a stored person still holds the CCCD; returns the number of Person rows deleted.
        /// </summary>
        public static int DeleteFailedPerson()
        {
            DateTime date = DateTime.Now;
            // With numDayDeleteFailedPerson = 30 the cutoff is 30 days before now, formatted as
            // "yyyy-MM-dd". dateRegister is compared as text, so a value on the cutoff day itself,
            // such as "<cutoff> 08:00:00", sorts after the cutoff and is kept.
            date = date.AddDays(-Program.numDayDeleteFailedPerson);
            string dateStr = date.ToString("yyyy-MM-dd");
            // The query does not check isDeleted, so failed rows that were already soft-deleted
            // are removed as well.
            string query = string.Format("select * from Person where (recruitmentResult='Fail' and dateRegister < '" + dateStr + "')");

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
            int deletedRow = 0;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                // Rows are handled one at a time, and this row is deleted before the GetPerson
                // check below. That check therefore sees only other non-deleted rows, including a
                // row whose CMND equals this CCCD.
                Person person = new Person(table.Rows[i]);

                // Deletes by id, so a later row of the same CCCD stays.
                using (var cmd = new SQLiteCommand("Delete from Person where (id=@id)", TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@id", person.id);
                    deletedRow += cmd.ExecuteNonQuery();
                }

                // Visits and the folder are kept by CCCD, so they stay when it is empty or still
                // held by a stored person.
                if (person.CCCD == "" || GetPerson(person.CCCD) != null)
                {
                    continue;
                }

                // Visits are removed outright here, whereas AppearMgr.DeleteAppears only flags
                // them.
                using (var cmd = new SQLiteCommand("Delete from Appear where (CCCD=@cccd)", TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@cccd", person.CCCD);
                    cmd.ExecuteNonQuery();
                }
                try
                {
                    // Recursive delete of the person's folder under Program.saveDir. A failure
                    // such as a missing folder only shows a message box, and the loop goes on, so
                    // several boxes can appear in one run.
                    Directory.Delete(Program.saveDir + "\\" + person.CCCD + "\\", true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Program.saveDir + "\\" + person.CCCD + "\\ với lỗi \n" + ex.Message, "Không xóa được folder", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }


            }


            // Counts only deleted Person rows; removed visits and folders are not included.
            return deletedRow;
        }
    }
}
