/*
 * Drives an ID-card reading station: it watches a card reader, fills read-only fields from the
 * chip, finds any stored person for that card, and saves a Person plus an Appear record with
 * images. Reader callbacks go through Reader_OnStatusChanged onto the UI thread, and OnEvent
 * passes each one to a handler chosen by its event name. Inserting a card clears the fields and
 * may start timing. The END read step fills the fields, runs DisplayExistPerson and, with auto
 * save on, Save. Face checking works on a separate path: StartWebcamFace streams frames through
 * OnWebcamFaceFrame, and stopping the webcam runs CompareFace against the chip photo.
 */
using EmployeeID.SQL;
using SmartCitizenUI;
using SmartCitizenUI.Class;
using SmartCitizenUI.UC;
using FacialSDK;
using AForge.Video;
using AForge.Video.DirectShow;
using RAR.IdCard.Sdk.Entities.HN212;
using RAR.IdCard.Sdk.Reader;
using RAR.IdCard.Sdk.Reader.HN212;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TGMT;
using WelsaTro;

namespace EmployeeID
{

    public partial class FormReader : Form
    {
        /// <summary>
        /// Created in InitReader during Load and set to null in FormClosing; every card event
        /// reaches the form through its OnStatusChanged event.
        /// </summary>
        private VnHn212Reader _reader;
        public FACE_CAPTURE_STATAUS Status
        {
            get;
            set;
        }

        /// <summary>
        /// Decoded bytes of the chip's face photo, set in OnReadCardFinish and reset to null by
        /// ClearControl.
        /// </summary>
        private byte[] _ChipFaceBts;
        public FACE_DETECT_TYPES FaceType
        {
            get;
            set;
        }
        public byte[] FaceImage
        {
            get;
            set;
        }
        /// <summary>
        /// Refreshes lbTime every 5 ms while the stopwatch runs. It starts on card insertion when
        /// the reader auto-reads, and stops when reading finishes or ClearControl runs.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Single form handed out by GetInstance; FormClosed sets it back to null so the next call
        /// builds a fresh form rather than returning a closed one.
        /// </summary>
        private static FormReader m_instance;
        /// <summary>
        /// Record found by DisplayExistPerson for the current card, or null. When set, Save updates
        /// it and keeps its running count instead of creating a new Person.
        /// </summary>
        private Person m_existPerson;
        private Stopwatch m_stopWatch = new Stopwatch();
        /// <summary>
        /// Starts at MinValue so the first Save is never held back by the three-second gap check.
        /// </summary>
        private DateTime m_lastSaveTime = DateTime.MinValue;
        /// <summary>
        /// Number of successful saves during this form's lifetime, printed on each result card.
        /// </summary>
        private int m_count = 0;
        /// <summary>
        /// Kept index-aligned with cb_group.Items: entry 0 is a placeholder with id -1, and entry i
        /// backs combo item i.
        /// </summary>
        private List<PersonGroup> m_personGroups = new List<PersonGroup>();
        private byte[] _CamFaceBts;
        /// <summary>
        /// Similarity from the last CompareFace, stored with an Appear only when a webcam image is
        /// saved; ClearControl resets it to 0.
        /// </summary>
        private int m_percent = 0;
        private VideoCaptureDevice m_webcamFace;
        private VideoCaptureDevice m_webcamQR;
        /// <summary>
        /// Appear total read from the database at load and raised by one on each save; checked
        /// against Program.MAX_TRIAL when the program is unlicensed.
        /// </summary>
        private int m_totalAppear = 0;
        private bool m_formClosed;
        private bool m_formVisible;
        /// <summary>
        /// Guards _bmpFace, which the capture thread replaces on every frame while CompareFace
        /// clones it on the UI thread.
        /// </summary>
        private readonly object _bitmapLock = new object();
        private object _locker1 = new object();
        private AtomicBool _isDetectingFace = new AtomicBool(false);
        private AtomicBool _isDetectingQR = new AtomicBool(false);
        private SolidBrush redBrush = new SolidBrush(Color.FromArgb(255, 1, 228));
        private SolidBrush blueBrush = new SolidBrush(Color.FromArgb(48, 160, 224));
        private Font myFont = new Font("Arial", 24);
        /// <summary>
        /// Latest raw face-camera frame with no rectangles drawn on it; CompareFace uses this copy,
        /// not the annotated picture on screen.
        /// </summary>
        private Bitmap _bmpFace;
        public FormReader()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restores both switches from the registry (false when no value is stored), sets the save
        /// button to the opposite of auto save, loads the Appear total and wires the timer. It
        /// clears the fields before InitReader so no reader event lands on stale data. cb_group is
        /// still empty here, so ClearControl leaves it at -1.
        /// </summary>
        private void FormReader_Load(object sender, EventArgs e)
        {
            chk_autoSave.Checked = TGMTregistry.GetInstance().ReadBool("chk_autoSave", false);
            chk_autoClear.Checked = TGMTregistry.GetInstance().ReadBool("chk_autoClear", false);
            btn_save.Enabled=!chk_autoSave.Checked;
            m_totalAppear = AppearMgr.CountTotalAppear();
            _timer.Tick += _timer_Tick;
            _timer.Interval = 5;
            ClearControl();
            InitReader();
        }

