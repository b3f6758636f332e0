/*
 * Drives the person-management screens against a new SQLite database per test. The TestDb field
 * also makes its temp folder the working folder, so relative paths such as config.ini, images\ and
 * BaoCao land there. Stored and Visit write rows through the model's own Save methods. Forms are
 * then opened and driven through Ui: controls are found by name, buttons clicked, message boxes
 * answered on a timer, and the message loop pumped until background work is done. Assertions read
 * the results back through the managers, the registry, config.ini or the Excel files written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using SmartCitizenUI;
using SmartCitizenUI.SQL;
using WelsaTro;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SmartCitizenUI's menu screens: person list, import, export, groups, history, settings and
    /// the start-up deletion of failed candidates.
    /// </summary>
    public class MenuScreenTests : IDisposable
    {
        /// <summary>
        /// As a field initializer this runs before the constructor body, so the working folder is
        /// already the test folder when the settings below are made.
        /// </summary>
        readonly TestDb m_db = new TestDb();

        public MenuScreenTests()
        {
            // The registry helper is set up before any form reads from it;
            // HistoryIsSortedAsChosenAndExported later writes and reads appear_sort through it.
            TGMTregistry.GetInstance().Init("IDChipReaderTests");
            Environment.SetEnvironmentVariable("CARD_DIR", Path.Combine(m_db.Dir, "card"));  // no card left by another test
            // A relative folder, so with the working folder set by TestDb, person images are
            // written inside the test folder; the start-up test builds its folder paths from it.
            Program.saveDir = @"images\";
        }

        /// <summary>
        /// Forms are closed first, from a ToList snapshot because closing a form removes it from
        /// Application.OpenForms; the working folder is restored last.
        /// </summary>
        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            m_db.Dispose();
        }

        /// <summary>
        /// Saves a person with a visit count of 1 and an accent-free name, then returns the row as
        /// read back by CCCD, not the object that was saved. groupId -1 is the ungrouped value that
        /// the history filter selects with { -1 }.
        /// </summary>
        static Person Stored(string cccd, string name, int groupId = -1, string group = "")
        {
            var person = new Person { CCCD = cccd, fullName = name, fullName_ascii = TGMTutil.RemoveVNaccent(name), personGroup_id = groupId, personGroup = group, count = 1 };
            person.Save();
            return PersonMgr.GetPerson(cccd);
        }

        /// <summary>
        /// Copies the person's identity and group fields onto the visit row, so the history filters
        /// below act on the visit alone at the given check-in time.
        /// </summary>
        static void Visit(Person person, DateTime time)
        {
            new Appear { CCCD = person.CCCD, fullName = person.fullName, fullName_ascii = person.fullName_ascii, personGroup_id = person.personGroup_id, personGroup = person.personGroup, timeCheckin = time }.Save();
        }

        [Fact]
        public void PersonListSearchesAndDeletes()
        {
            Stored("001099012345", "Nguyễn Văn An");
            Stored("009999999999", "Trần Thị Bình");
            var form = new FormPerson();
            form.Show();
            var grid = Ui.Find<DataGridView>(form, "dataGridView1");
            Assert.Equal(2, grid.Rows.Count);

            // The query has neither accents nor capitals, yet it must match "Trần Thị Bình" and
            // only that row.
            Ui.Find<TextBox>(form, "txt_search").Text = "binh";
            Ui.Click(form, "btn_search");
            Assert.Equal("Trần Thị Bình", ((Person)grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).fullName);

            // Delete asks for confirmation, which is answered Yes; the grid is then empty because
            // the filtered list held only that person, and the row is gone from the database.
            Ui.AnswerDialogs(() => Ui.Click(form, "btn_delete"));
            Assert.Empty(grid.Rows);
            Assert.Null(PersonMgr.GetPerson("009999999999"));
        }

        [Fact]
        public void ExportWritesARowPerPerson()
        {
            var persons = new List<Person> { Stored("001099012345", "Nguyễn Văn An"), Stored("009999999999", "Trần Thị Bình") };
            string path = Path.Combine(m_db.Dir, "persons.xlsx");

            // With Sorts.desc the second person is written first.
            Assert.True(PersonMgr.ExportExcel(persons, path, Sorts.desc));

            ExcelWorksheet sheet = TGMTexcel.GetWorksheet(path, 0);
            Assert.Equal(3, sheet.Dimension.End.Row);
            // Row 1 is the header starting with "STT"; the numbering then counts down under desc,
            // so data rows 2 and 3 are numbered "2" and "1".
            Assert.Equal(new[] { "STT", "2", "1" }, new[] { 1, 2, 3 }.Select(r => sheet.Cells[r, 1].Text));
            // Each header names the value in its column.
            var header = Enumerable.Range(1, sheet.Dimension.End.Column).Select(c => sheet.Cells[1, c].Text).ToList();
            // Finds a column by its header text and reads it from the first data row, which is
            // persons[1] under desc.
            string Cell(string name) => sheet.Cells[2, header.IndexOf(name) + 1].Text;
            // One header per value that Person.ToArray produces.
            Assert.Equal(persons[1].ToArray(2).Length, header.Count);
            // The accent-free name comes out upper-cased ("TRAN THI BINH"), although Stored saved
            // it through RemoveVNaccent only.
            Assert.Equal(new[] { "009999999999", "Trần Thị Bình", "1", "TRAN THI BINH" }, new[] { Cell("Số CCCD"), Cell("Họ và tên"), Cell("Số lần truy cập"), Cell("Họ và tên (Không dấu, in hoa)") });
        }

        [Fact]
        public void ImportAddsNewPersonsUpdatesKnownOnesAndSkipsRowsWithoutCccd()
        {
            // The group must exist before the import so that the row naming "Kho" resolves to its
            // id.
            new PersonGroup { name = "Kho" }.Save();
            // A known CCCD with an old name, so the import has a person to update rather than add.
            Stored("001099012345", "Tên cũ");
            string path = Path.Combine(m_db.Dir, "import.xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("DS");
                // Each row is a list of column-letter and value pairs. The first row uses a
                // slashed date; the second uses the ddMMyyyy form, which must give 3 April 1985.
                // The third has no CCCD and must be skipped, which leaves 1 added and 1 updated.
                string[][] rows = {
                    new[] { "C", "Nguyễn Văn An", "D", "001099012345", "E", "Nam", "F", "1/2/1990", "N", "Kho", "Q", "" },
                    new[] { "C", "Trần Thị Bình", "D", "009999999999", "E", "Nữ", "F", "03041985", "N", "", "Q", "01012020" },
                    new[] { "C", "Không số", "D", "", "E", "Nam", "F", "01011980", "N", "", "Q", "01012020" } };
                // Steps through the pairs two at a time and writes from sheet row 3 down;
                // TGMTexcel.Col turns each letter into a column number.
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c += 2)
                        sheet.Cells[r + 3, TGMTexcel.Col(rows[r][c])].Value = rows[r][c + 1];
                package.Save();
            }
            // A file with the .xlsx extension but plain text inside, written to the working
            // folder; the import must refuse it and leave the popup open.
            File.WriteAllText("not-excel.xlsx", "text");
            var popup = new PopupImportPerson();
            List<string> refused = null, texts = null;
            bool openAfterRefusal = false, openWhileWorking = false;

            // All steps run inside the modal loop. openWhileWorking is read right after the click,
            // so the popup is still open while the import runs. The pump then waits for the popup
            // to close itself, which is why open is false at the end.
            bool open = Ui.ShowDialog(popup, () =>
            {
                Ui.Find<TGMTcontrols.BrowseFile>(popup, "txt_filePath").Text = "not-excel.xlsx";
                refused = Ui.AnswerDialogs(() => Ui.Click(popup, "btn_import"));
                openAfterRefusal = Ui.Open(popup);
                Ui.Find<TGMTcontrols.BrowseFile>(popup, "txt_filePath").Text = path;
                texts = Ui.AnswerDialogs(() =>
                {
                    Ui.Click(popup, "btn_import");
                    openWhileWorking = Ui.Open(popup);
                    Ui.Pump(() => !Ui.Open(popup));
                });
            });

            Assert.Contains("Không thể đọc file excel", refused.Single());
            Assert.True(openAfterRefusal && openWhileWorking);
            Assert.Contains("Đã import thành công 1 nhân viên mới và cập nhật 1 nhân viên", texts.Single());
            Assert.False(open);
            Person updated = PersonMgr.GetPerson("001099012345");
            // The known person's name is overwritten, its accent-free form is upper-cased, and the
            // group name "Kho" is resolved to that group's id.
            Assert.Equal(new object[] { "Nguyễn Văn An", "NGUYEN VAN AN", "Kho", PersonGroupMgr.FindPersonGroup("Kho").id }, new object[] { updated.fullName, updated.fullName_ascii, updated.personGroup, updated.personGroup_id });
            Assert.Equal(new DateTime(1985, 4, 3), PersonMgr.GetPerson("009999999999").birthday);
        }

        /// <summary>
        /// Opens the group popup as FormPersonGroup does, types the name and clicks the button;
        /// returns the messages shown and whether the popup stayed open.
        /// </summary>
        static (List<string> texts, bool open) GroupPopup(PersonGroup group, string name, string button = "btn_save")
        {
            // A null group opens the popup for a new group; an existing group is renamed or
            // deleted through it.
            var popup = new PopupPersonGroup(group);
            List<string> texts = null;
            bool open = Ui.ShowDialog(popup, () =>
            {
                Ui.Find<TextBox>(popup, "txt_name").Text = name;
                texts = Ui.AnswerDialogs(() => Ui.Click(popup, button));
            });
            return (texts, open);
        }

        [Fact]
        public void GroupsAreAddedRenamedAndOnlyEmptyOnesDeleted()
        {
            // An empty name is refused with a message, and the popup stays open for another try.
            var (texts, open) = GroupPopup(null, "");
            Assert.Contains("Vui lòng nhập tên nhóm", texts.Single());
            Assert.True(open);
            // The first "Khách" is saved and the popup closes; the same name a second time is
            // refused as a duplicate.
            Assert.False(GroupPopup(null, "Khách").open);
            (texts, open) = GroupPopup(null, "Khách");
            Assert.Contains("Đã có phân nhóm tên Khách", texts.Single());
            Assert.True(open);

            // Passing the stored group renames it instead of adding a second one.
            GroupPopup(PersonGroupMgr.FindPersonGroup("Khách"), "Khách VIP");
            PersonGroup group = PersonGroupMgr.FindPersonGroup("Khách VIP");
            Assert.NotNull(group);

            // A member in the group makes the delete below refused, and the popup stays open.
            Stored("001099012345", "An", group.id, group.name);
            (texts, open) = GroupPopup(group, group.name, "btn_delete");
            Assert.Contains(texts, text => text.Contains("Chỉ có thể xóa nhóm rỗng"));
            Assert.True(open);
            Assert.NotNull(PersonGroupMgr.FindPersonGroup("Khách VIP"));

            // Once its only member is deleted the group is empty, so the same delete now removes
            // it.
            PersonMgr.GetPerson("001099012345").Delete();
            GroupPopup(group, group.name, "btn_delete");
            Assert.Null(PersonGroupMgr.FindPersonGroup("Khách VIP"));
        }

        [Fact]
        public void HistoryFiltersByDateGroupAndSearch()
        {
            new PersonGroup { name = "Kho" }.Save();
            int kho = PersonGroupMgr.FindPersonGroup("Kho").id;
            Person an = Stored("001099012345", "Nguyễn Văn An", kho, "Kho");
            Person binh = Stored("009999999999", "Trần Thị Bình");
            Visit(an, DateTime.Now);
            Visit(binh, DateTime.Now);
            // Three days back lies outside the one-day window used below, so Bình is still listed
            // once.
            Visit(binh, DateTime.Now.AddDays(-3));

            // The window ends at DateTime.Now read at call time, which is later than the visits
            // saved above. An empty group list applies no group filter, { -1 } selects ungrouped
            // visits, and the search text is matched against both the accent-free name and part of
            // the CCCD ("99999").
            string[] Names(List<int> groups, string search) => AppearMgr.GetAppears(groups, DateTime.Now.AddDays(-1), DateTime.Now, search).Select(a => a.fullName).ToArray();
            Assert.Equal(new[] { "Nguyễn Văn An", "Trần Thị Bình" }, Names(new List<int>(), ""));
            Assert.Equal(new[] { "Trần Thị Bình" }, Names(new List<int> { -1 }, ""));
            Assert.Equal(new[] { "Nguyễn Văn An" }, Names(new List<int> { kho }, ""));
            Assert.Equal(new[] { "Nguyễn Văn An" }, Names(new List<int>(), "nguyen van"));
            Assert.Equal(new[] { "Trần Thị Bình" }, Names(new List<int>(), "99999"));
        }

        [Fact]
        public void HistoryIsSortedAsChosenAndExported()
        {
            // An checked in five minutes earlier, so ascending order puts An first.
            Visit(Stored("001099012345", "Nguyễn Văn An"), DateTime.Now.AddMinutes(-5));
            Visit(Stored("009999999999", "Trần Thị Bình"), DateTime.Now);
            // The sort is stored before the form opens, so the form starts in ascending order.
            TGMTregistry.GetInstance().SaveValue("appear_sort", Sorts.asc);
            var form = new FormAppear();
            form.Show();
            var grid = Ui.Find<DataGridView>(form, "dataGridView1");
            // The list fills in the background, so the loop is pumped until the count label reads
            // 2; column 5 holds the name.
            Assert.True(Ui.Pump(() => Ui.Find<Label>(form, "lbl_count").Text == "2"));
            Assert.Equal("Nguyễn Văn An", grid.Rows[0].Cells[5].Value);

            // Checking the radio button re-sorts at once and writes the choice back to the
            // registry.
            Ui.Find<RadioButton>(form, "rd_desc").Checked = true;
            Assert.Equal("Trần Thị Bình", grid.Rows[0].Cells[5].Value);
            Assert.Equal(Sorts.desc, TGMTregistry.GetInstance().ReadString("appear_sort", ""));

            // Every dialog is answered No, and a three-second pump lets the export finish.
            var texts = Ui.AnswerDialogs(() => { Ui.Click(form, "btn_export"); Ui.Pump(() => false, 3000); }, DialogResult.No);

            Assert.StartsWith("Save thành công", texts.Single());
            // The report is named from today's date in yyyy-MM-dd form, inside BaoCao in the
            // working folder; row 2 shows that the export keeps the descending order.
            ExcelWorksheet sheet = TGMTexcel.GetWorksheet(@"BaoCao\bao_cao_ngay_" + DateTime.Now.ToString("yyyy-MM-dd") + ".xlsx", 0);
            Assert.Equal("Trần Thị Bình", sheet.Cells[2, 4].Text);

            // A failure inside the export (here a file in the way of the report folder) is reported.
            Directory.Delete("BaoCao");
            // A plain file named BaoCao now sits where the report folder should be.
            File.WriteAllText("BaoCao", "");
            texts = Ui.AnswerDialogs(() => { Ui.Click(form, "btn_export"); Ui.Pump(() => false, 3000); }, DialogResult.No);
            Assert.StartsWith("Save file thất bại", texts.Single());
        }

        [Fact]
        public void SettingsAreSavedToConfigIni()
        {
            // Seeds the section with percent=70, so a saved 85 proves the value was written rather
            // than left as it was.
            File.WriteAllText("config.ini", "[IDChipReader]\npercent=70\n");
            TGMTini.GetInstance().LoadConfig("config.ini");
            // Reads and writes that name no section use IDChipReader.
            TGMTini.GetInstance().DefaultSection = "IDChipReader";
            var form = new FormOption();
            form.Show();
            Ui.Find<TextBox>(form, "txt_imageDir").Text = "anh";
            Ui.Find<NumericUpDown>(form, "num_percent").Value = 85;
            Ui.Find<CheckBox>(form, "chk_deleteFailedPerson").Checked = true;

            Ui.Click(form, "btn_save");

            TGMTini.GetInstance().LoadConfig("config.ini");
            // "anh" is stored with a trailing backslash, and the percent is read back as a number.
            Assert.Equal(new object[] { @"anh\", 85, true }, new object[] { TGMTini.GetInstance().ReadString("imageDir", ""), TGMTini.GetInstance().ReadInt("percent", 0), TGMTini.GetInstance().ReadBool("enableDeleteFailedPerson", false) });
            // Saving also updates the value the program holds in memory, not only the file.
            Assert.Equal(85, Program.percent);
        }

        [Fact]
        public void AboutClosesOnOk()
        {
            var main = new FormMain();
            main.Show();
            var menu = Ui.Find<MenuStrip>(main, "menuStrip1");

            // The About item opens a single message box, captured as its title "Giới thiệu"
            // followed by an empty message.
            Assert.Equal(new[] { "Giới thiệu: " }, Ui.AnswerDialogs(() => menu.Items["btn_about"].PerformClick()));
            main.Close();
        }

        [Fact]
        public void StartDeletesFailedCandidatesOlderThanTheSetDays()
        {
            // Failed candidates with registration ages of 40 and 5 days, including one with an
            // empty CCCD, each with an image folder.
            foreach (var (cccd, days) in new[] { ("001", 40), ("002", 5), ("003", 40), ("", 40) })
            {
                new Person { CCCD = cccd, CMND = "9" + cccd, fullName = cccd, recruitmentResult = "Fail" }.Save();
                // dateRegister is set directly in SQL to the chosen number of days back.
                TGMTsqlite.GetInstance().ExecuteNonQuery($"UPDATE Person set dateRegister='{DateTime.Now.AddDays(-days):yyyy-MM-dd}' where CCCD='{cccd}'");
                Directory.CreateDirectory(Program.saveDir + "\\" + cccd + "\\");
            }
            // 003 was deleted from the list and came back as a new person; another is known by CMND only.
            TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE Person set isDeleted='1' where CCCD='003'");
            // A live row with CCCD 003 now exists next to the deleted one.
            new Person { CCCD = "003", fullName = "003" }.Save();
            new Person { CMND = "222222222", fullName = "CMND" }.Save();
            // Enables the clean-up at 30 days: only 001 is both failed, older than 30 days and not
            // followed by a live row.
            File.WriteAllText("config.ini", "[IDChipReader]\nenableDeleteFailedPerson=true\nnumDayDeleteFailedPerson=30\n");

            // Showing the main form runs the clean-up.
            var main = new FormMain();
            main.Show();

            Assert.Null(PersonMgr.GetPerson("001"));
            Assert.False(Directory.Exists(Program.saveDir + "\\001\\"));
            Assert.All(new[] { "002", "003", "222222222" }, id => Assert.NotNull(PersonMgr.GetPerson(id)));
            // Both the 003 folder and the empty-CCCD folder (saveDir plus two separators) must
            // survive.
            Assert.True(Directory.Exists(Program.saveDir + "\\003\\") && Directory.Exists(Program.saveDir + "\\\\"));
            main.Close();
        }
    }
}
