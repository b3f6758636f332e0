/*
 * Checks that a group saved to a new database appears in LoadPersonGroup's table and is gone from
 * it after Delete.
 */
using System.Data;
using System.Linq;
using SmartCitizenUI.SQL;
using Xunit;

namespace Tests
{
    public class PersonGroupTests
    {
        /// <summary>
        /// Collects the name column of every row, in the order the table returns them.
        /// </summary>
        static string[] Names() => PersonGroupMgr.LoadPersonGroup().Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();

        [Fact]
        public void SavedGroupIsListedUntilDeleted()
        {
            using (new TestDb())
            {
                new PersonGroup { name = "Khách", warning = true }.Save();
                Assert.Equal(new[] { "Khách" }, Names());

                PersonGroup stored = PersonGroupMgr.FindPersonGroup("Khách");
                stored.Delete();
                Assert.Empty(Names());
            }
        }
    }
}
