extern alias employee;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;
using Employee = employee::EmployeeID;
using EmployeeSql = employee::EmployeeID.SQL;
using EmployeeWelsaTro = employee::WelsaTro;

namespace Tests
{
    /// <summary>
    /// EmployeeID's screens on its own database and schema ('false'/'true' soft delete).
    /// </summary>
    public class EmployeeIDTests : IDisposable
    {
        /// <summary>
        /// The loader opens each test database in EmployeeID's own TGMTsqlite singleton, with an
        /// empty second argument.
        /// </summary>
        readonly TestDb m_db = new TestDb(path => EmployeeWelsaTro.TGMTsqlite.GetInstance().LoadDatabase(path, ""));
        string CardDir => Path.Combine(m_db.Dir, "card");

        public EmployeeIDTests()
        {
            EmployeeWelsaTro.TGMTregistry.GetInstance().Init("IDChipReaderTests");
            // VnHn212Reader.CardDir reads CARD_DIR again on every poll, so this value governs
            // every reader started afterwards.
            Environment.SetEnvironmentVariable("CARD_DIR", CardDir);
            Environment.SetEnvironmentVariable("WEBCAM_DIR", Path.Combine(m_db.Dir, "webcam"));
        }

        public void Dispose()
        {
            // The list is copied first because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            m_db.Dispose();
        }

        /// <summary>
        /// Reads the first column of the first row, so the query must return one scalar row; a
        /// result with no rows throws.
        /// </summary>
        static int Count(string query) => int.Parse(EmployeeWelsaTro.TGMTsqlite.GetInstance().LoadData(query).Tables[0].Rows[0][0].ToString());

