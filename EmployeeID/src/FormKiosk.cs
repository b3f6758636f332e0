/*
 * Runs a kiosk window that listens to a USB ID-card reader, shows the chip's face photo and
 * personal fields, and records a visit once the user has picked a service and pressed save. Reader
 * callbacks arrive through Reader_OnStatusChanged, which moves them onto the UI thread before
 * OnEvent sends each one by event name to the reader, card, read or camera handler. Inserting a
 * card starts the stopwatch and display timer. The END read step fills the fields, looks up a
 * stored person by CCCD and CMND, and enables the buttons if a service radio is already checked.
 * Save writes the avatar, creates or updates the Person, adds an Appear record and then resets the
 * form with ClearControl, which also runs on load, on card removal and on the clear button.
 */
using RAR.IdCard.Sdk.Reader;
using RAR.IdCard.Sdk.Reader.HN212;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using EmployeeID.SQL;
using SmartCitizenUI;

namespace EmployeeID
{
    
    public partial class FormKiosk : TGMTcontrols.BaseForm
    {


        /// <summary>
        /// Decoded bytes of the chip's face photo, set in OnReadCardFinish and reset to null by
        /// ClearControl.
        /// </summary>
        private byte[] _ChipFaceBts;
        /// <summary>
        /// Cached form returned by GetInstance; a new one replaces it once this one has been
        /// disposed.
        /// </summary>
        private static FormKiosk m_instance = null;

        /// <summary>
        /// Started by InitReader when the form is shown and stopped on closing; its CardData is
        /// read only after the END read step.
        /// </summary>
        private VnHn212Reader _reader = new VnHn212Reader();
        public FACE_CAPTURE_STATAUS Status { get; set; }
        public FACE_DETECT_TYPES FaceType { get; set; }
        public byte[] FaceImage { get; set; }
        /// <summary>
        /// Display timer, separate from the designer's timer1. Its 5 ms interval and Tick handler
        /// are set in FormKiosk_Shown, and each tick copies the stopwatch time into lbTime.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Measures the time from card insertion, when auto-read is on, to the end of the read.
        /// </summary>
        System.Diagnostics.Stopwatch m_stopWatch = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Result of the last lookup. It is replaced by DisplayExistPerson after each read that has
        /// DG13 data, and when it is not null Save updates this object instead of creating a new
        /// Person.
        /// </summary>
        private Person m_existPerson;

        /// <summary>
        /// Starts at MinValue so the first Save always passes the three-second repeat guard.
        /// </summary>
        DateTime m_lastSaveTime = DateTime.MinValue;


        /// <summary>
        /// Number of successful saves during this form's life, shown in the success popup.
        /// </summary>
        private int m_count = 0;

        private byte[] _CamFaceBts;
        private List<PersonGroup> m_personGroups = new List<PersonGroup>();

        private int m_percent;

        /// <summary>
        /// Loaded from AppearMgr when the form is shown, incremented on each save and compared with
        /// the trial limit in Save.
        /// </summary>
        private int m_totalAppear;

        public FormKiosk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the designer's placeholder texts so the form opens with empty fields and both
        /// buttons disabled.
        /// </summary>
        private void FormKiosk_Load(object sender, EventArgs e)
        {
            ClearControl();
        }

        private void FormKiosk_Shown(object sender, EventArgs e)
        {
           
            // The stored visit count is loaded before the reader starts so Save's trial check has
            // a value, and InitReader runs last so reader events only arrive once the form and its
            // controls exist.
            m_totalAppear = AppearMgr.CountTotalAppear();
            _timer.Tick += _timer_Tick;
            _timer.Interval = 5;
            InitReader();
        }

        private void FormKiosk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the reader's monitoring first, then its face capture through StopWebcam.
            _reader.StopMonitor();
            StopWebcam();
        }

        /// <summary>
        /// Get instance of form
        /// </summary>
        /// <returns></returns>
        public static FormKiosk GetInstance()
        {
            // The form is created on first request and the same instance is returned until it is
            // closed. This is meant for calls from the UI thread.
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormKiosk();
            }

