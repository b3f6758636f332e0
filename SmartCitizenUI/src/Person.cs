/*
 * Holds one identity-card record and moves it between a JSON object, a row of the SQLite Person
 * table and a flat array of display strings. A new object starts with id -1. The DataRow
 * constructor loads a stored row, and the JObject constructor reads id and date wrappers whose
 * dates are millisecond epoch counts. Save inserts when id is -1 and otherwise updates the row
 * matched by CCCD, both through the connection of the TGMTsqlite singleton. After an insert it
 * keeps the new rowid, so later saves update. ToArray turns the record into display text, and
 * Delete only flags the row.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using WelsaTro;

namespace SmartCitizenUI
{
    class Person
    {
        /// <summary>
        /// Row id in Person, where -1 means not stored yet and makes Save insert. The JObject
        /// constructor leaves it at the default 0, so Save runs the UPDATE branch for a JSON-built
        /// Person.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Set only by the JObject constructor, from "_id.$oid"; Save never writes it.
        /// </summary>
        public string pk
        {
            get; set;
        }
        public string imageFrontPath { get; set; }
        public string imageBackPath { get; set; }
        /// <summary>
        /// Save's UPDATE selects its row by this value, not by id.
        /// </summary>
        public string CCCD { get; set; }
        public string CMND { get; set; }
        public string cardType { get; set; }
        [DisplayName("Họ và tên")]
        public string fullName
        {
            get; set;
        }
        public string fullName_ascii
        {
            get; set;
        }

        [DisplayName("Ngày sinh")]
        public DateTime birthday
        {
            get; set;
        }

        [DisplayName("Giới tính")]
        public string gender
        {
            get; set;
        }

        [DisplayName("Địa chỉ")]
        public string address
        {
            get; set;
        }

        [DisplayName("Ngày cấp")]
        public DateTime issueDate
        {
            get; set;
        }
        public string issuePlace {get; set; }

        [DisplayName("Ngày hết hạn")]
        public DateTime expiredDate { get; set; }

        [DisplayName("Số lần")]
        public int count { get; set; }

        [DisplayName("Trạng thái")]
        public string state { get; set; }
        public string phone { get; set; }
        [DisplayName("Phân nhóm")]
        public string personGroup { get; set; }
        /// <summary>
        /// -1 when the row has no group id; the JObject constructor leaves it at 0.
        /// </summary>
        public int personGroup_id { get; set; }

        public string character { get; set; }
        public string nation { get; set; }
        public string nationality { get; set; }
        public string religion { get; set; }
        public string hometown { get; set; }
        public string fatherName { get; set; }
        public string motherName { get; set; }
        public string partner { get; set; }

        public string note { get; set; }
        public string employeeType { get; set; }

        // Bộ phận
        public string department { get; set; }

        public string recruitmentResult { get; set; }

        public string avatar { get; set; }

        /// <summary>
        /// Starts an unsaved record: id -1 sends the first Save to INSERT. Only CCCD and CMND get
        /// empty strings; the other text fields stay null until set.
        /// </summary>
        public Person()
        {
            id = -1;
            personGroup_id = -1;
            count = 0;
            CCCD = "";
            CMND = "";
        }
        /// <summary>
        /// Loads a stored Person row. The columns id, CCCD, CMND, fullName, fullName_ascii,
        /// birthday, gender, address, issueDate, count, personGroup_id and personGroup must exist.
        /// id, count and both dates must also hold values, since a DBNull becomes an empty string
        /// that int.Parse and DateTime.Parse reject with FormatException.
        /// </summary>
        public Person(System.Data.DataRow row)
        {
            id = int.Parse(row["id"].ToString());
            CCCD = row["CCCD"].ToString();
            CMND = row["CMND"].ToString();
            fullName = row["fullName"].ToString();
            fullName_ascii = row["fullName_ascii"].ToString();
            birthday = DateTime.Parse(row["birthday"].ToString());
            gender = row["gender"].ToString();
            address = row["address"].ToString();
            issueDate = DateTime.Parse(row["issueDate"].ToString());
            // Optional columns follow one pattern: a missing column or a DBNull gives ""
            // (DateTime.MinValue for expiredDate), so a table without these columns still loads.
            issuePlace = row.Table.Columns.Contains("issuePlace") && row["issuePlace"] != DBNull.Value ? row["issuePlace"].ToString() : "";
            count = int.Parse(row["count"].ToString());

            phone = row.Table.Columns.Contains("phone") && row["phone"] != DBNull.Value ? row["phone"].ToString() : "";
            character = row.Table.Columns.Contains("character") && row["character"] != DBNull.Value ? row["character"].ToString() : "";
            expiredDate = row.Table.Columns.Contains("expiredDate") && row["expiredDate"] != DBNull.Value ? DateTime.Parse(row["expiredDate"].ToString()) : DateTime.MinValue;
            nation = row.Table.Columns.Contains("nation") && row["nation"] != DBNull.Value ? row["nation"].ToString() : "";
            nationality = row.Table.Columns.Contains("nationality") && row["nationality"] != DBNull.Value ? row["nationality"].ToString() : "";
            religion = row.Table.Columns.Contains("religion") && row["religion"] != DBNull.Value ? row["religion"].ToString() : "";
            hometown = row.Table.Columns.Contains("hometown") && row["hometown"] != DBNull.Value ? row["hometown"].ToString() : "";
            fatherName = row.Table.Columns.Contains("fatherName") && row["fatherName"] != DBNull.Value ? row["fatherName"].ToString() : "";
            motherName = row.Table.Columns.Contains("motherName") && row["motherName"] != DBNull.Value ? row["motherName"].ToString() : "";
            partner = row.Table.Columns.Contains("partner") && row["partner"] != DBNull.Value ? row["partner"].ToString() : "";
            note = row.Table.Columns.Contains("note") && row["note"] != DBNull.Value ? row["note"].ToString() : "";
            employeeType = row.Table.Columns.Contains("employeeType") && row["employeeType"] != DBNull.Value ? row["employeeType"].ToString() : "";
            department = row.Table.Columns.Contains("department") && row["department"] != DBNull.Value ? row["department"].ToString() : "";
            recruitmentResult = row.Table.Columns.Contains("recruitmentResult") && row["recruitmentResult"] != DBNull.Value ? row["recruitmentResult"].ToString() : "";
            personGroup_id = -1;
            // A DBNull here keeps the -1 set just above, marking a person with no group.
            if (row["personGroup_id"] != null && row["personGroup_id"] != DBNull.Value)
            {
                personGroup_id = int.Parse(row["personGroup_id"].ToString());
            }
            // Read without a check, so a DBNull group name becomes "".
            personGroup = row["personGroup"].ToString();
        }
        /// <summary>
        /// The record is built from JSON with "$oid" and "$date" wrappers. Both CCCD and CMND take
        /// the "cmnd" value. A missing or null birthday or issuedDate leaves that date at
        /// DateTime.MinValue, but a missing cmnd, fullName, gender, address or groupName key
        /// throws.
        /// </summary>
        public Person(JObject obj)
        {
            // SelectToken returns null when "_id.$oid" is absent, and ToString on it then throws,
            // so every JSON record needs this id.
            pk = obj.SelectToken("_id.$oid").ToString();
            CCCD = obj.GetValue("cmnd").ToString();
            CMND = obj.GetValue("cmnd").ToString();

            fullName = obj.GetValue("fullName").ToString();
            fullName_ascii = TGMTutil.RemoveVNaccent(fullName);

            JToken jbirthday;
            // The check only guards against a missing key or a JSON null. A birthday present
            // without a "$date" member makes SelectToken return null, and ToString then throws.
            if (obj.TryGetValue("birthday", out jbirthday) && jbirthday.Type != JTokenType.Null)
            {
                this.birthday = ChangeStringToDate(obj.SelectToken("birthday.$date").ToString());
            }
            gender = obj.GetValue("gender").ToString();
            address = obj.GetValue("address").ToString();

            JToken jissueDate;
            if (obj.TryGetValue("issuedDate", out jissueDate) && jissueDate.Type != JTokenType.Null)
            {
                this.issueDate = ChangeStringToDate(obj.SelectToken("issuedDate.$date").ToString());
            }
            personGroup = obj.GetValue("groupName").ToString();
        }

        /// <summary>
        /// Converts text holding milliseconds since the Unix epoch to a UTC DateTime. Casting the
        /// string to JToken makes a string JValue, and Value&lt;long&gt;() parses it: "86400000"
        /// gives exactly one day after the epoch, and non-numeric text throws. The result keeps
        /// Kind Utc and is not shifted to local time before Save formats it.
        /// </summary>
        public DateTime ChangeStringToDate(string dateString)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(((JToken)dateString).Value<long>()).UtcDateTime;
        }
        public void Save()
        {
            SQLiteCommand command;
            if (id == -1) // tao moi
            {
                command = new SQLiteCommand(@"
                INSERT INTO Person(
                    CCCD, CMND, fullName, fullName_ascii, birthday,
                    gender, address, issueDate, issuePlace,
                    nation, nationality, religion, character,
                    expiredDate,
                    hometown, fatherName, motherName, partner,
                    count, state, phone,
                    timeCreate, timeUpdate,
                    personGroup_id, personGroup, note,
                    employeeType, department, recruitmentResult
                )
                VALUES(
                    @CCCD, @CMND, @fullName, @fullName_ascii, @birthday,
                    @gender, @address, @issueDate, @issuePlace,
                    @nation, @nationality, @religion, @character,
                    @expiredDate,
                    @hometown, @fatherName, @motherName, @partner,
                    @count, @state, @phone,
                    @timeCreate, @timeUpdate,
                    @personGroup_id, @personGroup, @note,
                    @employeeType, @department, @recruitmentResult
                )", TGMTsqlite.GetInstance().GetConnection());
            }
            else // Cap nhat
            {
                command = new SQLiteCommand(@"
                UPDATE Person SET
                    CCCD=@CCCD,
                    CMND=@CMND,
                    fullName=@fullName,
                    fullName_ascii=@fullName_ascii,
                    birthday=@birthday,
                    gender=@gender,
                    address=@address,
                    issueDate=@issueDate,
                    issuePlace=@issuePlace,
                    nation=@nation,
                    nationality=@nationality,
                    religion=@religion,
                    character=@character,
                    expiredDate=@expiredDate,
                    hometown=@hometown,
                    fatherName=@fatherName,
                    motherName=@motherName,
                    partner=@partner,
                    count=@count,
                    state=@state,
                    phone=@phone,
                    timeUpdate=@timeUpdate,
                    personGroup_id=@personGroup_id,
                    personGroup=@personGroup,
                    note=@note,
                    employeeType=@employeeType,
                    department=@department,
                    recruitmentResult=@recruitmentResult 
                WHERE CCCD=@CCCD", TGMTsqlite.GetInstance().GetConnection());
            }
            command.Parameters.AddWithValue("@CCCD", CCCD);
            command.Parameters.AddWithValue("@CMND", CMND);
            command.Parameters.AddWithValue("@fullName", fullName);
            command.Parameters.AddWithValue("@fullName_ascii", fullName_ascii);
            // Dates are stored as "yyyy-MM-dd HH:mm:ss" text. An unset date becomes "0001-01-01
            // 00:00:00", which parses back to DateTime.MinValue and shows blank in ToArray.
            command.Parameters.AddWithValue("@birthday", birthday.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@gender", gender);
            command.Parameters.AddWithValue("@address", address);
            command.Parameters.AddWithValue("@issueDate", issueDate.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@issuePlace", issuePlace);
            command.Parameters.AddWithValue("@nation", nation);
            command.Parameters.AddWithValue("@nationality", nationality);
            command.Parameters.AddWithValue("@religion", religion);
            command.Parameters.AddWithValue("@character", character);
            command.Parameters.AddWithValue("@expiredDate", expiredDate.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@hometown", hometown);
            command.Parameters.AddWithValue("@fatherName", fatherName);
            command.Parameters.AddWithValue("@motherName", motherName);
            command.Parameters.AddWithValue("@partner", partner);
            command.Parameters.AddWithValue("@count", count);
            command.Parameters.AddWithValue("@state", state); 
            command.Parameters.AddWithValue("@phone", phone);
            // These timestamps use local DateTime.Now, unlike the UTC dates produced by
            // ChangeStringToDate.
            command.Parameters.AddWithValue("@timeCreate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@timeUpdate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            command.Parameters.AddWithValue("@personGroup_id", personGroup_id);
            command.Parameters.AddWithValue("@personGroup", personGroup);
            command.Parameters.AddWithValue("@note", note);
         
            command.Parameters.AddWithValue("@employeeType", employeeType);
            command.Parameters.AddWithValue("@department", department); // Bộ phận
            command.Parameters.AddWithValue("@recruitmentResult", recruitmentResult);
            // Only the command is disposed here; the connection belongs to the TGMTsqlite
            // singleton and is used again for the rowid read below.
            using (command)
                command.ExecuteNonQuery();
            // A new row's id is kept, so saving this object again updates that row.
            if (id == -1)
                id = (int)TGMTsqlite.GetInstance().GetConnection().LastInsertRowId;
        }

        /// <summary>
        /// Flattens the record into display strings, with STT, the row number from the caller,
        /// first. Unset dates (DateTime.MinValue) show as empty text, and the ascii name is
        /// upper-cased. Marital status comes from partner: only an empty string gives "Độc thân"
        /// (single), and any other value, including null, gives "Kết hôn" (married).
        /// </summary>
        public string[] ToArray(int STT)
        {
            var result = new List<string>();
            result.Add(STT.ToString());
            result.Add(CCCD);
            result.Add(fullName);
            result.Add(gender);
            result.Add(birthday == DateTime.MinValue ? "" : birthday.ToString(Dates.ddMMyyyy));
            result.Add(phone);
            result.Add(nation);
            result.Add(address);
            result.Add(partner == "" ? "Độc thân" : "Kết hôn");
            result.Add(issueDate == DateTime.MinValue ? "" : issueDate.ToString(Dates.ddMMyyyy));
            result.Add(issuePlace);
            result.Add(fullName_ascii.ToUpper());
            result.Add(count.ToString());
            result.Add(personGroup);
            result.Add(employeeType);
            result.Add(department);
            result.Add(recruitmentResult);
            return result.ToArray();
        }

        /// <summary>
        /// Soft delete: sets isDeleted to 1 on the row with this id rather than removing it, and
        /// returns the result of TGMTsqlite's ExecuteNonQuery. The object keeps its id.
        /// </summary>
        public int Delete()
        {
            string sql = string.Format("UPDATE Person set isDeleted='{0}' where id='{1}'", 1, id);
            return TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
    }
}