        /// <summary>
        /// Groups are filled only once the form is shown; until then cb_group has no items and
        /// m_personGroups is empty.
        /// </summary>
        private void FormReader_Shown(object sender, EventArgs e)
        {
            LoadPersonGroup();
        }
        /// <summary>
        /// Stops the reader's monitoring and captures before dropping it, then stops the face
        /// webcam so no more frames arrive for a closing form.
        /// </summary>
        private void FormReader_FormClosing(object sender, FormClosingEventArgs e)
        {
            _reader.StopMonitor();
            _reader.StopFaceCapture();
            _reader.StopFingerCapture();
            _reader = null;
            StopWebcamFace();
        }
        private void FormReader_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_instance = null;
        }

        /// <summary>
        /// Returns the cached form, creating it only when none exists or the last one has closed.
        /// </summary>
        public static FormReader GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormReader();
            }
            return m_instance;
        }

        private void FormReader_SizeChanged(object sender, EventArgs e)
        {

        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // Only seconds and hundredths are formatted: 1.5 s shows as "01.50 s" and 61.2 s as
            // "01.20 s".
            lbTime.Text = m_stopWatch.Elapsed.ToString(@"ss\.ff") + " s";
        }

        private void chk_autoSave_CheckedChanged(object sender, EventArgs e)
        {
            // Manual saving is offered only while auto save is off; the choice is stored so the
            // next Load restores it.
            btn_save.Enabled=!chk_autoSave.Checked;
            TGMTregistry.GetInstance().SaveValue("chk_autoSave", chk_autoSave.Checked);
        }

        private void chk_autoClear_CheckedChanged(object sender, EventArgs e)
        {
            TGMTregistry.GetInstance().SaveValue("chk_autoClear", chk_autoClear.Checked);
        }
        /// <summary>
        /// Returns the form to its empty state: stops timing and clears every card field, both
        /// pictures, the chip bytes and the compare result. The note text and m_existPerson are not
        /// touched; the next read's DisplayExistPerson replaces m_existPerson.
        /// </summary>
        private void ClearControl()
        {
            _timer.Stop();
            m_stopWatch.Stop();
            lbTime.Text = "00.000 s";
            txt_cccd.Text = "";
            txt_cmnd.Text = "";
            txt_DateOfBirth.Text = "";
            lbl_age.Text = "";
            txt_IssueDate.Text = "";
            txt_name.Text = "";
            rd_male.Checked = false;
            rd_female.Checked = false;
            txt_Nationality.Text = "";
            txt_Nation.Text = "";
            txt_Religion.Text = "";
            txt_hometown.Text = "";
            txt_address.Text = "";
            txt_Character.Text = "";
            txt_ExpiredDate.Text = "";
            lbl_remainExpiredDays.Text = "";
            txt_FatherName.Text = "";
            txt_MotherName.Text = "";
            txt_partner.Text = "";
            txt_phone.Text = "";
            // Falls back to the placeholder at index 0 once groups are loaded, or to -1 before
            // that, which Save treats as no group.
            cb_group.SelectedIndex = cb_group.Items.Count > 0 ? 0 : -1;
            picAvatar.Image = null;
            picWebcamFace.Image = null;
            _ChipFaceBts = null;
            m_percent = 0;
            lbl_compare.Text = "";
        }

        /// <summary>
        /// Each handler gets the argument through an `as` cast, so an argument of the wrong type
        /// arrives as null and is ignored by that handler's null check. Event names not listed here
        /// are dropped.
        /// </summary>
        private void OnEvent(object sender, StatusEventArgs e)
        {
            switch (e.EventName)
            {
                case EVENT_NAMES.CARD_READER:
                    ProcessReaderEvent(e as StatusEventReaderArgs);
                    break;

                case EVENT_NAMES.CARD_IN_PLATFORM:
                    ProcessCardEvent(e as StatusEventCardArgs);
                    break;

                case EVENT_NAMES.READ_CARD:
                    ProcessReadEvent(e as StatusEventReadArgs);
                    break;

                case EVENT_NAMES.SCAN_CODE_EVENTS:
                    ProcessScanEvent(e as ScanEventArgs);
                    break;

                case EVENT_NAMES.CAMERA:
                    ProcessCameraEvent(e as StatusEventCameraArgs);
                    break;
            }
        }
        #region Camera Event
        #endregion
        #region Process Event

        /// <summary>
        /// Builds the reader configuration (chip reading with OCR from the chip, two read retries,
        /// SOD and AA/CA checks off, fingerprint off, first available camera for face capture) and
        /// starts monitoring, after which events begin to flow through Reader_OnStatusChanged.
        /// </summary>
        private void InitReader()
        {
            _reader = new VnHn212Reader();
            _reader.OnStatusChanged += Reader_OnStatusChanged;
            VnHn212Config config = new VnHn212Config();
            config.DoVerifySOD = false;
            config.CheckAACAAuthen = false;
            config.AutoCaptureFaceMinimumMs = 200;

            config.ReadCardRetryCount = 2;
            config.ProcessSequence = HN212ProSeq.ONLY_CAN;
            config.OcrMode = HN212OcrMode.CHIP_OCR;

            config.HidLibUsed = HN212HidLibrary.HID_API;

            config.CaptureFaceUseFirstCamAvaiable = true;
            config.internalDecodeQrcodeType = InternalDecodeQrcodeType.ZXING;

            config.EnableFingerPrint = false;

            _reader.StartMonitor(config);
        }
        private void WriteLog(String log)
        {
        }
        #endregion
        #region Process functions
        /// <summary>
        /// Shows whether a reader is connected and allows the face webcam only while one is online.
        /// </summary>
        private void ProcessReaderEvent(StatusEventReaderArgs ev)
        {
            if (ev == null)
            {
                return;
            }

            WriteLog("----> [" + DateTime.Now.ToString("HH:mm:ss") + "] Device " + ev.ReaderSerialNumber + " change stated from: " + ev.LastState + " to: " + ev.NewState + ".");

            // A null serial number shows as an empty label rather than throwing.
            lbReaderStatus.Text = ev.NewState == READER_STATUS.ONLINE ? ev.ReaderSerialNumber ?? "" : "Không có";
            if (ev.NewState == READER_STATUS.ONLINE)
            {
                lbReaderStatus.ForeColor = Color.Blue;
                btn_startWebcamFace.Enabled = true;
            }
            else
            {
                lbReaderStatus.ForeColor = Color.Red;
                btn_startWebcamFace.Enabled = false;
            }
        }
        private void ProcessCameraEvent(StatusEventCameraArgs ev)
        {
            if (ev == null)
            {
                return;
            }

            WriteLog("----> [" + DateTime.Now.ToString("HH:mm:ss") + "] " + ev.Message + ".");
        }
        /// <summary>
        /// Updates the card label for each insert or remove and resets the fields around each card.
        /// </summary>
        private void ProcessCardEvent(StatusEventCardArgs ev)
        {
            if (ev == null)
            {
                return;
            }

            WriteLog("----> [" + DateTime.Now.ToString("HH:mm:ss") + "] Card in Device " + ev.ReaderSerialNumber + " change stated from: " + ev.LastState + " to: " + ev.NewState + ".");
            lbCardStatus.Text = ev.NewState == CARD_STATUS.REMOVED ? "Không có" : "Có thẻ";
            lbCardStatus.ForeColor = ev.NewState == CARD_STATUS.REMOVED ? Color.Red : Color.Green;
            // An insertion always clears the previous card's data. Timing starts only when the
            // reader is set to read automatically, because OnReadCardFinish is what stops it.
            if (ev.NewState == CARD_STATUS.INSERTED)
            {
                ClearControl();
                if (_reader.ReaderConfig.AutoReadWhenPresent)
                {
                    m_stopWatch.Restart();
                    _timer.Start();
                }
            }
            // On removal the data is cleared only with auto clear on; otherwise it stays visible
            // until the next insertion clears it.
            if (ev.NewState == CARD_STATUS.REMOVED && chk_autoClear.Checked)
            {
                ClearControl();
            }
        }

        private void OnScancardEvent(StatusEventReadArgs ev)
        {
        }

        /// <summary>
        /// Stops timing first so the shown time covers the read alone. A failed read shows the
        /// reader's message and leaves the fields empty from the insertion clear. Otherwise it
        /// loads the chip photo and text fields, converts the expiry date, looks up the person and
        /// may auto-save. Save runs only when Dg13File is present.
        /// </summary>
        private void OnReadCardFinish(StatusEventReadArgs ev)
        {
            m_stopWatch.Stop();
            _timer.Stop();
            if(ev.Status!=READ_CARD_STATUS.READ_STATUS_SUCCESS)
            {
                MessageBox.Show("Có lỗi xảy ra: "+ev.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_reader.CardData.Dg2File != null && !string.IsNullOrEmpty(_reader.CardData.Dg2File.FaceImage))
            {
                var s = _reader.CardData.Dg2File.FaceImage;
                // Everything up to and including the first comma is dropped: for "x,AAAA" i is 2
                // and "AAAA" is decoded. With no comma IndexOf gives -1, so i is 0 and the whole
                // string is decoded.
                int i = s.IndexOf(',') + 1;
                string newstring = s.Substring(i, s.Length - i);
                _ChipFaceBts = Convert.FromBase64String(newstring);
                // The MemoryStream is left open because an image loaded with Image.FromStream
                // needs its stream for as long as the image is used.
                picAvatar.Image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(_ChipFaceBts));
            }
            if (_reader.CardData.Dg13File != null)
            {
                txt_cccd.Text = _reader.CardData.Dg13File.DocumentNumber;
                txt_cmnd.Text = _reader.CardData.Dg13File.PreviousNumber;
                txt_DateOfBirth.Text = _reader.CardData.Dg13File.DateOfBirth;
                txt_IssueDate.Text = _reader.CardData.Dg13File.IssueDate;
                txt_name.Text = _reader.CardData.Dg13File.Name;
                // Only the exact text "Nam" selects male; any other value, empty included, selects
                // female.
                if(_reader.CardData.Dg13File.Sex=="Nam")
                {
                    rd_male.Checked=true;
                }else
                {
                    rd_female.Checked=true;
                }
                txt_Nationality.Text = _reader.CardData.Dg13File.Nationality;
                txt_Nation.Text = _reader.CardData.Dg13File.Nation;
                txt_Religion.Text = _reader.CardData.Dg13File.Religion;
                txt_hometown.Text = _reader.CardData.Dg13File.Hometown;
                txt_address.Text = _reader.CardData.Dg13File.Address;
                txt_Character.Text = _reader.CardData.Dg13File.Character;
                txt_ExpiredDate.Text = _reader.CardData.Dg13File.ExpiredDate;
                txt_FatherName.Text = _reader.CardData.Dg13File.FatherName;
                txt_MotherName.Text = _reader.CardData.Dg13File.MotherName;
                txt_partner.Text = _reader.CardData.Dg13File.PartnerName;
                // The card gives the expiry as ddMMyyyy. On success the text box is rewritten in
                // the Dates.yyyyMMdd format, and Save parses it back in that format.
                if (txt_ExpiredDate.Text != "" && DateTime.TryParseExact(txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
                {
                    txt_ExpiredDate.Text = dt.ToString(Dates.yyyyMMdd);
                    // TimeSpan.Days truncates toward zero: an expiry 10 days and 5 hours away
                    // gives 10. Anything under 30, including negative values for a card already
                    // expired, turns the label red.
                    int remainDays = (dt - DateTime.Now).Days;
                    lbl_remainExpiredDays.Text=remainDays.ToString();
                    lbl_remainExpiredDays.ForeColor = remainDays<30?Color.Red: Color.FromArgb(21, 66, 139);

                }
                WriteLog("Verify SOD: " + _reader.CardData.VerifySOD);
                WriteLog("Chip Authen: " + _reader.CardData.AaCaAuthen);
                // Must run before Save so that Save sees the stored record for these card numbers
                // and updates it.
                DisplayExistPerson(txt_cccd.Text, txt_cmnd.Text);
                if (chk_autoSave.Checked)
                {
                    Save();
                }
            }
            
        }
        #endregion
        /// <summary>
        /// Only the END step leads to real work. Any exception from the handlers, such as a bad
        /// Base64 photo, is shown in a message box instead of escaping into the reader's callback.
        /// </summary>
        private void ProcessReadEvent(StatusEventReadArgs ev)
        {
            try
            {
                if (ev == null)
                {
                    return;
                }

                WriteLog("----> [" + DateTime.Now.ToString("HH:mm:ss") + "] Device " + ev.ReaderSerialNumber + " do step: " + ev.Step + "; status: " + ev.Status + "; message=" + ev.Message + ".");

                switch (ev.Step)
                {
                    case READ_CARD_STEPS.PARSE_COMPLETE:
                        OnScancardEvent(ev);
                        break;
                    case READ_CARD_STEPS.END:
                        OnReadCardFinish(ev);
                        break;
                    case READ_CARD_STEPS.DG1_FILE_CALLBACK:
                        break;
                    case READ_CARD_STEPS.DG2_FILE_CALLBACK:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Có lỗi xảy ra");
            }
        }
        /// <summary>
        /// Checks the save gap, the trial limit and the CCCD number, writes the avatar, creates or
        /// updates the Person, then records an Appear with the webcam image and note. Afterwards it
        /// bumps the counters, adds a result card and clears the form.
        /// </summary>
        private void Save()
        {
            // Calls within three seconds of the last successful save return silently; for example,
            // an auto save followed two seconds later by a Save click does nothing. Failed
            // attempts do not reset the gap.
            if (DateTime.Now - m_lastSaveTime < TimeSpan.FromSeconds(3))
            {
                return;
            }
            if (!Program.isLicensed && m_totalAppear >= Program.MAX_TRIAL)
            {
                MessageBox.Show("Đã đạt số lượng lưu tối đa trong phiên bản dùng thử. Vui lòng liên hệ: 0900.000.000", "Hết hạn dùng thử", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txt_cccd.Text == "")
            {
                MessageBox.Show("Bắt buộc có mã số CCCD", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The folder is built by plain concatenation, so Program.imageDir needs its own
            // trailing separator. CreateDirectory does nothing when the folder already exists.
            var path = Program.imageDir + (txt_cccd.Text);
            Directory.CreateDirectory(path);
            Directory.CreateDirectory(path + "\\appear");
            // A clone is written so the picture box keeps its image; avatar.jpg is overwritten on
            // every save for the same CCCD.
            Bitmap bitmap = TGMTimage.FastClone((Bitmap)picAvatar.Image);
            if (bitmap!=null)
            {

                bitmap.Save(path + "\\avatar.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmap.Dispose();
            }

            Person person = null;
            var appear = new Appear();
            // A new person starts at 0, so its first save stores count 1; a stored person
            // continues from its previous count.
            if(m_existPerson==null)
            {
                person=new Person();
                person.count = 0;
                            }else
            {
                person = m_existPerson;
            }
            person.CCCD = txt_cccd.Text;
            person.CMND = txt_cmnd.Text;
            person.fullName = txt_name.Text;
            person.fullName_ascii = TGMTutil.RemoveVNaccent(txt_name.Text);
            // Dates read from the card are in ddMMyyyy; text that fails to parse leaves the field
            // at its default or at the stored person's value.
            if (txt_DateOfBirth.Text != "" && DateTime.TryParseExact(txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime birthday))
            {
                person.birthday = birthday;
            } 
            person.gender = rd_male.Checked?"Nam": "Nữ";
            person.address = txt_address.Text;
            if (txt_IssueDate.Text != "" && DateTime.TryParseExact(txt_IssueDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime issueDate))
            {
                person.issueDate = issueDate;
            }
            person.nation = txt_Nation.Text;
            person.nationality = txt_Nationality.Text;
            person.religion = txt_Religion.Text;
            person.character = txt_Character.Text;
            // Expiry is parsed as yyyyMMdd because OnReadCardFinish rewrote the box in that
            // format; otherwise the field is left unchanged.
            if (txt_ExpiredDate.Text != "" && DateTime.TryParseExact(txt_ExpiredDate.Text, Dates.yyyyMMdd, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expiredDate))
            {
                person.expiredDate = expiredDate;
            }
            person.hometown = txt_hometown.Text;
            person.fatherName = txt_FatherName.Text;
            person.motherName = txt_MotherName.Text;
            person.partner = txt_partner.Text;
            // An empty phone box keeps the stored person's number instead of erasing it.
            if (txt_phone.Text!= "")
            {
                person.phone =txt_phone.Text;
            }
            // The combo index maps straight into m_personGroups, so the placeholder gives id -1.
            if(cb_group.SelectedIndex>=0)
            {
                person.personGroup_id = m_personGroups[cb_group.SelectedIndex].id;
            }
            person.count += 1;

            appear.timeCheckin = DateTime.Now;
            // The person is saved before the Appear fields are copied from it, so the Appear takes
            // whatever values person.Save leaves behind, such as state and personGroup.
            person.Save();
            appear.CCCD = person.CCCD;
            appear.CMND = person.CMND;
            appear.fullName = person.fullName;
            appear.fullName_ascii = person.fullName_ascii;
            appear.birthday = person.birthday;
            appear.gender = person.gender;
            appear.address = person.address;
            appear.issueDate = person.issueDate;
            appear.count = person.count;
            appear.state = person.state;
            appear.phone = person.phone;
            appear.personGroup = person.personGroup;
            appear.personGroup_id = person.personGroup_id;
            // A webcam frame is stored only when the face picture holds one. The path saved in
            // imageWebcam is relative to Program.imageDir, in the form
            // "<cccd>\appear\<cccd>_yyyy-MM-dd.HH-mm-ss.jpg". The similarity percent is recorded
            // only together with that image.
            if (picWebcamFace.Image != null)
            {
                Bitmap webcamBitmap = TGMTimage.FastClone((Bitmap)picWebcamFace.Image);
                var file = txt_cccd.Text + "\\appear\\" + txt_cccd.Text + "_" + DateTime.Now.ToString("yyyy-MM-dd.HH-mm-ss") + ".jpg";
                webcamBitmap.Save(Program.imageDir + file, System.Drawing.Imaging.ImageFormat.Jpeg);
                webcamBitmap.Dispose();
                appear.imageWebcam = file;
                appear.percent = m_percent;
            }
            appear.note = txt_note.Text;
            appear.Save();
            // Counters and the save time change only after both records are written, so an earlier
            // early return never counts as a save.
            m_totalAppear++;
            m_lastSaveTime = DateTime.Now; // cập nhật time save
            m_count += 1;

            // hiển thị hiển after success
            UCCCCD uC = new UCCCCD();
            uC.lbl_count.Text = m_count.ToString();
            uC.lbl_time.Text = "Lúc: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");

            uC.lbl_cccd.Text = "CCCD: " + txt_cccd.Text;
            uC.lbl_cmnd.Text = "CMND: " + txt_cmnd.Text;
            uC.lbl_name.Text = "Họ tên: " + txt_name.Text;
            uC.lbl_birthday.Text = "Ngày sinh: " + txt_DateOfBirth.Text;
            uC.lbl_gender.Text = "Giới tính: " + (rd_male.Checked ? "Nam" : "Nữ");
            uC.lbl_address.Text = "Địa chỉ: " + txt_address.Text;
            uC.lbl_date.Text = "Ngày cấp: " + txt_IssueDate.Text;
            if (picAvatar.Image != null)
            {
                // The card gets its own clone, so it keeps the photo after ClearControl removes
                // picAvatar's image.
                uC.picFront.Image = (Bitmap)picAvatar.Image.Clone();
            }
            
            // panelResult flows bottom-up without wrapping, so each new card stacks above the
            // earlier ones.
            panelResult.Controls.Add(uC);
            FormMain.GetInstance().PrintSuccess("Lưu thành công");
            ClearControl();

        }
        


        private void ProcessScanEvent(ScanEventArgs args)
        {

        }


        /// <summary>
        /// The reader may raise events off the UI thread. Invoke runs OnEvent on the UI thread and
        /// blocks the caller until it returns, so a message box shown by a handler also holds the
        /// reader's thread.
        /// </summary>
        private void Reader_OnStatusChanged(object sender, StatusEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() => OnEvent(sender, e)));
            }
            else
            {
                OnEvent(sender, e);
            }
        }
        #region Event button click
        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();

        }
        private void btn_clear_Click(object sender, EventArgs e)
        {
            ClearControl();
        }

        private void btn_startWebcam_Click(object sender, EventArgs e)
        {
            StartWebcamFace();
        }
        
        /// <summary>
        /// Stopping the camera comes before the comparison, so CompareFace works on the last frame
        /// the camera delivered.
        /// </summary>
        private void btn_stopWebcam_Click(object sender, EventArgs e)
        {
            StopWebcamFace();
            CompareFace();
        }

        #endregion


        private void reader_OnVideoFrame(object sender, StatusEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)(() => OnWebcamEvent(sender, e)));
                }
                else
                {
                    OnWebcamEvent(sender, e);
                }
            }
            catch (Exception)
            {

            }
        }

        private void OnWebcamEvent(object sender, StatusEventArgs e)
        {
            CaptureEventArgs capturedata = e as CaptureEventArgs;
            if (capturedata == null)
            {
                return;
            }
            FaceType = capturedata.FaceType;
            FaceImage = capturedata.FaceData;
            switch (capturedata.Status)
            {
                case FACE_CAPTURE_STATAUS.Capturing:
                    try
                    {
                        btn_startWebcamFace.Enabled = false;
                        circle1.Next();
                        using (var ms = new System.IO.MemoryStream(capturedata.FrameData))
                        {
                            picWebcamFace.Image = System.Drawing.Image.FromStream(ms);
                        }
                    }
                    catch (Exception)
                    {
                        btn_startWebcamFace.Enabled = true;
                        circle1.Visible=false;
                    }

                    break;
                case FACE_CAPTURE_STATAUS.Canceled:
                    Status = FACE_CAPTURE_STATAUS.Canceled;
                        lbl_compare.ForeColor=Color.Red;
                    btn_startWebcamFace.Enabled = true;
                    btn_stopWebcamFace.Enabled = false;
                    circle1.Visible = false;
                    switch (FaceType)
                    {
                        case FACE_DETECT_TYPES.Fake:
                            lbl_compare.Text = "Khuôn mặt giả";
                            break;
                        case FACE_DETECT_TYPES.NoFace:
                            lbl_compare.Text = "Không có khuôn mặt";
                            break;
                        case FACE_DETECT_TYPES.MultipleFace:
                            lbl_compare.Text = "Nhiều khuôn mặt";
                            break;
                    }
                    break;
                case FACE_CAPTURE_STATAUS.Done:
                    Status = FACE_CAPTURE_STATAUS.Done;
                    FormMain.GetInstance().PrintSuccess("Chụp ảnh thành công");
                            btn_startWebcamFace.Enabled = true;
                    btn_stopWebcamFace.Enabled = false;
                    circle1.Visible = false;
                    break;
                case FACE_CAPTURE_STATAUS.Err:
                    Status = FACE_CAPTURE_STATAUS.Err;
                    break;
            }
        }
        #region find
        private void DisplayExistPerson(string CCCD, string CMND)
        {
            m_existPerson = PersonMgr.FindPerson(CCCD, CMND);
            Invoke((Action)(() =>
            {
                if (m_existPerson == null)
                {
                    return;
                }
                txt_phone.Text = m_existPerson.phone;

                if (m_existPerson.personGroup_id != -1)
                {
                    for (int i = 0; i < m_personGroups.Count; i++)
                    {
                        PersonGroup personGroup = m_personGroups[i];
                        if (personGroup.id == m_existPerson.personGroup_id)
                        {
                            cb_group.SelectedIndex = i;
                            if (personGroup.warning == true)
                            {
                                TGMTsound.PlaySoundAsync("sound\\erro.mp3");
                            }
                            break;
                        }
                    }
                }
            }));



        }
        #endregion

        #region PersonGroup
        public void LoadPersonGroup()
        {
            cb_group.Items.Clear();
            m_personGroups.Clear();
            m_personGroups.Add(new PersonGroup(-1, "Chọn phân nhóm", false));
            cb_group.Items.Add("Chọn phân nhóm");
            cb_group.SelectedIndex = 0;
            DataTable dt = PersonGroupMgr.LoadPersonGroup();
            if(dt==null|| dt.Rows.Count==0)
            {
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                PersonGroup personGroup = new PersonGroup
                {
                    id = int.Parse(dr["id"].ToString()),
                    name = dr["name"].ToString(),
                    warning= dr["warning"]!=DBNull.Value && Convert.ToInt32(dr["warning"])==1
                };
                m_personGroups.Add(personGroup);
                cb_group.Items.Add(personGroup.name);
            }
        }
        #endregion

        #region Webcam Face

        /// <summary>
        /// Needs a chip photo to compare against. Any running device is stopped, then the camera at
        /// Program.wcFaceIdx is opened at the configured resolution. The buttons switch even when
        /// the index is out of range and no camera starts.
        /// </summary>
        private void StartWebcamFace()
        {
            lbl_compare.Visible = false;
            // With face webcam turned off this hides the compare label and returns without
            // touching the buttons.
            if (!Program.enableWebcamFace)
            {
                return;
            }
            if (picAvatar.Image == null)
            {
                MessageBox.Show("Vui lòng đọc chip CCCD trước khi nhận diện", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (m_webcamFace != null)
            {
                m_webcamFace.SignalToStop();
                m_webcamFace.WaitForStop();
            }
            var camerasList = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            if (Program.wcFaceIdx > -1 && Program.wcFaceIdx < camerasList.Count)
            {

                m_webcamFace = new VideoCaptureDevice(camerasList[Program.wcFaceIdx].MonikerString);
                m_webcamFace.NewFrame += OnWebcamFaceFrame;
                var capabilities = TGMTwebcam.SelectResolution(m_webcamFace, Program.resolutionFaceIdx);
                m_webcamFace.VideoResolution = capabilities;
                m_webcamFace.Start();
            }
            btn_startWebcamFace.Enabled = false;
            btn_stopWebcamFace.Enabled = true;
        }

        /// <summary>
        /// Detaches the frame handler before stopping, so no new frame reaches the form once
        /// WaitForStop returns. WaitForStop blocks the calling thread until the capture thread
        /// ends.
        /// </summary>
        public void StopWebcamFace()
        {
            if (m_webcamFace != null)
            {
                m_webcamFace.NewFrame -= OnWebcamFaceFrame;
                m_webcamFace.SignalToStop();
                m_webcamFace.WaitForStop();
            }
            btn_startWebcamFace.Enabled = true;
            btn_stopWebcamFace.Enabled = false;


        }
        /// <summary>
        /// Runs on the camera's capture thread. It keeps two clones of each frame: a raw one in
        /// _bmpFace for CompareFace, and one for display that gets face detection and corner marks.
        /// Only the display copy is handed to the UI thread.
        /// </summary>
        private void OnWebcamFaceFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (eventArgs.Frame == null)
            {
                return;
            }
            Bitmap bitmap = TGMTimage.FastClone(eventArgs.Frame);
            lock (_bitmapLock)
            {
                _bmpFace?.Dispose();
                // The old frame is disposed inside the lock, so CompareFace can never clone a
                // bitmap while it is being replaced.
                _bmpFace = TGMTimage.FastClone(eventArgs.Frame);
            }
            List<Facial> facials = Program.faceDetector.Detect(bitmap);
            List<Rectangle> fancyRects = new List<Rectangle>();
            Size imageSize = new Size(bitmap.Width, bitmap.Height);
            for (int i = 0; i < facials.Count; i++)
            {
                Facial facial = facials[i];

                if (facial.rect.Width > 0 && facial.rect.Height > 0)
                {
                    // Faces with zero width or height are skipped; the rest are enlarged by factor
                    // 1.5 against the frame size before drawing.
                    fancyRects.Add(TGMTtransform.Expand(imageSize, facial.rect, 1.5f));
                }
            }
            DrawFancyRectangles(bitmap, fancyRects.ToArray(), 4);
            // The picture is changed on the UI thread; the frame it replaces is released.
            BeginInvoke(new Action(() =>
            {
                picWebcamFace.Image?.Dispose();
                picWebcamFace.Image = bitmap;
            }));
        }
        #endregion

        #region QR Scan
        private void StartWebcamQR()
        {
            if (!Program.enableWebcamQR)
            {
                return;
            }

            if (m_webcamQR != null)
            {
                m_webcamQR.SignalToStop();
                m_webcamQR.WaitForStop();
            }
            var camerasList = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            if (Program.enableWebcamQR && Program.wcQRIdx > -1 && Program.wcQRIdx < camerasList.Count)
            {

                m_webcamQR = new VideoCaptureDevice(camerasList[Program.wcQRIdx].MonikerString);
                m_webcamQR.NewFrame += OnWebcamQRFrame;
                var capabilities = TGMTwebcam.SelectResolution(m_webcamQR, Program.resolutionQRIdx);
                m_webcamQR.VideoResolution = capabilities;
                m_webcamQR.Start();
            }
        }

        public void StopWebcamQR()
        {
            picWebcamQR.Image = null;
            if (m_webcamQR != null)
            {
                m_webcamQR.NewFrame -= OnWebcamQRFrame;
                m_webcamQR.SignalToStop();
                m_webcamQR.WaitForStop();
            }

        }

        private void OnWebcamQRFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (m_formClosed || !m_formVisible)
            {
                return;
            }
            if (eventArgs.Frame == null)
            {
                return;
            }
            picWebcamQR.Image = TGMTimage.FastClone(eventArgs.Frame);
            if (_isDetectingQR.Get())
            {
                return;
            }

            _isDetectingQR.Set(true);

            Bitmap bmp;
            lock (_bitmapLock)
            {
                bmp = TGMTimage.FastClone(eventArgs.Frame);
            }
            circle1.Next();
            Task.Run(() => ScanQR(bmp));

        }

        private void DetectFace(Bitmap bmp)
        {
            _isDetectingFace.Set(false);
        }
        private void ScanQR(Bitmap bmp)
        {
        }
        #endregion
        #region Compare
        /// <summary>
        /// Returns without a result until both a frame and a chip photo exist. It clones the latest
        /// frame under the lock and verifies it against the chip photo. A score of 70 or more
        /// counts as a match, so 70 shows green, while 69 shows red and prints the verifier's
        /// error. The score is kept in m_percent for Save.
        /// </summary>
        private void CompareFace()
        {
            if (_bmpFace == null || picAvatar.Image == null)
            {
                return;
            }
            Bitmap bmpFace;
            lock (_bitmapLock)
            {
                bmpFace = TGMTimage.FastClone(_bmpFace);
            }
            VerifyResult result = Program.faceCompare.Verify((Bitmap)picAvatar.Image, bmpFace);
            lbl_compare.Visible = true;
            m_percent = result.percent;
            if (result.percent >= 70)
            {
                lbl_compare.Text = $"Tỷ lệ {result.percent}% => Giống";
                lbl_compare.ForeColor = Color.Green;
            }
            else
            {
                lbl_compare.Text = $"Tỷ lệ {result.percent}% => Không giống";
                lbl_compare.ForeColor = Color.Red;
                FormMain.GetInstance().PrintError(result.error);
            }

        }
        #endregion

        /// <summary>
        /// Draws only rounded corner brackets, not full boxes. Each corner has a quarter arc of
        /// radius width/20 and two lines width/6 long, so a 120-pixel-wide face gives radius 6 and
        /// lines of 20. Widths over 200 set thickness 5 and widths under 50 set 3. The new value
        /// stays in effect for later rectangles in the same call.
        /// </summary>
        private void DrawFancyRectangles(Bitmap bmp, Rectangle[] rects, int thickness)
        {

            if (rects == null || rects.Length == 0) { return; }
            using (var graphics = Graphics.FromImage(bmp))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

                for (int i = 0; i < rects.Length; i++)
                {
                    Rectangle r = rects[i];
                    var color = Color.Lime;
                    var colors = new Color[] { color, color, color, color };
                    string txt = "";
                    var brush = redBrush;


                    int radius = r.Width / 20;
                    int lineLength = r.Width / 6;
                    int left = r.Left;
                    int top = r.Top;
                    int right = r.Right;
                    int bottom = r.Bottom;

                    if (r.Width > 200)
                    {
                        thickness = 5;
                    }
                    else if (r.Width < 50)
                    {
                        thickness = 3;
                    }
                    List<Pen> pens = new List<Pen>();

                    pens.Add(new Pen(colors[0], thickness) { LineJoin = LineJoin.Round });
                    pens.Add(new Pen(colors[1], thickness) { LineJoin = LineJoin.Round });
                    pens.Add(new Pen(colors[2], thickness) { LineJoin = LineJoin.Round });
                    pens.Add(new Pen(colors[3], thickness) { LineJoin = LineJoin.Round });
                    // top left
                    graphics.DrawLine(pens[0], left + radius, top, left + radius + lineLength, top);
                    graphics.DrawLine(pens[0], left, top + radius, left, top + radius + lineLength);
                    // Arcs start at 180, 270, 0 and 90 degrees for the four corners, measured
                    // clockwise from the positive x-axis, and each sweeps 90 degrees.
                    graphics.DrawArc(pens[0], left, top, 2 * radius, 2 * radius, 180, 90);

                    // top right
                    graphics.DrawLine(pens[1], right - radius, top, right - radius - lineLength, top);
                    graphics.DrawLine(pens[1], right, top + radius, right, top + radius + lineLength);
                    graphics.DrawArc(pens[1], right - 2 * radius, top, 2 * radius, 2 * radius, 270, 90);

                    // bottom right
                    graphics.DrawLine(pens[2], right - radius, bottom, right - radius - lineLength, bottom);
                    graphics.DrawLine(pens[2], right, bottom - radius, right, bottom - radius - lineLength);
                    graphics.DrawArc(pens[2], right - 2 * radius, bottom - 2 * radius, 2 * radius, 2 * radius, 0, 90);

                    // bottom left
                    graphics.DrawLine(pens[3], left + radius, bottom, left + radius + lineLength, bottom);
                    graphics.DrawLine(pens[3], left, bottom - radius, left, bottom - radius - lineLength);
                    graphics.DrawArc(pens[3], left, bottom - 2 * radius, 2 * radius, 2 * radius, 90, 90);
                    if (txt != "")
                    {


                        SizeF sz = graphics.MeasureString(txt, myFont);
                        RectangleF r2 = new RectangleF(r.Left + radius / 2, r.Top - sz.Height - 2, sz.Width + 6, sz.Height);

                        graphics.FillRectangle(brush, r2);
                        graphics.DrawString(txt, myFont, Brushes.White, r.Left + 3 + radius / 2, r.Top - sz.Height - 2);

                    }
                    // New pens are made for every rectangle, so they are disposed here before the
                    // next one.
                    pens.ForEach(pen => pen.Dispose());
                    pens.Clear();
                }
            }


        }

        private void btn_startWebcamQR_Click(object sender, EventArgs e)
        {

        }
    }
}