        Form Read(Form form, string cccd = "001099012345")
        {
            form.Show();
            Cards.Insert(CardDir, cccd, "Nguyễn Văn An");
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == cccd));
            return form;
        }

        [Fact]
        public void ReaderComparesTheFaceAndSavesTheVisit()
        {
            Directory.CreateDirectory(Path.Combine(m_db.Dir, "webcam", "face"));
            // The webcam frame is 640x480 with the face oval at (260,140). The card photo is
            // 160x200 with its oval at (40,40), so the two differ in size and position.
            Cards.Face(640, 480, new Rectangle(260, 140, 120, 165)).Save(Path.Combine(m_db.Dir, "webcam", "face", "1.png"));
            Employee.Program.wcFaceIdx = 0;
            Form form = Read(new Employee.FormReader());

            Ui.Click(form, "btn_startWebcamFace");
            Assert.True(Ui.Pump(() => Ui.Find<PictureBox>(form, "picWebcamFace").Image != null));
            Ui.Click(form, "btn_stopWebcamFace");
            Assert.EndsWith("=> Giống", Ui.Find<Label>(form, "lbl_compare").Text);
            Ui.Click(form, "btn_save");

            // One Save must create the person with count 1 and the card's expiry "01022030" stored
            // as 2030-02-01. It must also add a visit whose percent is at least 70.
            Assert.Equal(1, Count("select count(*) from Person where CCCD='001099012345' and count=1 and expiredDate like '2030-02-01%'"));
            Assert.Equal(1, Count("select count(*) from Appear where CCCD='001099012345' and percent>=70"));
            Assert.Single(Ui.Find<FlowLayoutPanel>(form, "panelResult").Controls);
        }

        void Swap(Form form, string removed, string inserted)
        {
            File.Delete(Path.Combine(CardDir, removed + ".json"));
            Cards.Insert(CardDir, inserted, "Nguyễn Văn An");
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == inserted));
        }

        /// <summary>
        /// The group id defaults to -1, which means no group.
        /// </summary>
        static void Known(int groupId = -1) => new employee::SmartCitizenUI.Person { CCCD = "005555555555", fullName = "Lê Văn Cũ", phone = "0912345678", personGroup_id = groupId }.Save();

        [Fact]
        public void ReaderShowsAKnownPersonsGroupAndStartsTheNextCardWithoutIt()
        {
            new EmployeeSql.PersonGroup { name = "Kho" }.Save();
            Known(EmployeeSql.PersonGroupMgr.FindPersonGroup("Kho").id);
            Form form = Read(new Employee.FormReader(), "005555555555");
            Assert.Equal(new object[] { "0912345678", "Kho" }, new object[] { Ui.Find<TextBox>(form, "txt_phone").Text, Ui.Find<ComboBox>(form, "cb_group").SelectedItem });

            Swap(form, "005555555555", "001099012345");
            Ui.Click(form, "btn_save");

            var person = EmployeeSql.PersonMgr.GetPerson("001099012345");
            // After a known card is swapped for a new one, the saved person has no phone and group
            // -1, so the previous card's fields are not carried over.
            Assert.Equal(new object[] { "", -1 }, new object[] { person.phone, person.personGroup_id });

            // A card whose photo does not decode is reported, not dropped.
            File.Delete(Path.Combine(CardDir, "001099012345.json"));
            var texts = Ui.AnswerDialogs(() =>
            {
                File.WriteAllText(Path.Combine(CardDir, "bad.json"), "{\"DocumentNumber\":\"009999999999\",\"FaceImage\":\"not base64\"}");
                Ui.Pump(() => false, 1500);
            }, DialogResult.OK);
            Assert.Contains(texts, text => text.StartsWith("Có lỗi xảy ra"));
        }

        [Fact]
        public void KioskSavesOnceAVisitTypeIsPickedAndClearsOnCardRemoval()
        {
            Known();
            Form form = Read(new Employee.FormKiosk(), "005555555555");
            Assert.Equal("0912345678", Ui.Find<TextBox>(form, "txt_phone").Text);
            Swap(form, "005555555555", "001099012345");
            Button save = Ui.Find<Button>(form, "btn_save");
            // Save stays disabled until a visit type is picked.
            Assert.False(save.Enabled);

            Ui.Find<RadioButton>(form, "radio2").Checked = true;
            Assert.True(save.Enabled);
            var dialogs = Ui.AnswerDialogs(() => save.PerformClick(), DialogResult.OK);

            Assert.StartsWith("Thông báo", dialogs.Single());
            Assert.Equal(1, Count("select count(*) from Appear where CCCD='001099012345'"));
            // The phone shown for the earlier known card is not saved with the new one.
            Assert.Equal("", EmployeeSql.PersonMgr.GetPerson("001099012345").phone);
            File.Delete(Path.Combine(CardDir, "001099012345.json"));
            // Removing the card must clear the number and uncheck the visit type.
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == "" && !Ui.Find<RadioButton>(form, "radio2").Checked));
        }

        [Fact]
        public void VisitsSavedOnTheReaderCountAgainstTheKiosksTrialLimit()
        {
            // Seeds MAX_TRIAL minus one visits, so the single reader save reaches the limit. If
            // MAX_TRIAL were 10, the 9 seeded visits plus 1 from the reader make 10, and the final
            // count of exactly 10 proves the kiosk saved nothing.
            for (int i = 1; i < Employee.Program.MAX_TRIAL; i++)
                new EmployeeSql.Appear { CCCD = "0", timeCheckin = DateTime.Now }.Save();
            var main = new Employee.FormMain();
            main.Show();
            ToolStripItemCollection menu = main.MainMenuStrip.Items; // Đọc thẻ, Kiosk, Import nhân viên
            menu[1].PerformClick();
            // The kiosk is opened first, then the reader.
            menu[0].PerformClick();
            Ui.Click(Read(Employee.FormReader.GetInstance()), "btn_save");
            // Deleting the file lets the next Read insert the card again. Had the file stayed,
            // Insert would only overwrite it, and no new insertion would be raised.
            File.Delete(Path.Combine(CardDir, "001099012345.json"));

            menu[1].PerformClick();
            Form kiosk = Read(Employee.FormKiosk.GetInstance());
            Ui.Find<RadioButton>(kiosk, "radio2").Checked = true;

            Assert.Contains(Ui.AnswerDialogs(() => Ui.Click(kiosk, "btn_save")), text => text.StartsWith("Hết hạn dùng thử"));
            Assert.Equal(Employee.Program.MAX_TRIAL, Count("select count(*) from Appear"));
            main.Close();
        }

        [Fact]
        public void ImportStoresNineDigitIdsAsCmndAndSkipsRowsWithoutId()
        {
            new EmployeeSql.PersonGroup { name = "Kho" }.Save();
            string path = Path.Combine(m_db.Dir, "import.xlsx"), empty = Path.Combine(m_db.Dir, "empty.xlsx");
            // A workbook with a single empty sheet, used to exercise the nothing-imported message.
            using (var package = new ExcelPackage(new FileInfo(empty)))
            {
                package.Workbook.Worksheets.Add("DS");
                package.Save();
            }
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("DS");
                // Data starts on row 2, with the name in column 4 and the id in column 5. The
                // three rows hold a 12-digit id, a 9-digit id and an empty id.
                string[][] rows = { new[] { "An", "001099012345" }, new[] { "Bình", "123456789" }, new[] { "Không số", "" } };
                for (int r = 0; r < rows.Length; r++)
                {
                    sheet.Cells[r + 2, 4].Value = rows[r][0];
                    sheet.Cells[r + 2, 5].Value = rows[r][1];
                }
                package.Save();
            }
            var popup = new Employee.PopupImportPerson();
            List<string> dialogs = null, emptyDialogs = null;

            Assert.True(Ui.ShowDialog(popup, () =>
            {
                Ui.Find<TGMTcontrols.BrowseFile>(popup, "txt_filePath").Text = empty;
                emptyDialogs = Ui.AnswerDialogs(() => { Ui.Click(popup, "btn_import"); Ui.Pump(() => false, 2000); });
                // Index 1 must be the Kho group, as the assertion on personGroup expects.
                Ui.Find<ComboBox>(popup, "cb_group").SelectedIndex = 1;
                Ui.Find<TGMTcontrols.BrowseFile>(popup, "txt_filePath").Text = path;
                // A second click while the import runs is ignored.
                dialogs = Ui.AnswerDialogs(() => { Ui.Click(popup, "btn_import"); Ui.Click(popup, "btn_import"); Ui.Pump(() => false, 2000); });
            }));

            Assert.Contains("Không import được nhân viên nào", emptyDialogs.Single());
            // Two of the three rows are imported, and the doubled click must yield only this one
            // dialog.
            Assert.Contains("Đã import thành công 2 nhân viên", dialogs.Single());
            var binh = EmployeeSql.PersonMgr.GetPerson("123456789");
            // The 9-digit id goes into CMND and leaves CCCD empty.
            Assert.Equal(new object[] { "Bình", "123456789", "", "Kho" }, new object[] { binh.fullName, binh.CMND, binh.CCCD, binh.personGroup });
        }

        [Fact]
        public void LicenseWithoutKeyFileStaysUnlicensed()
        {
            // The flag is set first, so the check has to clear it actively.
            Employee.Program.isLicensed = true;
            Employee.License.CheckLicense();
            Assert.False(Employee.Program.isLicensed);
        }

        [Fact]
        public void LookupsSkipSoftDeletedRowsAndGroupNamesIgnoreCase()
        {
            new EmployeeSql.PersonGroup { name = "Kho" }.Save();
            // The lookup finds "Kho" when given "KHO".
            Assert.NotNull(EmployeeSql.PersonGroupMgr.FindPersonGroup("KHO"));
            new employee::SmartCitizenUI.Person { CCCD = "001099012345", fullName = "An" }.Save();
            Assert.Equal("An", EmployeeSql.PersonMgr.FindPerson("001099012345", "").fullName);

            // Marks every person as deleted in place, after which both lookups must return null.
            EmployeeWelsaTro.TGMTsqlite.GetInstance().ExecuteNonQuery("UPDATE Person set isDeleted='true'");
            Assert.Null(EmployeeSql.PersonMgr.GetPerson("001099012345"));
            Assert.Null(EmployeeSql.PersonMgr.FindPerson("001099012345", ""));
        }
    }
}
