/*
 * Static data access for person groups. LoadData is the shared parameterised query runner that
 * AppearMgr and PersonMgr also call; it turns any exception into null. The group lookups return
 * only rows with isDeleted='0' and map a failed or empty result to null, while the person count
 * maps it to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using WelsaTro;

namespace SmartCitizenUI.SQL
{
    class PersonGroupMgr
    {
        /// <summary>
        /// Fills a DataSet through an adapter built on the command; any exception, such as bad SQL
        /// or a connection error, gives null and hides the cause. Calling with no parameters passes
        /// an empty array, so AddRange adds nothing.
        /// </summary>
        public static DataSet LoadData(string query, params SQLiteParameter[] parameters)
        {
            try
            {
                using (var cmd = new SQLiteCommand(query, TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddRange(parameters);
                    DataSet data = new DataSet();
                    using (var adapter = new SQLiteDataAdapter(cmd))
                    {
                        adapter.Fill(data);
                    }
                    return data;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the table of non-deleted groups, or null if the load fails; an empty table is
        /// returned as it is.
        /// </summary>
        public static DataTable LoadPersonGroup()
        {
            string query = string.Format("select * from PersonGroup where isDeleted='0'");

            DataSet data = TGMTsqlite.GetInstance().LoadData(query);
            if (data == null)
            {
                return null;
            }


            return data.Tables[0];
        }

        /// <summary>
        /// Copies only id and name, so warning is left false whatever the stored value.
        /// </summary>
        public static PersonGroup GetPersonGroup(int personGroupId)
        {
            string query = string.Format("select * from PersonGroup where isDeleted='0' and id='" + personGroupId.ToString() + "'");

            DataSet data = TGMTsqlite.GetInstance().LoadData(query);
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }

            DataRow row = table.Rows[0];

            PersonGroup personGroup = new PersonGroup()
            {
                id = Int32.Parse(row["id"].ToString()),
                name = row["name"].ToString()
            };

            return personGroup;
        }

        /// <summary>
        /// Exact name match; when several groups share a name the first row wins, and a null name
        /// searches for "". As in GetPersonGroup, warning is not read.
        /// </summary>
        public static PersonGroup FindPersonGroup(string personGroup)
        {
            string query = "select * from PersonGroup where isDeleted='0' and name=@name";

            DataSet data = LoadData(query, new SQLiteParameter("@name", personGroup ?? ""));
            if (data == null)
            {
                return null;
            }
            DataTable table = data.Tables[0];

            if (table.Rows.Count == 0)
            {
                return null;
            }

            DataRow row = table.Rows[0];

            PersonGroup result = new PersonGroup()
            {
                id = Int32.Parse(row["id"].ToString()),
                name = row["name"].ToString()
            };

            return result;
        }

        public static int CountTotalPersonOfGroup(int personGroupID)
        {
            // The id is an int formatted into the SQL; only non-deleted persons are counted.
            string query = string.Format("SELECT COUNT(*) AS row_count FROM Person where isDeleted='0' and personGroup_id={0};", personGroupID);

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
    }
}
