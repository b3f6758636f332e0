/*
 * Looks up Person rows by card number and writes sample data. It keeps a lazily created single
 * instance whose constructor reads a person counter from the admin User row. GetPerson matches
 * CCCD or CMND exactly and adds the group name from PersonGroupMgr. FindPerson runs a substring
 * search keyed on CCCD, then one keyed on CMND, and Appear.ToArray relies on it. Each lookup reads
 * only rows with isDeleted='false' and returns the first one, or null.
 */
using System;
using System.Linq;
using SmartCitizenUI;

namespace EmployeeID.SQL
{
    internal class PersonMgr
    {
        private static PersonMgr m_instance = null;
        /// <summary>
        /// The instance is created on the first call, which runs GetPersonIdx and so queries the
        /// database.
        /// </summary>
        public static PersonMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new PersonMgr();
            }
            return m_instance;
        }

        private int m_personIdx = -1;
        private PersonMgr()
        {
            m_personIdx = GetPersonIdx();
        }

        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        public void AddPerson()
        {
        }

        /// <summary>
        /// Stamps timeUpdate with the local time as yyyy-MM-dd HH:mm:ss on rows whose personID
        /// matches.
        /// </summary>
        private void UpdatePerson(string personID)
        {
            string sql = string.Format(@"UPDATE Person set timeUpdate='{0}' where personID='{1}'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(personID));
            WelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        private void GetLastTimeAppear(string personID)
        {
            string sql = string.Format(@"select timeUpdate from Person where personID='{0}'", EscapeSql(personID));
            var ds = WelsaTro.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null)
            {
                return;
            }
        }
        /// <summary>
        /// Reads personID from the admin User row. It gives 0 when nothing is returned; a
        /// non-numeric value makes int.Parse throw FormatException.
        /// </summary>
        public int GetPersonIdx()
        {
            string sql = string.Format(@"select personID from User where email='admin'");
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
        /// Tries the same value as an exact match against both card columns, so the caller need not
        /// say which card type it is.
        /// </summary>
        public static Person GetPerson(string search)
        {
            string escaped = EscapeSql(search);
            string sql = string.Format(@"select * from Person where (CCCD = '" + escaped + "'or CMND = '" + escaped + "') and isDeleted='false'");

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

            Person person = new Person(dt.Rows[0]);

            // -1 means no group. Otherwise the personGroup text from the row is replaced by the
            // current group name. It is left as read when that group is missing or soft-deleted.
            if (person.personGroup_id != -1)
            {
                var personGroup = PersonGroupMgr.GetPersonGroup(person.personGroup_id);
                if (personGroup != null)
                {
                    person.personGroup = personGroup.name;
                }
            }

            return person;
        }

        /// <summary>
        /// An empty CCCD makes the first search return null at once, so the CMND search decides. A
        /// CCCD that matches anyone wins even if CMND would match a different person.
        /// </summary>
        public static Person FindPerson(string CCCD, string CMND)
        {
            Person person = FindPersonByCCCD(CCCD);
            if (person == null)
                person = FindPersonByCMND(CMND);
            return person;
        }

        /// <summary>
        /// Searches for the value as a substring of CCCD, phone and fullName. For example, 123
        /// matches a person whose phone contains 123 just as it matches one whose CCCD does, and
        /// the first row returned is used.
        /// </summary>
        public static Person FindPersonByCCCD(string CCCD)
        {
            if (CCCD == "") return null;
            string escaped = EscapeSql(CCCD);
            string sql = string.Format(@"select * from Person where (CCCD like '%" + escaped + "%'or phone like '%" + escaped + "%'or fullName like '%" + escaped + "%') and isDeleted='false'");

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
            return new Person(dt.Rows[0]);
        }

        /// <summary>
        /// Works like FindPersonByCCCD but searches CMND in place of CCCD.
        /// </summary>
        public static Person FindPersonByCMND(string CMND)
        {
            if (CMND == "") return null;
            string escaped = EscapeSql(CMND);
            string sql = string.Format(@"select * from Person where (CMND like '%" + escaped + "%'or phone like '%" + escaped + "%'or fullName like '%" + escaped + "%') and isDeleted='false'");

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
            return new Person(dt.Rows[0]);
        }

        /// <summary>
        /// Builds a sample Person from fixed literal values and passes it to Person.Save.
        /// </summary>
        public static void GenerateFakePerson()
        {
            var person = new Person()
            {
                pk = "person_001",
                CCCD = "sadfasdfasdfasf",
                CMND = "212345678",
                cardType = "CCCD",
                fullName = "Nguyễn Văn A",
                fullName_ascii = "Nguyen Van A",
                birthday = new DateTime(1995, 4, 12),
                gender = "Nam",
                address = "123 Lê Lợi, Phường Bến Thành, Quận 1, TP.HCM",
                issueDate = new DateTime(2014, 6, 20),
                expiredDate = new DateTime(2034, 6, 20),
                count = 5,
                state = "Active",
                phone = "0909123456",
                personGroup = "Nhân viên",
                personGroup_id = 1,
                avatar = "avatar_001.jpg",
                character = "Hòa đồng, trung thực",
                nation = "Kinh",
                nationality = "Việt Nam",
                religion = "Không",
                hometown = "Quảng Nam",
                fatherName = "Nguyễn Văn B",
                motherName = "Trần Thị C",
                partner = "Lê Thị D",
                note = "Dữ liệu giả phục vụ kiểm thử"
            };
            person.Save();
        }
    }
}
