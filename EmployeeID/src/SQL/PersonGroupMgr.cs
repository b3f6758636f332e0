/*
 * Runs static read queries for PersonGroup rows and counts the people in a group, all through
 * TGMTsqlite.LoadData. Every query keeps only rows with isDeleted='false'. The single-group
 * lookups fill in only id and name, so warning is always false on what they return.
 * PersonMgr.GetPerson uses GetPersonGroup to fill in a person's group name.
 */
using System;
using System.Linq;

namespace EmployeeID.SQL
{
    internal class PersonGroupMgr
    {
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Returns the whole first table, or null when LoadData gives no data set. An empty table
        /// means there are no active groups.
        /// </summary>
        public static System.Data.DataTable LoadPersonGroup()
        {
            string sql = string.Format(@"select * from PersonGroup where isDeleted='false'");

            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);

            if (ds == null)
            {
                return null;
            }

            return ds.Tables[0];
        }
        /// <summary>
        /// The id is an int formatted straight into the quoted literal. A deleted or unknown id
        /// gives null.
        /// </summary>
        public static PersonGroup GetPersonGroup(int personGroupId)
        {
            string sql = string.Format(@"select * from PersonGroup where isDeleted='false' and id='" + personGroupId.ToString() + "'");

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

            // warning is not copied from the row, unlike in the PersonGroup(DataRow) constructor.
            var personGroup = new PersonGroup()
            {
                id = int.Parse(row["id"].ToString()),
                name = row["name"].ToString(),
            };

            return personGroup;
        }

        /// <summary>
        /// COLLATE NOCASE makes the match ignore ASCII letter case, so 'staff' finds 'Staff';
        /// SQLite's NOCASE does not fold accented letters. When names repeat, the first match is
        /// returned.
        /// </summary>
        public static PersonGroup FindPersonGroup(string name)
        {
            string sql = string.Format(@"select * from PersonGroup where isDeleted='false' and name='" + EscapeSql(name) + "' COLLATE NOCASE");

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

            var personGroup = new PersonGroup()
            {
                id = int.Parse(row["id"].ToString()),
                name = row["name"].ToString(),
            };

            return personGroup;
        }

        /// <summary>
        /// Counts people in the group who are not soft-deleted. The id goes in unquoted, and no
        /// data gives 0.
        /// </summary>
        public static int CountTotalPersonOfGroup(int personGroupID)
        {
            string sql = string.Format(@"SELECT COUNT(*) AS row_count FROM Person where isDeleted='false' and personGroup_id={0};", personGroupID);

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
    }
}
