/*
 * Holds one appearance record and moves it between a SQLite table, in-memory properties and a flat
 * string row. A record is filled either empty or from a DataRow of the Appear table. Save writes
 * it back through the connection held by the TGMTsqlite singleton, inserting or updating according
 * to id. Delete only flags the row. ToArray adds the extra person details found by
 * PersonMgr.FindPerson and returns one string per display column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using WelsaTro;

namespace SmartCitizenUI.SQL
{
    /// <summary>
    /// Pairs a row's cell values with the path of its image.
    /// </summary>
    public class AppearRow
    {
        public object[] Values;
        public string ImagePath;
    }

    /// <summary>
    /// A value of -1 in id means the record has not been stored yet, and Save relies on that to
    /// choose between INSERT and UPDATE.
    /// </summary>
    class Appear
    {
        public int id { get; set; }
        public string CCCD { get; set; }
        public string CMND { get; set; }
        public string cardType { get; set; }
        /// <summary>
        /// These DisplayName attributes set the captions used by component-model data binding.
        /// Properties without one show under their own name.
        /// </summary>
        [DisplayName("Họ và tên")]
        public string fullName { get; set; }
        public string fullName_ascii { get; set; }
        [DisplayName("Ngày sinh")]
        public DateTime birthday { get; set; }
        [DisplayName("Giới tính")]
        public string gender { get; set; }
        [DisplayName("Địa chỉ")]
        public string address { get; set; }
        [DisplayName("Ngày cấp")]
        public DateTime issueDate { get; set; }
        [DisplayName("Số lần")]
        public int count { get; set; }
        [DisplayName("Trạng thái")]
        public string state { get; set; }    // vào, ra
        public string phone { get; set; }
        [DisplayName("Phân nhóm")]
        public string personGroup { get; set; }
        /// <summary>
        /// Kept next to the personGroup text, and both are written on every save. It defaults to -1
        /// when no group is set.
        /// </summary>
        public int personGroup_id { get; set; }
        [DisplayName("Giờ vào")]
        public DateTime timeCheckin { get; set; }
        [DisplayName("Giờ ra")]
        public DateTime timeCheckout { get; set; }
        public string imageWebcam { get; set; }
        public string imageFront { get; set; }
        public string imageBack { get; set; }
        public int percent { get; set; }
        [DisplayName("Ghi chú")]
        public string note { get; set; }

        /// <summary>
        /// Both ids start at -1, so the first Save inserts a new row.
        /// </summary>
        public Appear()
        {
            id = -1;
            personGroup_id = -1;
        }

        /// <summary>
        /// Reads each column by name, so a missing column throws. A DBNull becomes "" for the
        /// string fields, but Convert.ToInt32 and Convert.ToDateTime throw on it, so the numeric
        /// and date columns must hold values. The isDeleted column is not read.
        /// </summary>
        public Appear(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            CCCD = row["CCCD"].ToString();
            CMND = row["CMND"].ToString();
            cardType = row["cardType"].ToString();
            fullName = row["fullName"].ToString();
            fullName_ascii = row["fullName_ascii"].ToString();
            birthday = Convert.ToDateTime(row["birthday"]);
            gender = row["gender"].ToString();
            address = row["address"].ToString();
            issueDate = Convert.ToDateTime(row["issueDate"]);
            count = Convert.ToInt32(row["count"]);
            state = row["state"].ToString();
            phone = row["phone"].ToString();
            personGroup = row["personGroup"].ToString();
            personGroup_id = Convert.ToInt32(row["personGroup_id"]);
            timeCheckin = Convert.ToDateTime(row["timeCheckin"]);
            timeCheckout = Convert.ToDateTime(row["timeCheckout"]);
            imageFront = row["imageFront"].ToString();
            imageBack = row["imageBack"].ToString();
            imageWebcam = row["imageWebcam"].ToString();
            percent = Convert.ToInt32(row["percent"]);
            note = row["note"].ToString();
        }

        /// <summary>
        /// Both branches bind the same named parameters, so a column added to one statement must
        /// also be added to the other and to the parameter list below.
        /// </summary>
        public void Save()
        {
            SQLiteCommand c;
            if (id == -1)
            {
                c = new SQLiteCommand(
                    @"
                INSERT INTO Appear(
                    CCCD, CMND, cardType, fullName, fullName_ascii, birthday, gender, address, issueDate,
                    count, state, phone, personGroup_id, personGroup, timeCheckin, timeCheckout, imageWebcam,
                    imageFront, imageBack, percent, note
                )
                VALUES(
                    @CCCD, @CMND, @cardType, @fullName, @fullName_ascii, @birthday, @gender, @address, @issueDate,
                    @count, @state, @phone, @personGroup_id, @personGroup, @timeCheckin, @timeCheckout, @imageWebcam,
                    @imageFront, @imageBack, @percent, @note
                )",
                    TGMTsqlite.GetInstance().GetConnection()
                );
            }
            else
            {
                c = new SQLiteCommand(
                    @"UPDATE Appear SET
                        CCCD=@CCCD,
                        CMND=@CMND,
                        cardType=@cardType,
                        fullName=@fullName,
                        fullName_ascii=@fullName_ascii,
                        birthday=@birthday,
                        gender=@gender,
                        address=@address,
                        issueDate=@issueDate,
                        count=@count,
                        state=@state,
                        phone=@phone,
                        personGroup_id=@personGroup_id,
                        personGroup=@personGroup,
                        timeCheckin=@timeCheckin,
                        timeCheckout=@timeCheckout,
                        imageWebcam=@imageWebcam,
                        imageFront=@imageFront,
                        imageBack=@imageBack,
                        percent=@percent,
                        note=@note
                    WHERE id=@id",
                    TGMTsqlite.GetInstance().GetConnection()
                );
            }

            // Only the UPDATE statement refers to @id; the INSERT leaves the id to the database.
            c.Parameters.AddWithValue("@id", id);
            c.Parameters.AddWithValue("@CCCD", CCCD);
            c.Parameters.AddWithValue("@CMND", CMND);
            c.Parameters.AddWithValue("@cardType", cardType);
            c.Parameters.AddWithValue("@fullName", fullName);
            c.Parameters.AddWithValue("@fullName_ascii", fullName_ascii);
            c.Parameters.AddWithValue("@birthday", birthday);
            c.Parameters.AddWithValue("@gender", gender);
            c.Parameters.AddWithValue("@address", address);
            c.Parameters.AddWithValue("@issueDate", issueDate);
            c.Parameters.AddWithValue("@count", count);
            c.Parameters.AddWithValue("@state", state);
            c.Parameters.AddWithValue("@phone", phone);
            c.Parameters.AddWithValue("@personGroup_id", personGroup_id);
            c.Parameters.AddWithValue("@personGroup", personGroup);
            c.Parameters.AddWithValue("@timeCheckin", timeCheckin);
            c.Parameters.AddWithValue("@timeCheckout", timeCheckout);
            c.Parameters.AddWithValue("@imageWebcam", imageWebcam);
            c.Parameters.AddWithValue("@imageFront", imageFront);
            c.Parameters.AddWithValue("@imageBack", imageBack);
            c.Parameters.AddWithValue("@percent", percent);
            c.Parameters.AddWithValue("@note", note);

            // Disposing the command does not close the shared connection, which the id lookup
            // below still needs.
            using (c)
                c.ExecuteNonQuery();
            // A new row's id is kept, so saving this object again updates that row.
            if (id == -1)
                id = (int)TGMTsqlite.GetInstance().GetConnection().LastInsertRowId;
        }

        /// <summary>
        /// A soft delete: it sets the row's isDeleted flag instead of removing the row. It returns
        /// whatever the shared helper's ExecuteNonQuery reports, and for an unsaved record (id -1)
        /// no row matches.
        /// </summary>
        public int Delete()
        {
            string sql = string.Format("UPDATE Appear set isDeleted='1' where id='{0}'", id);
            return TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Builds 23 strings in a fixed order. There are eight of this record's own fields, nine
        /// person-only fields, and six more of its own. Callers that map these by position must
        /// follow the same order.
        /// </summary>
        public string[] ToArray()
        {
            // Matches the person by both card numbers. When no person is found, p is null and each
            // person-only entry below becomes null.
            Person p = PersonMgr.FindPerson(CCCD, CMND);

            List<string> row = new List<string>(); 
            row.Add(id.ToString());
            row.Add(CCCD);
            row.Add(CMND);
            row.Add(fullName);
            // DateTime.MinValue marks a date that was never set, and it is shown as an empty
            // string.
            row.Add(birthday == DateTime.MinValue ? "" : birthday.ToString(Dates.yyyyMMdd));
            row.Add(gender);
            row.Add(address);
            row.Add(issueDate == DateTime.MinValue ? "" : issueDate.ToString(Dates.yyyyMMdd));
            row.Add(p?.nation);
            row.Add(p?.nationality);
            row.Add(p?.religion);
            row.Add(p?.character);
            // When p is null, p?.expiredDate is null, which is not equal to MinValue, so the
            // second branch runs and also yields null.
            row.Add(p?.expiredDate == DateTime.MinValue ? "" : p?.expiredDate.ToString(Dates.yyyyMMdd));
            row.Add(p?.hometown);
            row.Add(p?.fatherName);
            row.Add(p?.motherName);
            row.Add(p?.partner);
            row.Add(count.ToString());
            row.Add(state);
            row.Add(personGroup);
            row.Add(phone);
            // Unlike the other date columns, the check-in time is written day-first and includes
            // hours and minutes.
            row.Add(timeCheckin == DateTime.MinValue ? "" : timeCheckin.ToString("dd/MM/yyyy HH:mm"));
            row.Add(note);

            return row.ToArray();
        }
    }
}
