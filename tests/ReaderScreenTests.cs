/*
 * Drives the card-reader form with cards and camera frames supplied as files in this test's
 * folders. The constructor points CARD_DIR and WEBCAM_DIR there and sets up the detectors before
 * any form opens. Open waits for the reader to report its serial number, and ReadCard then drops a
 * card file and waits for its CCCD to appear. Camera frames are PNGs in one subfolder per camera,
 * and the test picks a camera with the program's index fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SmartCitizenUI;
using SmartCitizenUI.SQL;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace Tests
{
    /// <summary>
    /// SmartCitizenUI's reader screen, driven through the stand-ins' card and webcam folders.
    /// </summary>
    public class ReaderScreenTests : IDisposable
    {
        readonly TestDb m_db = new TestDb();
        readonly FormReader m_form;
        string CardDir => Path.Combine(m_db.Dir, "card");
        /// <summary>
        /// Each subfolder is one camera; the first folder added is index 0, as the QR test shows.
        /// </summary>
        string WebcamDir => Path.Combine(m_db.Dir, "webcam");

        public ReaderScreenTests()
        {
            WelsaTro.TGMTregistry.GetInstance().Init("IDChipReaderTests");
            Environment.SetEnvironmentVariable("CARD_DIR", CardDir);
            Environment.SetEnvironmentVariable("WEBCAM_DIR", WebcamDir);
            Program.meshDetector = new SmartCitizen.MeshDetector("./models");
            Program.faceVerifier = new FacialSDK.FaceVerifier();
            Program.qrScanner = new TGMT.QrScanner();
            // -1 means no camera chosen, which the webcam test relies on for its first message.
            Program.wcFaceIdx = Program.wcQRIdx = -1;
        }

        FormReader Open()
        {
            var form = new FormReader();
            form.Show();
            // The form is ready once the status label shows the reader's serial number; only then
            // is a card read.
            Assert.True(Ui.Pump(() => Ui.Find<Label>(form, "lbReaderStatus").Text == RAR.IdCard.Sdk.Reader.HN212.VnHn212Reader.SerialNumber));
            return form;
        }

        FormReader ReadCard(string cccd, string name = "Nguyễn Văn An")
        {
            FormReader form = Open();
            // The card is written only after the form is listening, and the pump waits for its
            // CCCD to reach the text box.
            Cards.Insert(CardDir, cccd, name);
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == cccd));
            return form;
        }

        void AddCamera(string name, Bitmap image)
        {
            Directory.CreateDirectory(Path.Combine(WebcamDir, name));
            image.Save(Path.Combine(WebcamDir, name, "1.png"));
        }

        static Bitmap Qr(string text)
        {
            // UTF-8 keeps the Vietnamese names intact in the code.
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 300, Height = 300, CharacterSet = "UTF-8" } };
            return writer.Write(text);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Close();
            m_db.Dispose();
        }

        [Fact]
        public void ReadCardIsSavedAsPersonAndVisit()
        {
            var form = ReadCard("001099012345");
            Assert.Equal(Util.CalcAge(new DateTime(1990, 2, 1)), Ui.Find<Label>(form, "lbl_age").Text);
            // The card expires on 1 February 2030, and the label shows the whole days left from
            // now.
            Assert.Equal((new DateTime(2030, 2, 1) - DateTime.Now).Days.ToString(), Ui.Find<Label>(form, "lbl_remainExpiredDays").Text);

            Ui.Click(form, "btn_save");

            // One save gives one visit, one person with count 1 and an unaccented name in mixed
            // case, an avatar under images\ and one result tile; the form is then cleared.
            Assert.Equal(1, AppearMgr.CountTotalAppear());
            Person person = PersonMgr.GetPerson("001099012345");
            Assert.Equal(new object[] { "Nguyễn Văn An", "Nguyen Van An", 1, new DateTime(1990, 2, 1) }, new object[] { person.fullName, person.fullName_ascii, person.count, person.birthday });
            Assert.True(File.Exists(@"images\001099012345\avatar.jpg"));
            Assert.Single(Ui.Find<FlowLayoutPanel>(form, "panelResult").Controls);
            Assert.Equal("", Ui.Find<TextBox>(form, "txt_cccd").Text);
        }

        [Fact]
        public void KnownPersonBringsBackPhoneAndWarningGroup()
        {
            new PersonGroup { name = "Cấm vào", warning = true }.Save();
            var group = PersonGroupMgr.FindPersonGroup("Cấm vào");
            // A group marked as a warning, so reading this person's card must show the warning
            // panel and bring back the stored phone.
            new Person { CCCD = "001099012345", fullName = "Nguyễn Văn An", phone = "0912345678", personGroup = group.name, personGroup_id = group.id }.Save();

            var form = ReadCard("001099012345");

            Assert.Equal("0912345678", Ui.Find<TextBox>(form, "txt_phone").Text);
            Assert.Equal("Cấm vào", Ui.Find<ComboBox>(form, "cb_group").SelectedItem);
            Assert.True(Ui.Find<Panel>(form, "panel_warning").Visible);
        }

        [Fact]
        public void SaveIsRefusedWithoutCccdAndPastTheTrialLimit()
        {
            var form = Open();
            // Saving with no card read is refused for lack of a CCCD.
            Assert.Contains(Ui.AnswerDialogs(() => Ui.Click(form, "btn_save")), text => text.Contains("Bắt buộc có mã số CCCD"));
            form.Close();

            // Fills the trial quota with visits, so the next save is refused and neither a visit
            // nor the person is added.
            for (int i = 0; i < Program.MAX_TRIAL; i++)
                new Appear { CCCD = "0", timeCheckin = DateTime.Now }.Save();
            form = ReadCard("001099012345");
            Assert.Contains(Ui.AnswerDialogs(() => Ui.Click(form, "btn_save")), text => text.StartsWith("Hết hạn dùng thử"));
            Assert.Equal(Program.MAX_TRIAL, AppearMgr.CountTotalAppear());
            Assert.Null(PersonMgr.GetPerson("001099012345"));
        }

        [Fact]
        public void FaceWebcamIsComparedWithTheChipPhoto()
        {
            var form = Open();
            // With no camera chosen, starting the face webcam is refused with a message.
            Assert.Contains(Ui.AnswerDialogs(() => Ui.Click(form, "btn_startWebcamFace")), text => text.Contains("Vui lòng chọn đúng webcam"));
            form.Close();

            // A 640×480 frame with a face drawn in the given rectangle, served as camera 0.
            AddCamera("face", Cards.Face(640, 480, new Rectangle(260, 140, 120, 165)));
            Program.wcFaceIdx = 0;
            form = ReadCard("001099012345");
            Ui.Click(form, "btn_startWebcamFace");
            Assert.True(Ui.Pump(() => Ui.Find<PictureBox>(form, "picWebcamFace").Image != null));
            Ui.Click(form, "btn_stopWebcamFace");

            Label compare = Ui.Find<Label>(form, "lbl_compare");
            // After the webcam stops, the frame is compared with the chip photo and the result
            // ends in "=> Giống", shown in green.
            Assert.EndsWith("=> Giống", compare.Text);
            Assert.Equal(Color.Green, compare.ForeColor);
        }

        [Fact]
        public void QrFillsTheFormAndAnotherCardsQrIsRefused()
        {
            new Person { CCCD = "005555555555", fullName = "Lê Văn Cũ", phone = "0912345678", count = 1 }.Save();
            // QR fields are separated by "|": CCCD, a second number, name, birth date as ddMMyyyy,
            // gender, address and issue date.
            AddCamera("a", Qr("001099012345|123456789|Nguyễn Văn An|01021990|Nam|Hà Nội|05062021"));
            AddCamera("b", Qr("009999999999|987654321|Trần Thị Bình|03041985|Nữ|Huế|01012020"));
            Program.wcQRIdx = 0;
            // A known person with a phone is read and then cleared, so a later save must not carry
            // that phone or count over to the QR person.
            var form = ReadCard("005555555555", "Lê Văn Cũ");
            Ui.Click(form, "btn_clear");
            Ui.Click(form, "btn_startWebcamQR");
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == "001099012345"));
            Assert.Equal(new[] { "Nguyễn Văn An", "01021990", "05062021", "Hà Nội" }, new[] { "txt_name", "txt_DateOfBirth", "txt_IssueDate", "txt_address" }.Select(n => Ui.Find<TextBox>(form, n).Text));

            // Camera 1 shows a different CCCD, so its QR is refused as not matching and the fields
            // keep camera 0's data.
            Program.wcQRIdx = 1;
            Ui.Click(form, "btn_stopWebcamQR");
            var texts = Ui.AnswerDialogs(() =>
            {
                Ui.Click(form, "btn_startWebcamQR");
                Ui.Pump(() => false, 1500);
            });
            Assert.Contains(texts, text => text.Contains("không khớp"));
            Assert.Equal("001099012345", Ui.Find<TextBox>(form, "txt_cccd").Text);

            Ui.Click(form, "btn_stopWebcamQR");
            Ui.Click(form, "btn_save");
            Person person = PersonMgr.GetPerson("001099012345");
            // The saved dates come from the ddMMyyyy fields, the phone is empty, and the earlier
            // card's person still has count 1.
            Assert.Equal(new object[] { "Nguyễn Văn An", new DateTime(1990, 2, 1), new DateTime(2021, 6, 5), "" }, new object[] { person.fullName, person.birthday, person.issueDate, person.phone });
            Assert.Equal(1, PersonMgr.GetPerson("005555555555").count);

            Ui.Pump(() => false, 3000);  // Save skips a second save within 3 s
            Program.wcQRIdx = 0;
            Ui.Click(form, "btn_clear");
            Ui.Click(form, "btn_startWebcamQR");
            Assert.True(Ui.Pump(() => Ui.Find<TextBox>(form, "txt_cccd").Text == "001099012345"));
            Ui.Click(form, "btn_stopWebcamQR");
            Ui.Click(form, "btn_save");
            // The same QR saved again after the wait raises the count to 2 on the one existing row
            // instead of adding a second row.
            DataTable rows = WelsaTro.TGMTsqlite.GetInstance().LoadData("SELECT count FROM Person WHERE CCCD='001099012345'").Tables[0];
            Assert.Equal(2, Convert.ToInt32(Assert.Single(rows.Rows.Cast<DataRow>())["count"]));
        }
    }
}
