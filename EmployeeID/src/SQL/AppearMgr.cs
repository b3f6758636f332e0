/*
 * Runs static queries over the Appear table. It also keeps a lazily created single instance whose
 * constructor reads a counter from the admin row of the User table. Reads call
 * TGMTsqlite.LoadData, use the first table of the DataSet and answer null, 0 or an empty list when
 * nothing comes back. Each returned row becomes an Appear through its DataRow constructor. Writes
 * either format values into SQL text, with EscapeSql doubling quotes in strings, or bind
 * parameters on the shared connection.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace EmployeeID.SQL
{
    internal class AppearMgr
    {
        private static AppearMgr m_instance = null;
        /// <summary>
        /// The instance is created on the first call, which runs GetAppearIdx and so queries the
        /// database.
        /// </summary>
        public static AppearMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new AppearMgr();
            }
            return m_instance;
        }

        private int m_AppearIdx = -1;
        private AppearMgr()
        {
            m_AppearIdx = GetAppearIdx();
        }

        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays inside a quoted SQL literal.
        /// Null passes through as null, which concatenation renders as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        private void UpdateAppear(string AppearID)
        {
            // Stamps timeUpdate with the local time as yyyy-MM-dd HH:mm:ss on rows whose AppearID
            // column matches. The int overload below is a different operation on the User table.
            string sql = string.Format(@"UPDATE Appear set timeUpdate='{0}' where AppearID='{1}'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(AppearID));
            WelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        private void GetLastTimeAppear(string AppearID)
        {
            string sql = string.Format(@"select timeUpdate from Appear where AppearID='{0}'", EscapeSql(AppearID));
            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null)
            {
                return;
            }
        }
        /// <summary>
        /// Reads AppearID from the User row whose email is 'admin'. No data set or no row gives 0.
        /// A NULL or non-numeric value makes int.Parse throw FormatException.
        /// </summary>
        public int GetAppearIdx()
        {
            string sql = string.Format(@"select AppearID from User where email='admin'");
            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null)
            {
                return 0;
            }

            var dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                return 0;
            }

            return int.Parse(dt.Rows[0][0].ToString());
        }
        /// <summary>
        /// Shares its name with the string overload but writes the number into User.AppearID on the
        /// admin row.
        /// </summary>
        private void UpdateAppear(int AppearID)
        {
            string sql = string.Format(@"UPDATE User set AppearID='{0}' where email='admin'", AppearID);
            WelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        /// <summary>
        /// Matches the AppearID column, not the integer id used by Save and Delete. When several
        /// rows match, only the first is kept; no match gives null.
        /// </summary>
        public static Appear GetAppear(string appearID)
        {
            string sql = string.Format(@"select * from Appear where AppearID='{0}'", EscapeSql(appearID));

            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);

            if (ds == null)
            {
                return null;
            }

            var dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }

            var row = dt.Rows[0];

            return new Appear(row);
        }

        public static List<Appear> GetAppears(List<int> groupIDs, DateTime fromDate, DateTime toDate, string search)
        {
            // Widens the range to whole days, from 00:00:00 on fromDate to 23:59:59 on toDate.
            // Both bounds are fixed-width yyyy-MM-dd HH:mm:ss text, in which string order follows
            // time order. Passing the same day for both bounds covers that entire day.
            fromDate = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
            toDate = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);
            List<Appear> AppearLst = new List<Appear>();

            string sql = string.Format(@"select * from Appear where isDeleted='false' and timeCheckin>='{0}' and timeCheckin <='{1}'", fromDate.ToString("yyyy-MM-dd HH:mm:ss"), toDate.ToString("yyyy-MM-dd HH:mm:ss"));

            // Builds one parenthesised OR group from the group ids. For [-1, 3] it appends " and
            // ((personGroup_id is null or personGroup_id='-1') or personGroup_id='3')"; for [5] it
            // appends " and (personGroup_id='5')". Only a -1 in first place also matches NULL. An
            // empty list adds no group filter at all.
            for (int i = 0; i < groupIDs.Count; i++)
            {
                int groupId = groupIDs[i];
                sql += (i == 0) ? (groupId == -1 ? " and ((personGroup_id is null or personGroup_id='-1')" :
                    " and (personGroup_id='" + groupId.ToString() + "'") :
                    (" or personGroup_id='" + groupId.ToString() + "'");
                if (i == groupIDs.Count - 1)
                {
                    sql += ")";
                }
            }
            // A non-empty search keeps only rows whose CCCD, receiptID, fullName or fullName_ascii
            // contains it. fullName_ascii is compared with the search after it passes through
            // TGMTutil.RemoveVNaccent.
            if (search != "")
            {
                string escaped = EscapeSql(search);
                sql += " and (CCCD like '%" + escaped + "%' or receiptID like '%" + escaped + "%' or fullName_ascii like '%" + EscapeSql(WelsaTro.TGMTutil.RemoveVNaccent(search)) +
                "%' or fullName like '%" + escaped + "%')";
            }
            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);

            if (ds == null)
            {
                return AppearLst;
            }

            var dt = ds.Tables[0];
            if (dt.Rows.Count == 0)
            {
                return AppearLst;
            }

            foreach (System.Data.DataRow row in dt.Rows)
            {
                Appear Appear = new Appear(row);

                AppearLst.Add(Appear);
            }
            return AppearLst;
        }

        /// <summary>
        /// Counts every row, soft-deleted ones included, because there is no isDeleted filter.
        /// </summary>
        public static int CountTotalAppear()
        {
            string sql = string.Format(@"SELECT COUNT(*) AS row_count FROM Appear;");

            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null)
            {
                return 0;
            }

            var dt = ds.Tables[0];

            if (dt.Rows.Count == 0)
            {
                return 0;
            }

            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// Soft-deletes every Appear row for that card number in one bound statement and returns
        /// the affected count.
        /// </summary>
        public static int DeleteAppears(string CCCD)
        {
            using (var cmd = new SQLiteCommand(@"UPDATE Appear set isDeleted='true' where CCCD=@CCCD", WelsaTro.TGMTsqlite.GetInstance().GetConnection()))
            {
                cmd.Parameters.AddWithValue("@CCCD", CCCD);
                return cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Inserts one sample record through Save; id is -1, so it runs the INSERT, with the
        /// check-in time set to now. Fields not set keep their defaults, such as a
        /// DateTime.MinValue timeCheckout. It returns 1 whatever happens, and a failed insert
        /// surfaces as an exception from Save.
        /// </summary>
        public static int GenerateFakeAppear()
        {

            var appear = new Appear
            {
                CCCD = "012345678901",
                CMND = "123456789",
                fullName = "Nguyen Van A",
                fullName_ascii = "Nguyen Van A",
                timeCheckin = DateTime.Now,
                birthday = new DateTime(1996, 5, 18),
                issueDate = new DateTime(2014, 8, 10),
                gender = "Male",
                address = "123 Le Loi, District 1, Ho Chi Minh City",
                phone = "0909123456",
                count = 3,
                state = "3232",
                personGroup = "TestGroup",
                personGroup_id = 1,
                imageWebcam = @"012345678901\appear\012345678901_2025-11-07.13-25-26.jpg"
            };
            appear.Save();

            return 1;
        }
    }
}
