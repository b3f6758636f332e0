/*
 * Holds one PersonGroup row (id, name and warning flag) and writes it back: Save inserts when id
 * is -1 and updates by id otherwise, while Delete only sets isDeleted. The DisplayName attributes
 * give captions to anything that reads property descriptors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using WelsaTro;

namespace SmartCitizenUI.SQL
{
    public class PersonGroup
    {
        public int id { get; set; }

        public string pk { get; set; }

        [DisplayName("Tên nhóm")]
        public string name { get; set; }
        [DisplayName("Cảnh báo")]
        public bool warning { get; set; }

        public PersonGroup()
        {
            // -1 marks an object that is not yet stored, which sends Save down the insert branch.
            id = -1;
        }
        public PersonGroup(int _id, string _name, bool _warning)
        {
            id = _id;
            name = _name;
            warning = _warning;
        }
        /// <summary>
        /// warning is true only when the column is non-null and converts to 1; any other value,
        /// such as 2 or DBNull, reads as false. pk is not filled here.
        /// </summary>
        public PersonGroup(DataRow row)
        {
            id = Convert.ToInt32(row["id"].ToString());
            name = row["name"].ToString();
            if (row["warning"] != DBNull.Value && Convert.ToInt32(row["warning"]) == 1)
                warning = true;
            else
                warning = false;
        }

        /// <summary>
        /// Returns the number of affected rows; an insert does not copy the new id back, so id
        /// stays -1 and a second Save inserts again.
        /// </summary>
        public int Save()
        {
            int affectedRow;
            if (id == -1)
            {
                using (var cmd = new SQLiteCommand("INSERT INTO PersonGroup(name, warning) VALUES(@name, @warning)", TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    // Stored as 1 or 0, the encoding the DataRow constructor reads back.
                    cmd.Parameters.AddWithValue("@warning", warning ? 1 : 0);
                    affectedRow = cmd.ExecuteNonQuery();
                }


            }
            else
            {
                using (var cmd = new SQLiteCommand("UPDATE PersonGroup SET name=@name, warning=@warning WHERE id=@id", TGMTsqlite.GetInstance().GetConnection()))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@warning", warning ? 1 : 0);
                    cmd.Parameters.AddWithValue("@id", id);
                    affectedRow = cmd.ExecuteNonQuery();
                }
            }

            return affectedRow;
        }

        /// <summary>
        /// The row stays in the table; the PersonGroupMgr lookups skip it because they filter on
        /// isDeleted='0'.
        /// </summary>
        public void Delete()
        {
            string query = string.Format("UPDATE PersonGroup set isDeleted='1' where id='{0}'", id);
            TGMTsqlite.GetInstance().ExecuteNonQuery(query);
        }

        /// <summary>
        /// Allocates 9 slots but fills only id and name; the other seven stay null.
        /// </summary>
        public string[] ToArray()
        {
            string[] result = new string[9];

            result[0] = id.ToString();
            result[1] = name;

            return result;
        }
    }
}
