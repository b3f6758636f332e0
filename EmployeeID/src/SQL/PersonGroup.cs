/*
 * Represents one row of the PersonGroup table: a named group with a warning flag. Objects come
 * from a DataRow, from the id/name/warning constructor, or empty with id -1. Save binds name and
 * warning as parameters and runs INSERT for id -1 or UPDATE otherwise. Delete flags the row so
 * that PersonGroupMgr's isDeleted='false' queries skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;

namespace EmployeeID.SQL
{
    public class PersonGroup
    {
        public int id { set; get; }
        public string pk { set; get; }
        [DisplayName("Tên nhóm")]
        public string name { set; get; }

        [DisplayName("Cảnh báo")]
        public bool warning { set; get; }

        public PersonGroup()
        {
            id = -1;
        }

        public PersonGroup(int _id, string _name, bool _warning)
        {
            id = _id;
            name = _name;
            warning = _warning;
        }

        /// <summary>
        /// pk is not read from the row and stays null.
        /// </summary>
        public PersonGroup(System.Data.DataRow row)
        {
            id = Convert.ToInt32(row["id"].ToString());
            name = row["name"].ToString();
            // A NULL warning reads as false. Otherwise only the integer 1 counts as true, so a
            // stored 2 also reads false. Save writes the flag back as 1 or 0.
            warning = row["warning"] == DBNull.Value ? false : Convert.ToInt32(row["warning"]) == 1;
        }

        /// <summary>
        /// Returns the affected row count. After an INSERT the id stays -1, so calling Save again
        /// on the same object inserts another row.
        /// </summary>
        public int Save()
        {

            if (id == -1)
            {
                using (var cmd = new SQLiteCommand("INSERT INTO PersonGroup(name, warning) VALUES(@name, @warning)", WelsaTro.TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@warning", warning ? 1 : 0);
                    return cmd.ExecuteNonQuery();
                }
            }
            else
            {
                using (var cmd = new SQLiteCommand("UPDATE PersonGroup SET name=@name, warning=@warning WHERE id=@id", WelsaTro.TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@warning", warning ? 1 : 0);
                    cmd.Parameters.AddWithValue("@id", id);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public void Delete()
        {
            string sql = string.Format(@"UPDATE PersonGroup set isDeleted='true' where id='{0}'", id);

            WelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);

        }
        /// <summary>
        /// Emits only id and name; warning is left out.
        /// </summary>
        public string[] ToArray()
        {
            return new List<string>{
                id.ToString(),
                name,
            }.ToArray();
        }
    }
}