            return m_instance;
        }


        /// <summary>
        /// Picking a service enables save and clear only when the card label reads "Có thẻ", the
        /// text ProcessCardEvent sets for a present card. OnReadCardFinish applies the reverse
        /// check, so the user can choose the service before or after the read. Unchecking does
        /// nothing here.
        /// </summary>
        private void radio1_CheckedChanged(object sender, EventArgs e)
        {
            if (radio1.Checked)
            {
                if (lbl_cardStatus.Text == "Có thẻ")
                {
                    btn_save.Enabled = btn_clear.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as radio1_CheckedChanged, for the second service.
        /// </summary>
        private void radio2_CheckedChanged(object sender, EventArgs e)
        {
            if (radio2.Checked)
            {
                if (lbl_cardStatus.Text == "Có thẻ")
                {
                    btn_save.Enabled = btn_clear.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as radio1_CheckedChanged, for the third service.
        /// </summary>
        private void radio3_CheckedChanged(object sender, EventArgs e)
        {
            if (radio3.Checked)
            {
                if (lbl_cardStatus.Text == "Có thẻ")
                {
                    btn_save.Enabled = btn_clear.Enabled = true;
                }
            }
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            
            // The ss\.ff format shows only the seconds part of the elapsed time plus hundredths.
            // For example, 1.234 s shows as "01.23 s", and 61.5 s wraps to "01.50 s".
            lbTime.Text = m_stopWatch.Elapsed.ToString(@"ss\.ff") + " s";
        }

        /// <summary>
        /// Resets every display field and disables both buttons. Called on load, on card removal,
        /// after a save and by the clear button.
        /// </summary>
        private void ClearControl()
        {
            _timer.Stop();
            m_stopWatch.Stop();
            lbTime.Text = "00.00 s";
            // Unchecking the radios raises their CheckedChanged handlers, but those act only when
            // a radio becomes checked.
            radio1.Checked = radio2.Checked = radio3.Checked = false;
            txt_number.Text = "";
            txt_cccd.Text = "";
            txt_cmnd.Text = "";
            txt_DateOfBirth.Text = "";
            lbl_age.Text = "";
            txt_IssueDate.Text = "";
            txt_name.Text = "";
            // The gender radios stay hidden until a read shows the matching one.
            rd_male.Visible = rd_female.Visible = false;
            rd_male.Checked = rd_female.Checked = false;
            txt_ExpiredDate.Text = "";
            lbl_remainExpiredDays.Text = "";
            txt_phone.Text = "";
            picAvatar.Image = null;
            _ChipFaceBts = null;
            m_percent = 0;
            btn_save.Enabled = false;
            btn_clear.Enabled = false;
        }

        #region Card reader event methods

        /// <summary>
        /// Runs on the UI thread. Each `as` cast yields null when the arguments don't match the
        /// event name, and every handler returns early on null. Event names not listed here are
        /// ignored.
        /// </summary>
        private void OnEvent(object sender, StatusEventArgs e)
        {
            switch (e.EventName)
            {
                case EVENT_NAMES.CARD_READER: //Thay đổi trạng thái thiết bị
                    ProcessReaderEvent(e as StatusEventReaderArgs);
                    break;
                case EVENT_NAMES.CARD_IN_PLATFORM: //Thay đổi trạng thái gắn thẻ trong thiết bị
                    ProcessCardEvent(e as StatusEventCardArgs);
                    break;
                case EVENT_NAMES.READ_CARD: //Sự kiện đọc dữ liệu thẻ
                    ProcessReadEvent(e as StatusEventReadArgs);
                    break;
                case EVENT_NAMES.SCAN_CODE_EVENTS: //Sự kiện thực hiện quét thẻ
                    ProcessScanEvent(e as ScanEventArgs);
                    break;
                case EVENT_NAMES.CAMERA: //Lỗi camera
                    ProcessCameraEvent(e as StatusEventCameraArgs);
                    break;
            }
        }

        /// <summary>
        /// The handler is attached before StartMonitor so that events raised as soon as monitoring
        /// begins are not lost.
        /// </summary>
        private void InitReader()
        {
            //Đăng ký sự kiện nhận sự kiện từ USB Reader
            _reader.OnStatusChanged += Reader_OnStatusChanged;

            //Thiết lập tham số đầu vào
            VnHn212Config config = new VnHn212Config();
            // These settings are passed once to StartMonitor. AutoReadWhenPresent, which
            // ProcessCardEvent checks, is not set here and is read back from _reader.ReaderConfig.
            config.DoVerifySOD = false;
            config.CheckAACAAuthen = false;
            config.AutoCaptureFaceMinimumMs = 200;
            config.ReadCardRetryCount = 2;
            config.ProcessSequence = HN212ProSeq.FRAUD_QUALITY_MATCH;
            config.OcrMode = HN212OcrMode.DISABLE;
            config.HidLibUsed = HN212HidLibrary.NULL;
            config.CaptureFaceUseFirstCamAvaiable = true;
            config.internalDecodeQrcodeType = InternalDecodeQrcodeType.AUTO;
            config.EnableFingerPrint = false;

            //Bắt đầu lắng nghe thiết bị đầu đọc
            _reader.StartMonitor(config);
        }

        private void WriteLog(string log)
        {
        }

        private void ProcessReaderEvent(StatusEventReaderArgs ev)
        {
           
            if (ev == null)
            {
                return;
            }

            WriteLog($"----> [{DateTime.Now.ToString("HH:mm:ss")}] Device {ev.ReaderSerialNumber} change stated from: {ev.LastState} to: {ev.NewState}.");
            // An online reader shows its serial number in blue, or an empty text if the serial is
            // null. Any other state shows "Không có" in red.
            lbReaderStatus.Text = ev.NewState == READER_STATUS.ONLINE ? ev.ReaderSerialNumber ?? "" : "Không có";
            if (ev.NewState == READER_STATUS.ONLINE)
            {
                lbReaderStatus.ForeColor = Color.Blue;
                
            }
            else
            {
                lbReaderStatus.ForeColor = Color.Red;
            }
        }

        private void ProcessCameraEvent(StatusEventCameraArgs ev)
        {
            if (ev == null)
            {
                return;
            }

            WriteLog($"----> [{DateTime.Now.ToString("HH:mm:ss")}] {ev.Message}.");
        }

        private void ProcessCardEvent(StatusEventCardArgs ev)
        {
            if (ev == null)
            {
                return;
            }

            WriteLog($"----> [{DateTime.Now.ToString("HH:mm:ss")}] Card in Device {ev.ReaderSerialNumber} change stated from: {ev.LastState} to: {ev.NewState}.");
            // Every state except REMOVED shows "Có thẻ" in green, and the radio handlers test for
            // exactly this text.
            lbl_cardStatus.Text = ev.NewState == CARD_STATUS.REMOVED ? "Không có" : "Có thẻ";
            lbl_cardStatus.ForeColor = ev.NewState == CARD_STATUS.REMOVED ? Color.Red : Color.Green;
            if (ev.NewState == CARD_STATUS.INSERTED)
            {
                if (_reader.ReaderConfig.AutoReadWhenPresent)
                {
                    // The stopwatch and display timer start only when the reader reads the card by
                    // itself on insertion.
                    m_stopWatch.Restart();
                    _timer.Start();
                }
            }

            if (ev.NewState == CARD_STATUS.REMOVED)
            {
                // Removing the card wipes the form, including data that has not been saved yet.
                ClearControl();
            }
        }


        private void OnScancardEvent(StatusEventReadArgs ev)
        {

        }

        /// <summary>
        /// Đọc thẻ xong
        /// </summary>
        /// <param name="ev"></param>
        private void OnReadCardFinish(StatusEventReadArgs ev)
        {
            //Thông báo ngừng bộ đếm thời gian
            m_stopWatch.Stop();
            _timer.Stop();

            // On a failed read the error is shown and the fields keep whatever they held before.
            if (ev.Status != READ_CARD_STATUS.READ_STATUS_SUCCESS)
            {
                //Có lỗi xảy ra
                MessageBox.Show("Có lỗi xảy ra: " + ev.Message, "Thông báo lỗi", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }


            if (_reader.CardData.Dg2File != null && !string.IsNullOrEmpty(_reader.CardData.Dg2File.FaceImage))
            {
                string faceBase64 = _reader.CardData.Dg2File.FaceImage;
                // The photo string is split at its first comma, for example "prefix,payload", and
                // only the payload after it is decoded. With no comma, IndexOf gives -1, the start
                // becomes 0 and the whole string is decoded.
                int imageDataPos = faceBase64.IndexOf(',') + 1;
                string imageDataTrimed = faceBase64.Substring(imageDataPos, faceBase64.Length - imageDataPos);
                _ChipFaceBts = Convert.FromBase64String(imageDataTrimed);

                // The MemoryStream is left open, which Image.FromStream needs for as long as the
                // image is in use.
                picAvatar.Image = Image.FromStream(new MemoryStream(_ChipFaceBts));
            }

            // Without DG13 data the text fields stay empty and the buttons stay disabled, though
            // the photo may still be shown.
            if (_reader.CardData.Dg13File == null)
            {
                return;
            }


            txt_cccd.Text = _reader.CardData.Dg13File.DocumentNumber;
            txt_cmnd.Text = _reader.CardData.Dg13File.PreviousNumber;
            txt_DateOfBirth.Text = _reader.CardData.Dg13File.DateOfBirth;
            txt_IssueDate.Text = _reader.CardData.Dg13File.IssueDate;
            txt_name.Text = _reader.CardData.Dg13File.Name;

            // Any value other than "Nam", including an empty one, is shown as female.
            if (_reader.CardData.Dg13File.Sex == "Nam")
            {
                rd_male.Checked = true;
                rd_male.Visible = true;
                rd_female.Visible = false;
                
            }
            else
            {
                rd_female.Checked = true;
                rd_female.Visible = true;
                rd_male.Visible = false;
            }

            txt_ExpiredDate.Text = _reader.CardData.Dg13File.ExpiredDate;

            // The lookup uses the card's raw numbers. When a stored person is found, it fills the
            // phone field and shows the id padded to four digits, so id 7 becomes "0007".
            DisplayExistPerson(txt_cccd.Text, txt_cmnd.Text);

            {
                if (txt_DateOfBirth.Text != "")
                {
                    // The date is parsed with the Dates.ddMMyyyy pattern and rewritten in that
                    // same pattern. If parsing fails, the card's raw text stays and the age label
                    // keeps its earlier text.
                    if (DateTime.TryParseExact(txt_DateOfBirth.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out DateTime result))
                    {
                        
                        lbl_age.Text = Util.CalcAge(result);
                        txt_DateOfBirth.Text = result.ToString(Dates.ddMMyyyy);
                    }
                }

                if (txt_IssueDate.Text != "")
                {
                    if (DateTime.TryParseExact(txt_IssueDate.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out DateTime result))
                    {
                        txt_IssueDate.Text = result.ToString(Dates.ddMMyyyy);
                    }
                }

                if (txt_ExpiredDate.Text != "")
                {
                    if (DateTime.TryParseExact(txt_ExpiredDate.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                            System.Globalization.DateTimeStyles.None, out DateTime result))
                    {
                        txt_ExpiredDate.Text = result.ToString(Dates.ddMMyyyy);
                        // TimeSpan.Days drops the fraction of a day. For example, an expiry 10
                        // days away at midnight, read at 14:00, gives 9.4 days and shows 9. Past
                        // dates give zero or negative values, and anything under 30 is shown in
                        // red.
                        int days = (result - DateTime.Now).Days;
                        lbl_remainExpiredDays.Text = days.ToString();
                        lbl_remainExpiredDays.ForeColor = days < 30 ? Color.Red : Color.FromArgb(21, 66, 139);
                    }
                }

                WriteLog($"Verify SOD: {_reader.CardData.VerifySOD}");
                WriteLog($"Chip Authen: {_reader.CardData.AaCaAuthen}");
                // This mirrors the radio handlers: save and clear are enabled only once a service
                // is also chosen.
                if (radio1.Checked || radio2.Checked || radio3.Checked)
                {
                    btn_save.Enabled = btn_clear.Enabled = true;
                }
            }
        }

        private void ProcessReadEvent(StatusEventReadArgs ev)
        {
            try
            {
                if (ev == null)
                {
                    return;
                }

                WriteLog($"----> [{DateTime.Now.ToString("HH:mm:ss")}] Device {ev.ReaderSerialNumber} do step: {ev.Step}; status: {ev.Status}; message={ev.Message}.");
                // Only the PARSE_COMPLETE and END steps are acted on. Exceptions from them, such
                // as a bad image decode, are shown in a message box instead of escaping into the
                // reader's callback.
                switch (ev.Step)
                {
                    case READ_CARD_STEPS.PARSE_COMPLETE:
                        OnScancardEvent(ev);
                        break;
                    case READ_CARD_STEPS.END:
                        OnReadCardFinish(ev);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Có lỗi xảy ra");
            }

            
        }

        private void Save()
        {
            // The checks run in order: repeat guard, trial limit, then required CCCD. For example,
            // after a save at 10:00:00, a click at 10:00:02 is ignored without any message.
            if(DateTime.Now - m_lastSaveTime < TimeSpan.FromSeconds(3))
                return;
            // Once an unlicensed install reaches MAX_TRIAL visits, nothing more is saved.
            if(!Program.isLicensed && m_totalAppear >= Program.MAX_TRIAL)
            {
                MessageBox.Show("Đã đạt số lượng lưu tối đa trong phiên bản dùng thử. Vui lòng liên hệ: 0900.000.000", "Hết hạn dùng thử", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
                
            if(txt_cccd.Text == "")
            {
                MessageBox.Show("Bắt buộc có mã số CCCD", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Image folder named after the CCCD, joined by plain concatenation, so imageDir must
            // already end with a separator. CreateDirectory does nothing if the folder exists.
            var dirName = Program.imageDir + txt_cccd.Text;
            System.IO.Directory.CreateDirectory(dirName);
            System.IO.Directory.CreateDirectory(dirName + "\\appear");

            

            // A clone of the displayed image is saved, overwriting avatar.jpg, and then disposed.
            // Nothing is written when the clone is null.
            Bitmap bmpAvatar = WelsaTro.TGMTimage.CloneBitmap(picAvatar.Image as Bitmap);
            if (bmpAvatar != null)
            {
                bmpAvatar.Save(dirName + "\\avatar.jpg", ImageFormat.Jpeg);
                bmpAvatar.Dispose();
            }

            Person person = null;
            Appear appear = new Appear();

            // A new person starts at count 0 and a stored one keeps its count, so the increment
            // further down makes a first visit 1.
            if (m_existPerson == null)
            {
                person = new Person();
                person.count = 0;
            }
            else
            {
                person = m_existPerson;
            }

            person.CCCD = txt_cccd.Text;
            
            person.CMND = txt_cmnd.Text;
            person.fullName = txt_name.Text;
            person.fullName_ascii = WelsaTro.TGMTutil.RemoveVNaccent(txt_name.Text);
            // If a date fails to parse, a stored person keeps the old value and a new person keeps
            // the default.
            if (txt_DateOfBirth.Text != "")
            {
                if (DateTime.TryParseExact(txt_DateOfBirth.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out DateTime result))
                {
                    person.birthday = result;
                }
            }

            // If neither gender radio is checked, the result is "Nữ".
            person.gender = rd_male.Checked ? "Nam" : "Nữ";

            if (txt_IssueDate.Text != "")
            {
                if (DateTime.TryParseExact(txt_IssueDate.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out DateTime result))
                {
                    person.issueDate = result;
                }
            }

            if (txt_ExpiredDate.Text != "")
            {
                if (DateTime.TryParseExact(txt_ExpiredDate.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.None, out DateTime result))
                {
                    person.expiredDate = result;
                }
            }

            // A blank phone field keeps the phone already stored for the person.
            if (txt_phone.Text != "")
            {
                person.phone = txt_phone.Text;
            }

            person.count += 1;

            appear.timeCheckin = DateTime.Now;

            // The person is saved first. The Appear then copies its fields, including address,
            // state and group values the form never edits, so each visit keeps a snapshot of the
            // stored record.
            person.Save();

            appear.CCCD = person.CCCD;
            appear.CMND = person.CMND;
            appear.fullName = person.fullName;
            appear.fullName_ascii = person.fullName_ascii;
            appear.timeCheckin = DateTime.Now;
            appear.birthday = person.birthday;
            appear.gender = person.gender;
            appear.address = person.address;
            appear.issueDate = person.issueDate;
            appear.count = person.count;
            appear.state = person.state;
            appear.phone = person.phone;
            appear.personGroup = person.personGroup;
            appear.personGroup_id = person.personGroup_id;
            appear.note = txt_note.Text;
           
            appear.Save();
            // These update only after both records are saved, so a failed save neither uses up
            // trial quota nor starts the three-second guard.
            m_totalAppear++;
            m_lastSaveTime = DateTime.Now;
            m_count += 1;
            // The popup is modal, and the form is cleared only after it closes.
            PopupSuccess popupSuccess = new PopupSuccess(m_count);
            popupSuccess.ShowDialog();

            ClearControl();
        }


        private void ProcessScanEvent(ScanEventArgs args)
        {

        }
        #endregion

        private void Reader_OnStatusChanged(object sender, StatusEventArgs e)
        {
            // Reader events come from outside the UI thread. Invoke blocks that thread until
            // OnEvent finishes, so events are handled one at a time and in order.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    OnEvent(sender, e);
                }));
                return;
            }

            OnEvent(sender, e);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Only the display is cleared. The card stays in the reader, and the fields remain empty
        /// until another read completes.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            radio1.Checked = radio2.Checked = radio3.Checked = false;
            ClearControl();
        }

        private void StopWebcam()
        {
            
            // Stops the reader's face capture. Called when the form closes.
            _reader.StopFaceCapture();

        }

        private void DisplayExistPerson(string CCCD, string CMND)
        {
            // The stored person is looked up by both numbers and kept for Save. Called from the UI
            // thread, so the Invoke runs the update directly. When no person is found, the fields
            // stay as ClearControl left them.
            m_existPerson = PersonMgr.FindPerson(CCCD, CMND);
            Invoke((Action)(() =>
            {
                if (m_existPerson == null)
                    return;
                txt_phone.Text = m_existPerson.phone;
                txt_number.Text = m_existPerson.id.ToString("D4");
            }));
        }
    }
}
