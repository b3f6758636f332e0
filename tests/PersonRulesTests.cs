/*
 * Tests person rules against new databases: saving a found person updates it in place, FindPerson
 * prefers CCCD, building a Person from a sparse DataRow, and the age text from Util.CalcAge.
 */
using System;
using System.Data;
using SmartCitizenUI;
using SmartCitizenUI.SQL;
using Xunit;

namespace Tests
{
    public class PersonRulesTests
    {
        [Fact]
        public void ReturningPersonIsUpdatedNotDuplicated()
        {
            using (new TestDb())
            {
                new Person { CCCD = "001099012345", fullName = "An", count = 1 }.Save();
                // The person is found and saved again, so Save must update the existing row. The
                // count becomes 2 while the table still has exactly one row.
                Person person = PersonMgr.FindPerson("001099012345", "");
                person.count++;
                person.Save();

                Assert.Equal(2, PersonMgr.GetPerson("001099012345").count);
                Assert.Equal("1", WelsaTro.TGMTsqlite.GetInstance().LoadData("select count(*) from Person").Tables[0].Rows[0][0].ToString());
            }
        }

        [Fact]
        public void FindPersonTriesCccdFirstThenCmndAndIgnoresEmptyInput()
        {
            using (new TestDb())
            {
                new Person { CCCD = "001099012345", CMND = "111111111", fullName = "An" }.Save();
                new Person { CCCD = "009999999999", CMND = "222222222", fullName = "Bình" }.Save();

                // The CCCD wins even though the CMND given belongs to Bình.
                Assert.Equal("An", PersonMgr.FindPerson("001099012345", "222222222").fullName);
                Assert.Equal("Bình", PersonMgr.FindPerson("", "222222222").fullName);
                // Two empty keys find no one instead of matching rows with empty values.
                Assert.Null(PersonMgr.FindPerson("", ""));
            }
        }

        [Fact]
        public void PersonRowLeavesMissingOptionalColumnsBlank()
        {
            var table = new DataTable();
            foreach (string column in new[] { "id", "CCCD", "CMND", "fullName", "fullName_ascii", "birthday", "gender", "address", "issueDate", "count", "personGroup_id", "personGroup", "phone" })
                table.Columns.Add(column);
            // The values arrive as strings with DBNull for the group id and phone; nation and
            // expiredDate have no column at all.
            table.Rows.Add("7", "001099012345", "", "An", "An", "1990-02-01 00:00:00", "Nam", "Hà Nội", "2021-06-05 00:00:00", "3", DBNull.Value, "", DBNull.Value);

            var person = new Person(table.Rows[0]);

            // "7" and "3" are parsed to numbers, a null group id becomes -1, missing text becomes
            // "" and a missing date becomes DateTime.MinValue.
            Assert.Equal(new object[] { 7, 3, -1, "", "", DateTime.MinValue }, new object[] { person.id, person.count, person.personGroup_id, person.phone, person.nation, person.expiredDate });
        }

        [Fact]
        public void CalcAgeCountsWholeYearsAndDaysSinceTheLastBirthday()
        {
            DateTime today = DateTime.Now.Date;
            Assert.Equal("20 năm 0 ngày", Util.CalcAge(today.AddYears(-20)));
            Assert.Equal("20 năm 3 ngày", Util.CalcAge(today.AddYears(-20).AddDays(-3)));
            // A birthday one day short of twenty years ago still counts as 19 years.
            Assert.StartsWith("19 năm ", Util.CalcAge(today.AddYears(-20).AddDays(1)));
        }
    }
}
