/*
 * Maps one row of the Appear table to an object and back. A record starts either empty, with id -1
 * marking it as not yet stored, or from a DataRow that AppearMgr reads. Save chooses INSERT or
 * UPDATE from the id and binds every field as a parameter. Delete only flags the row as deleted.
 * ToArray flattens the record, together with the matching Person found through PersonMgr, into a
 * list of strings. All database work goes through the shared connection from
 * TGMTsqlite.GetInstance().
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SmartCitizenUI;

namespace EmployeeID.SQL
{
    /// <summary>
    /// Column names appear as string literals in the DataRow constructor, in both SQL statements
    /// and in the parameter list of Save. Adding or renaming a stored field means changing all of
    /// those places together.
    /// </summary>
    internal class Appear
    {
        /// <summary>
        /// -1 means the record is not yet stored. Save tests this value to choose INSERT and
        /// afterwards replaces it with the new rowid.
        /// </summary>
        public int id { set; get; }

        public string CCCD { set; get; }
        public string CMND { set; get; }
        public string cardType { set; get; }
        [DisplayName("Họ và tên")]
        public string fullName { set; get; }
        public string fullName_ascii { set; get; }
        [DisplayName("Ngày sinh")]
        public DateTime birthday { set; get; }
        [DisplayName("Giới tính")]
        public string gender { set; get; }
        [DisplayName("Địa chỉ")]
        public string address { set; get; }
        [DisplayName("Ngày cấp")]
        public DateTime issueDate { set; get; }
        [DisplayName("Số lần")]
        public int count { set; get; }
        [DisplayName("Trạng thái")]
        public string state { set; get; }

        public string phone { set; get; }
        [DisplayName("Phân nhóm")]
        public string personGroup { set; get; }
        /// <summary>
        /// -1 stands for no group. AppearMgr.GetAppears treats it like a NULL group id when -1 is
        /// the first id in its filter list.
        /// </summary>
        public int personGroup_id { set; get; }
        [DisplayName("Giờ vào")]
        public DateTime timeCheckin { set; get; }

        [DisplayName("Giờ ra")]
        public DateTime timeCheckout { set; get; }
        public string imageWebcam { set; get; }

        public string imageFront { set; get; }

        public string imageBack { set; get; }

        public int percent { set; get; }

        [DisplayName("Ghi chú")]
        public string note { set; get; }

        /// <summary>
        /// Dates stay at DateTime.MinValue here, which ToArray turns into empty strings.
        /// </summary>
        public Appear()
        {
            id = -1;
            personGroup_id = -1;
        }
        /// <summary>
        /// Every listed column must exist in the row. Convert.ToInt32 and Convert.ToDateTime throw
        /// InvalidCastException on DBNull, so a NULL id, count, personGroup_id, percent or date
        /// column, such as an unset timeCheckout, makes construction fail. NULL text columns become
        /// empty strings through DBNull.ToString().
        /// </summary>
        public Appear(System.Data.DataRow row)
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
        /// An id of -1 runs the INSERT, any other id runs the UPDATE keyed on id. The object's id
        /// is then set from the new row, so saving it again updates that row.
        /// </summary>
        public void Save()
        {
            // check update or insert

            var cmd = id == -1 ?
                         new System.Data.SQLite.SQLiteCommand(@"
                INSERT INTO Appear(
                    CCCD, CMND, cardType, fullName, fullName_ascii, birthday, gender, address, issueDate,
                    count, state, phone, personGroup_id, personGroup, timeCheckin, timeCheckout, imageWebcam,
                    imageFront, imageBack, percent, note
                )
                VALUES(
                    @CCCD, @CMND, @cardType, @fullName, @fullName_ascii, @birthday, @gender, @address, @issueDate,
                    @count, @state, @phone, @personGroup_id, @personGroup, @timeCheckin, @timeCheckout, @imageWebcam,
                    @imageFront, @imageBack, @percent, @note
                )", WelsaTro.TGMTsqlite.GetInstance().GetConnection())
                :
                new System.Data.SQLite.SQLiteCommand(@"UPDATE Appear SET
                        CCCD=@CCCD, CMND=@CMND, cardType=@cardType, fullName=@fullName, fullName_ascii=@fullName_ascii,
                        birthday=@birthday, gender=@gender, address=@address, issueDate=@issueDate,
                        count=@count, state=@state, phone=@phone,
                        personGroup_id=@personGroup_id, personGroup=@personGroup,
                        timeCheckin=@timeCheckin, timeCheckout=@timeCheckout,imageWebcam=@imageWebcam,
                        imageFront=@imageFront, imageBack=@imageBack,percent=@percent, note=@note
                    WHERE id=@id", WelsaTro.TGMTsqlite.GetInstance().GetConnection());

            // @id is bound for both statements, but only the UPDATE text refers to it.
            cmd.Parameters.AddWithValue("@id",  id);
            cmd.Parameters.AddWithValue("@CCCD", CCCD);
            cmd.Parameters.AddWithValue("@CMND", CMND);
            cmd.Parameters.AddWithValue("@cardType", cardType);
            cmd.Parameters.AddWithValue("@fullName", fullName);
            cmd.Parameters.AddWithValue("@fullName_ascii", fullName_ascii);
            cmd.Parameters.AddWithValue("@birthday", birthday);
            cmd.Parameters.AddWithValue("@gender", gender);
            cmd.Parameters.AddWithValue("@address", address);
            cmd.Parameters.AddWithValue("@issueDate", issueDate);
            cmd.Parameters.AddWithValue("@count", count);
            cmd.Parameters.AddWithValue("@state", state);
            cmd.Parameters.AddWithValue("@phone", phone);

            cmd.Parameters.AddWithValue("@personGroup_id", personGroup_id);
            cmd.Parameters.AddWithValue("@personGroup", personGroup);

            cmd.Parameters.AddWithValue("@timeCheckin", timeCheckin);
            cmd.Parameters.AddWithValue("@timeCheckout", timeCheckout);
            cmd.Parameters.AddWithValue("@imageWebcam", imageWebcam);

            cmd.Parameters.AddWithValue("@imageFront", imageFront);
            cmd.Parameters.AddWithValue("@imageBack", imageBack);
            cmd.Parameters.AddWithValue("@percent", percent);

            cmd.Parameters.AddWithValue("@note", note);

            // The command is disposed once it has run. A failed execute throws out of Save before
            // id is touched.
            using (cmd)
                cmd.ExecuteNonQuery();
            // LastInsertRowId is a long. The explicit cast keeps only the low 32 bits if a rowid
            // ever exceeds int.MaxValue.
            if (id == -1)
                id = (int)WelsaTro.TGMTsqlite.GetInstance().GetConnection().LastInsertRowId;
        }
        /// <summary>
        /// This is a soft delete. The row stays, but isDeleted becomes the text 'true', which the
        /// isDeleted='false' filter in AppearMgr.GetAppears excludes. The return value is whatever
        /// TGMTsqlite's ExecuteNonQuery reports.
        /// </summary>
        public int Delete()
        {
            string sql = string.Format(@"UPDATE Appear set isDeleted='true' where id='{0}'", id);
            return WelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        /// <summary>
        /// Builds a fixed-order row that mixes this record's fields with identity details from the
        /// matching Person. When no Person is found, each person?. entry is null. That includes
        /// expiredDate: a null compared with DateTime.MinValue is false, so the null-conditional
        /// ToString gives null rather than an empty string. timeCheckout, the image paths and
        /// percent are left out.
        /// </summary>
        public string[] ToArray()
        {
            // Searches by CCCD first and falls back to CMND. Both searches match substrings, so
            // the first partially matching Person is used.
            var person = PersonMgr.FindPerson(CCCD, CMND);
            return new List<string>{
                id.ToString(),
                CCCD,
                CMND,
                fullName,
                birthday==DateTime.MinValue?"":birthday.ToString(Dates.yyyyMMdd),
                gender,
                address,
                issueDate==DateTime.MinValue?"":issueDate.ToString(Dates.yyyyMMdd),
                person?.nation,
                person?.nationality,
                person?.religion,
                person?.character,
                (person?.expiredDate)==DateTime.MinValue?"":person?.expiredDate.ToString(Dates.yyyyMMdd),
                person?.hometown,
                person?.fatherName,
                person?.motherName,
                person?.partner,
                count.ToString(),
                state,
                personGroup,
                phone,
                timeCheckin==DateTime.MinValue?"":timeCheckin.ToString("dd/MM/yyyy HH:mm"),
                note

            }.ToArray();
        }
    }
}
