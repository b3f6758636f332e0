using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace WelsaTro
{
    /// <summary>
    /// One shared SQLite connection. A database file that does not exist yet is created from the
    /// schema that ships beside the program (&lt;program&gt;.sql).
    /// </summary>
    public class TGMTsqlite
    {
        static TGMTsqlite m_instance;
        SQLiteConnection m_connection;

        public static TGMTsqlite GetInstance()
        {
            if (m_instance == null)
                m_instance = new TGMTsqlite();
            return m_instance;
        }

        public void LoadDatabase(string path, string password)
        {
            bool isNew = !File.Exists(path);
            m_connection?.Dispose();
            string connectionString = "Data Source=" + path + ";";
            if (!string.IsNullOrEmpty(password))
                connectionString += "Password=" + password + ";";
            m_connection = new SQLiteConnection(connectionString);
            m_connection.Open();
            if (isNew)
            {
                string schema = Path.ChangeExtension(typeof(TGMTsqlite).Assembly.Location, ".sql");
                using (var cmd = new SQLiteCommand(File.ReadAllText(schema), m_connection))
                    cmd.ExecuteNonQuery();
            }
        }

        public SQLiteConnection GetConnection()
        {
            return m_connection;
        }

        /// <summary>
        /// Returns null when the query fails.
        /// </summary>
        public DataSet LoadData(string query)
        {
            try
            {
                DataSet data = new DataSet();
                using (var adapter = new SQLiteDataAdapter(query, m_connection))
                    adapter.Fill(data);
                return data;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the number of rows changed, or -1 when the statement fails.
        /// </summary>
        public int ExecuteNonQuery(string query)
        {
            try
            {
                using (var cmd = new SQLiteCommand(query, m_connection))
                    return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
