/*
 * Runs one identity-card check-in screen. Card-reader status events are marshalled to the UI
 * thread and routed by event name, and a finished chip read fills the form and the face picture. A
 * second path fills the same fields from pipe-separated QR text, scanned from a webcam frame or
 * from an opened image file. A face webcam shows live frames with detected faces outlined, and
 * stopping it compares the latest raw frame with the chip picture. Save writes images and Person
 * and Appear records keyed by txt_cccd, adds a summary tile, stops both webcams and clears the
 * form; frames arrive on capture threads, so the latest frames sit behind locks and AtomicBool
 * flags gate QR scanning.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using FacialSDK;
using RAR.IdCard.Sdk.Reader.HN212;
using RAR.IdCard.Sdk.Reader;
using SmartCitizenUI.Class;
using SmartCitizenUI.SQL;
using System.Threading.Tasks;
using WelsaTro;
#nullable disable
namespace SmartCitizenUI
{
  /// <summary>
  /// Form for reading a card, checking the holder's face and storing a visit; GetInstance hands out
  /// a single shared instance.
  /// </summary>
  public class FormReader : Form
  {
    /// <summary>
    /// Created in InitReader during Load; FormClosing stops its monitor and captures, then sets it
    /// to null.
    /// </summary>
    private VnHn212Reader _reader;
    /// <summary>
    /// Decoded bytes of the chip face image, set in OnReadCardFinish and reset by ClearControl.
    /// </summary>
    private byte[] _ChipFaceBts;
    /// <summary>
    /// Shared instance for GetInstance; FormClosed resets it so the next call builds a new form.
    /// </summary>
    private static FormReader m_instance;
    /// <summary>
    /// Stored record found by DisplayExistPerson for the current card; Save updates it instead of
    /// creating a new Person, and ClearControl drops it.
    /// </summary>
    private Person m_existPerson;
    /// <summary>
    /// Separate from the designer timer1; each 5 ms tick copies m_stopWatch's elapsed time into
    /// lbTime while a read is in progress.
    /// </summary>
    private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
    private Stopwatch m_stopWatch = new Stopwatch();
    /// <summary>
    /// Starts at MinValue so the first Save passes the 3-second repeat guard.
    /// </summary>
    private DateTime m_lastSaveTime = DateTime.MinValue;
    /// <summary>
    /// Saves done in this form instance; shown as the number on each summary tile.
    /// </summary>
    private int m_count;
    private byte[] _CamFaceBts;
    /// <summary>
    /// Match percent from the last VerifyFace; stored on the Appear only when a webcam face image
    /// is saved, and reset to 0 by ClearControl.
    /// </summary>
    private int m_percent;
    /// <summary>
    /// Loaded from AppearMgr on Load and raised by every completed Save; checked against
    /// Program.MAX_TRIAL when the license is not active.
    /// </summary>
    private int m_totalAppear;
    private VideoCaptureDevice m_webcamFace;
    private VideoCaptureDevice m_webcamQR;
    /// <summary>
    /// Kept parallel to cb_group's items: index 0 is the placeholder with id -1, so
    /// cb_group.SelectedIndex indexes this list directly.
    /// </summary>
    private List<PersonGroup> m_personGroups = new List<PersonGroup>();
    private AtomicBool _isRunningWebcamFace = new AtomicBool(false);
    /// <summary>
    /// True once the QR webcam has delivered a frame, false after StopWebcamQR; the front and back
    /// picture buttons refuse to capture while it is false.
    /// </summary>
    private AtomicBool _isRunningWebcamQR = new AtomicBool(false);
    /// <summary>
    /// Set first in FormClosing so QR frames and scans still in flight stop touching the form.
    /// </summary>
    private bool m_formClosed;
    /// <summary>
    /// Guards _bmpFace between the face capture thread, which replaces it, and VerifyFace, which
    /// clones it.
    /// </summary>
    private readonly object _bitmapLock = new object();
    private bool m_formVisible;
    private object _locker1 = new object();
    /// <summary>
    /// Latest raw face frame without drawn rectangles; each frame disposes the previous one.
    /// </summary>
    private Bitmap _bmpFace;
    private AtomicBool _isDetectingFace = new AtomicBool(false);
    /// <summary>
    /// True while a background ScanQR runs; webcam frames arriving meanwhile start no new scan, and
    /// every exit path of ScanQR clears it.
    /// </summary>
    private AtomicBool _isDetectingQR = new AtomicBool(false);
    /// <summary>
    /// False until Shown, so the CheckedChanged handlers ignore the switch values restored in Load
    /// and do not write them back to the registry.
    /// </summary>
    private bool _inited;
    /// <summary>
    /// Latest raw QR webcam frame, read under _lockerBitmapQR by the front and back picture
    /// buttons.
    /// </summary>
    private Bitmap _bmpQR;
    private SolidBrush redBrush = new SolidBrush(Color.FromArgb(255, 1, 228));
    private SolidBrush blueBrush = new SolidBrush(Color.FromArgb(48, 160, 224));
    private System.Drawing.Font myFont = new System.Drawing.Font("Arial", 24f);
    private object _lockerBitmapQR = new object();
    private IContainer components;
    private System.Windows.Forms.Label lbReaderStatus;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lbTimeLb;
    private System.Windows.Forms.Label lbTime;
    private System.Windows.Forms.Timer timer1;
    private TGMTcontrols.ColorGroupBox colorGroupBox1;
    private System.Windows.Forms.Label lbCardStatus;
    private System.Windows.Forms.FlowLayoutPanel panelResult;
    private System.Windows.Forms.Panel panel1;
    private TGMTcontrols.ColorGroupBox groupWebcam;
    private TGMTcontrols.ColorGroupBox colorGroupBox3;
    private TGMTcontrols.RoundedTextBox txt_Nationality;
    private System.Windows.Forms.Label label26;
    private TGMTcontrols.RoundedTextBox txt_cccd;
    private System.Windows.Forms.Label label25;
    private TGMTcontrols.RoundedTextBox txt_partner;
    private System.Windows.Forms.Label label16;
    private TGMTcontrols.RoundedTextBox txt_MotherName;
    private TGMTcontrols.RoundedTextBox txt_FatherName;
    private System.Windows.Forms.Label label13;
    private TGMTcontrols.RoundedTextBox txt_hometown;
    private System.Windows.Forms.Label label12;
    private TGMTcontrols.RoundedTextBox txt_ExpiredDate;
    private System.Windows.Forms.Label label11;
    private TGMTcontrols.RoundedTextBox txt_Character;
    private System.Windows.Forms.Label label10;
    private TGMTcontrols.RoundedTextBox txt_Religion;
    private System.Windows.Forms.Label label17;
    private TGMTcontrols.RoundedTextBox txt_Nation;
    private System.Windows.Forms.Label label18;
    private TGMTcontrols.RoundedTextBox txt_IssueDate;
    private System.Windows.Forms.Label label19;
    private TGMTcontrols.RoundedTextBox txt_address;
    private System.Windows.Forms.Label label20;
    private TGMTcontrols.RoundedTextBox txt_DateOfBirth;
    private System.Windows.Forms.Label label22;
    private TGMTcontrols.RoundedTextBox txt_name;
    private System.Windows.Forms.Label label23;
    private TGMTcontrols.RoundedTextBox txt_cmnd;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.Label label27;
    private TGMTcontrols.SwitchButton chk_autoClear;
    private System.Windows.Forms.Label lbl_remainExpiredDays;
    private System.Windows.Forms.Label label1;
    private TGMTcontrols.RoundedTextBox txt_note;
    private TGMTcontrols.SwitchButton chk_autoSave;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox cb_group;
    private TGMTcontrols.RoundedTextBox txt_phone;
    private System.Windows.Forms.PictureBox picAvatar;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lbl_age;
    private System.Windows.Forms.RadioButton rd_female;
    private System.Windows.Forms.RadioButton rd_male;
    private TGMTcontrols.DangerButton btn_clear;
    private TGMTcontrols.DefaultButton btn_save;
    private System.Windows.Forms.Panel panelWebcam;
    private System.Windows.Forms.Label lbl_compare;
    private TGMTcontrols.DangerButton btn_stopWebcamFace;
    private TGMTcontrols.DefaultButton btn_startWebcamFace;
    private System.Windows.Forms.PictureBox picWebcamFace;
    private System.Windows.Forms.Label label6;
    private TGMTcontrols.ColorGroupBox colorGroupBox2;
    private TGMTcontrols.DefaultButton btn_pictureFront;
    private TGMTcontrols.DefaultButton btn_pictureBack;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.PictureBox picBack;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.PictureBox picFront;
    private TGMTcontrols.DangerButton btn_stopWebcamQR;
    private TGMTcontrols.DefaultButton btn_startWebcamQR;
    private System.Windows.Forms.PictureBox picWebcamQR;
    private System.Windows.Forms.Label label2;
    private TGMTcontrols.ProcessingControl circleVerify;
    private TGMTcontrols.RoundedTextBox roundedTextBox1;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Panel panel_warning;
    private System.Windows.Forms.Label lbl_personGroup;
    private System.Windows.Forms.PictureBox iconWarning;
    private System.Windows.Forms.ComboBox cb_status;
    private System.Windows.Forms.Label label14;
    private TGMTcontrols.DefaultButton btn_openQR;

    /// <summary>
    /// Status, FaceType and FaceImage are set by OnWebcamEvent from capture events.
    /// </summary>
    public FACE_CAPTURE_STATAUS Status { get; set; }

    public FACE_DETECT_TYPES FaceType { get; set; }

    public byte[] FaceImage { get; set; }

    /// <summary>
    /// Builds the controls only; reader setup and saved settings happen in Load.
    /// </summary>
    public FormReader()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Restores the two switches, loads the visit count and wires the elapsed-time timer, then
    /// clears the form before starting the reader, so the first reader events land on an empty
    /// form.
    /// </summary>
    private void FormReader_Load(object sender, EventArgs e)
    {
      this.chk_autoSave.Checked = TGMTregistry.GetInstance().ReadBool("chk_autoSave", false);
      this.chk_autoClear.Checked = TGMTregistry.GetInstance().ReadBool("chk_autoClear", false);
      // With auto save on, a successful read saves by itself, so the manual Save button is
      // disabled.
      this.btn_save.Enabled = !this.chk_autoSave.Checked;
      this.m_totalAppear = AppearMgr.CountTotalAppear();
      this._timer.Tick += new EventHandler(this._timer_Tick);
      this._timer.Interval = 5;
      this.ClearControl();
      this.InitReader();
    }

    /// <summary>
    /// Groups load after the form is shown; _inited is set last so later switch changes are
    /// persisted.
    /// </summary>
    private void FormReader_Shown(object sender, EventArgs e)
    {
      this.LoadPersonGroup();
      this._inited = true;
    }

    /// <summary>
    /// Ctrl+O opens an image for QR scanning; KeyPreview, set in InitializeComponent, lets the form
    /// see keys before the focused control.
    /// </summary>
    private void FormReader_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.O || !e.Control)
        return;
      this.OpenImage();
    }

    /// <summary>
    /// The closed flag is set first so pending QR callbacks bail out; the reader is stopped before
    /// the webcams, whose stop calls wait for their capture threads to end.
    /// </summary>
    private void FormReader_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.m_formClosed = true;
      this._reader.StopMonitor();
      this._reader.StopFaceCapture();
      this._reader.StopFingerCapture();
      this._reader = null;
      this.StopWebcamFace();
      this.StopWebcamQR();
    }

    private void FormReader_FormClosed(object sender, FormClosedEventArgs e)
    {
      FormReader.m_instance = null;
    }

    private void FormReader_SizeChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Creates the form on first use and returns the same one until FormClosed clears m_instance.
    /// </summary>
    public static FormReader GetInstance()
    {
      if (FormReader.m_instance == null)
        FormReader.m_instance = new FormReader();
      return FormReader.m_instance;
    }

    private void btn_openQR_Click(object sender, EventArgs e) => this.OpenImage();

    /// <summary>
    /// The "ss.ff" format shows seconds and hundredths, truncated: 3.456 s elapsed shows "03.45 s",
    /// and the seconds part restarts after 59.
    /// </summary>
    private void _timer_Tick(object sender, EventArgs e)
    {
      this.lbTime.Text = this.m_stopWatch.Elapsed.ToString("ss\\.ff") + " s";
    }

    /// <summary>
    /// Persists the switch and keeps btn_save enabled only while auto save is off.
    /// </summary>
    private void chk_autoSave_CheckedChanged(object sender, EventArgs e)
    {
      if (!this._inited)
        return;
      this.btn_save.Enabled = !this.chk_autoSave.Checked;
      TGMTregistry.GetInstance().SaveValue("chk_autoSave", this.chk_autoSave.Checked);
    }

    private void chk_autoClear_CheckedChanged(object sender, EventArgs e)
    {
      if (!this._inited)
        return;
      TGMTregistry.GetInstance().SaveValue("chk_autoClear", this.chk_autoClear.Checked);
    }

    /// <summary>
    /// Resets every card field, picture and per-card state; called on card insert, on removal with
    /// auto clear, after Save and by the Clear button.
    /// </summary>
    private void ClearControl()
    {
      this._timer.Stop();
      this.m_stopWatch.Stop();
      this.lbTime.Text = "00.000 s";
      this.txt_cccd.Text = "";
      this.txt_cmnd.Text = "";
      this.txt_DateOfBirth.Text = "";
      this.lbl_age.Text = "";
      this.txt_IssueDate.Text = "";
      this.txt_name.Text = "";
      this.rd_male.Checked = this.rd_female.Checked = false;
      this.txt_Nationality.Text = "";
      this.txt_Nation.Text = "";
      this.txt_Religion.Text = "";
      this.txt_hometown.Text = "";
      this.txt_address.Text = "";
      this.txt_Character.Text = "";
      this.txt_ExpiredDate.Text = "";
      this.lbl_remainExpiredDays.Text = "";
      this.txt_FatherName.Text = "";
      this.txt_MotherName.Text = "";
      this.txt_partner.Text = "";
      this.txt_phone.Text = "";
      this.cb_group.SelectedIndex = -1;
      this.cb_status.SelectedIndex = -1;
      this.picAvatar.Image = null;
      this.picWebcamFace.Image = null;
      this.picFront.Image = null;
      this.picBack.Image = null;
      // The picture buttons decide capture or clear by whether their picture is null, so their
      // icons go back to the capture icon along with the empty pictures.
      this.btn_pictureFront.Icon = this.btn_pictureBack.Icon = SmartCitizenUI.Properties.Resources.take_picture_32;
      this._ChipFaceBts = null;
      this.m_percent = 0;
      this.lbl_compare.Text = "";
      this.panel_warning.Visible = false;
      this.m_existPerson = null;
    }

    /// <summary>
    /// Routes each reader event by name; the `as` cast yields null on a type mismatch, and each
    /// handler returns early on null.
    /// </summary>
    private void OnEvent(object sender, RAR.IdCard.Sdk.Reader.StatusEventArgs e)
    {
      switch (e.EventName)
      {
        case EVENT_NAMES.CARD_READER:
          this.ProcessReaderEvent(e as StatusEventReaderArgs);
          break;
        case EVENT_NAMES.CARD_IN_PLATFORM:
          this.ProcessCardEvent(e as StatusEventCardArgs);
          break;
        case EVENT_NAMES.READ_CARD:
          this.ProcessReadEvent(e as StatusEventReadArgs);
          break;
        case EVENT_NAMES.CAMERA:
          this.ProcessCameraEvent(e as StatusEventCameraArgs);
          break;
        case EVENT_NAMES.SCAN_CODE_EVENTS:
          this.ProcessScanEvent(e as ScanEventArgs);
          break;
      }
    }

    /// <summary>
    /// Sets up the reader with SOD verification, chip authentication and fingerprint turned off and
    /// two read retries, then StartMonitor begins raising OnStatusChanged events.
    /// </summary>
    private void InitReader()
    {
      this._reader = new VnHn212Reader();
      this._reader.OnStatusChanged += new VnHn212Reader.MyEventHandler(this.Reader_OnStatusChanged);
      VnHn212Config vnHn212Config = new VnHn212Config();
      vnHn212Config.DoVerifySOD = false;
      vnHn212Config.CheckAACAAuthen = false;
      vnHn212Config.AutoCaptureFaceMinimumMs = 200U;
      vnHn212Config.ReadCardRetryCount = 2U;
      vnHn212Config.ProcessSequence = HN212ProSeq.None;
      vnHn212Config.OcrMode = HN212OcrMode.Default;
      vnHn212Config.HidLibUsed = HN212HidLibrary.Ftdi;
      vnHn212Config.CaptureFaceUseFirstCamAvaiable = true;
      vnHn212Config.internalDecodeQrcodeType = InternalDecodeQrcodeType.OpenCV;
      vnHn212Config.EnableFingerPrint = false;
      this._reader.StartMonitor(vnHn212Config);
    }

    private void WriteLog(string log)
    {
    }

    /// <summary>
    /// An online reader shows its serial number in blue and enables face webcam start; any other
    /// state shows the fixed text in red and disables it.
    /// </summary>
    private void ProcessReaderEvent(StatusEventReaderArgs ev)
    {
      if (ev == null)
        return;
      this.WriteLog(string.Format("----> [{0}] Device {1} change stated from: {2} to: {3}.", DateTime.Now.ToString("HH:mm:ss"), ev.ReaderSerialNumber, ev.LastState, ev.NewState));
      this.lbReaderStatus.Text = ev.NewState != READER_STATUS.ONLINE ? "Không có" : ev.ReaderSerialNumber ?? "";
      if (ev.NewState == READER_STATUS.ONLINE)
      {
        this.lbReaderStatus.ForeColor = Color.Blue;
        this.btn_startWebcamFace.Enabled = true;
      }
      else
      {
        this.lbReaderStatus.ForeColor = Color.Red;
        this.btn_startWebcamFace.Enabled = false;
      }
    }

    private void ProcessCameraEvent(StatusEventCameraArgs ev)
    {
      if (ev == null)
        return;
      this.WriteLog(string.Format("----> [{0}] {1}.", DateTime.Now.ToString("HH:mm:ss"), ev.Message));
    }

    /// <summary>
    /// Updates the card label; an insert clears the form and starts timing only when the reader
    /// auto-reads present cards, and a removal clears the form only with auto clear on.
    /// </summary>
    private void ProcessCardEvent(StatusEventCardArgs ev)
    {
      if (ev == null)
        return;
      this.WriteLog(string.Format("----> [{0}] Card in Device {1} change stated from: {2} to: {3}.", DateTime.Now.ToString("HH:mm:ss"), ev.ReaderSerialNumber, ev.LastState, ev.NewState));
      this.lbCardStatus.Text = ev.NewState == CARD_STATUS.REMOVED ? "Không có" : "Có thẻ";
      this.lbCardStatus.ForeColor = ev.NewState == CARD_STATUS.REMOVED ? Color.Red : Color.Green;
      if (ev.NewState == CARD_STATUS.INSERTED)
      {
        this.ClearControl();
        if (this._reader.ReaderConfig.AutoReadWhenPresent)
        {
          this.m_stopWatch.Restart();
          this._timer.Start();
        }
      }
      if (ev.NewState != CARD_STATUS.REMOVED || !this.chk_autoClear.Checked)
        return;
      this.ClearControl();
    }

    private void OnScancardEvent(StatusEventReadArgs ev)
    {
    }

    /// <summary>
    /// Runs on the END step: stops timing, reports a failed read in a message box, otherwise fills
    /// the form from the chip data.
    /// </summary>
    private void OnReadCardFinish(StatusEventReadArgs ev)
    {
      this.m_stopWatch.Stop();
      this._timer.Stop();
      if (ev.Status != READ_CARD_STATUS.READ_STATUS_SUCCESS)
      {
        MessageBox.Show("Có lỗi xảy ra: " + ev.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        if (this._reader.CardData.Dg2File != null && !string.IsNullOrEmpty(this._reader.CardData.Dg2File.FaceImage))
        {
          string base64String = this._reader.CardData.Dg2File.FaceImage;
          // Keeps only the text after the first comma: "data:image/jpeg;base64,QUJD" gives "QUJD";
          // with no comma IndexOf returns -1, so the whole string is kept.
          string imageData = base64String.Substring(base64String.IndexOf(',') + 1, base64String.Length - base64String.IndexOf(',') - 1);
          this._ChipFaceBts = Convert.FromBase64String(imageData);
          this.picAvatar.Image = Image.FromStream(new MemoryStream(this._ChipFaceBts));
        }
        // Without Dg13 data only the face picture is shown: no fields are filled, no lookup runs
        // and nothing is auto-saved.
        if (this._reader.CardData.Dg13File == null)
          return;
        this.txt_cccd.Text = this._reader.CardData.Dg13File.DocumentNumber;
        this.txt_cmnd.Text = this._reader.CardData.Dg13File.PreviousNumber;
        this.txt_DateOfBirth.Text = this._reader.CardData.Dg13File.DateOfBirth;
        this.txt_IssueDate.Text = this._reader.CardData.Dg13File.IssueDate;
        this.txt_name.Text = this._reader.CardData.Dg13File.Name;
        // "Nam" selects rd_male; any other value, including empty, selects rd_female.
        if (this._reader.CardData.Dg13File.Sex == "Nam")
          this.rd_male.Checked = true;
        else
          this.rd_female.Checked = true;
        this.txt_Nationality.Text = this._reader.CardData.Dg13File.Nationality;
        this.txt_Nation.Text = this._reader.CardData.Dg13File.Nation;
        this.txt_Religion.Text = this._reader.CardData.Dg13File.Religion;
        this.txt_hometown.Text = this._reader.CardData.Dg13File.Hometown;
        this.txt_address.Text = this._reader.CardData.Dg13File.Address;
        this.txt_Character.Text = this._reader.CardData.Dg13File.Character;
        this.txt_ExpiredDate.Text = this._reader.CardData.Dg13File.ExpiredDate;
        this.txt_FatherName.Text = this._reader.CardData.Dg13File.FatherName;
        this.txt_MotherName.Text = this._reader.CardData.Dg13File.MotherName;
        this.txt_partner.Text = this._reader.CardData.Dg13File.PartnerName;
        // The age colour uses calendar years only: now in 2025 and born in 2007 gives 18, which
        // keeps the normal colour.
        if (this.txt_DateOfBirth.Text != "" && DateTime.TryParseExact(this.txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _))
        {
          this.lbl_age.Text = Util.CalcAge(DateTime.ParseExact(this.txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture));
          this.lbl_age.ForeColor = (DateTime.Now.Year - DateTime.ParseExact(this.txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture).Year) >= 18 ? Color.FromArgb(21, 66, 139) : Color.Red;
        }
        // TimeSpan.Days truncates toward zero: an expiry 9 days and 21 hours away shows 9, and
        // anything under 30, including negative values for expired cards, is red.
        if (this.txt_ExpiredDate.Text != "" && DateTime.TryParseExact(this.txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _))
        {
          this.lbl_remainExpiredDays.Text = (DateTime.ParseExact(this.txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture) - DateTime.Now).Days.ToString();
          this.lbl_remainExpiredDays.ForeColor = (DateTime.ParseExact(this.txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture) - DateTime.Now).Days >= 30 ? Color.FromArgb(21, 66, 139) : Color.Red;
        }
        this.WriteLog(string.Format("Verify SOD: {0}", this._reader.CardData.VerifySOD));
        this.WriteLog(string.Format("Chip Authen: {0}", this._reader.CardData.AaCaAuthen));
        // The lookup runs before Save so an existing person is updated rather than duplicated.
        this.DisplayExistPerson(this.txt_cccd.Text, this.txt_cmnd.Text);
        if (!this.chk_autoSave.Checked)
          return;
        this.Save();
      }
    }

    /// <summary>
    /// Only PARSE_COMPLETE and END steps are acted on; since the event is already on the UI thread,
    /// any exception is shown in a message box instead of reaching the reader.
    /// </summary>
    private void ProcessReadEvent(StatusEventReadArgs ev)
    {
      try
      {
        if (ev == null)
          return;
        this.WriteLog(string.Format("----> [{0}] Device {1} do step: {2}; status: {3}; message={4}.", DateTime.Now.ToString("HH:mm:ss"), ev.ReaderSerialNumber, ev.Step, ev.Status, ev.Message));
        switch (ev.Step)
        {
          case READ_CARD_STEPS.PARSE_COMPLETE:
            this.OnScancardEvent(ev);
            break;
          case READ_CARD_STEPS.END:
            this.OnReadCardFinish(ev);
            break;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "Có lỗi xảy ra");
      }
    }

    /// <summary>
    /// Guards run in order: a repeat within 3 seconds returns silently, then the trial cap and an
    /// empty txt_cccd each stop with a message.
    /// </summary>
    private void Save()
    {
      if (DateTime.Now - this.m_lastSaveTime < TimeSpan.FromSeconds(3.0))
        return;
      if (!Program.isLicenseActivated && this.m_totalAppear >= Program.MAX_TRIAL)
      {
        MessageBox.Show("Đã đạt số lượng lưu tối đa trong phiên bản dùng thử. Vui lòng liên hệ: 0900.000.000", "Hết hạn dùng thử", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      else
      {
        if (this.txt_cccd.Text == "")
        {
          MessageBox.Show("Bắt buộc có mã số CCCD", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
          // Program.saveDir is joined by plain concatenation, so it must end with a path
          // separator; the appear subfolder holds the per-visit webcam images.
          string personDir = Program.saveDir + this.txt_cccd.Text;
          Directory.CreateDirectory(personDir);
          Directory.CreateDirectory(personDir + "\\appear");
          if (this.picAvatar.Image != null)
          {
            // Writes a clone so the bitmap shown in picAvatar is neither saved nor disposed here.
            Bitmap bitmap = TGMTimage.FastClone((Bitmap) this.picAvatar.Image);
            if (bitmap != null)
              bitmap.Save(personDir + "\\avatar.jpg", ImageFormat.Jpeg);
            bitmap?.Dispose();
          }
          Person person = null;
          Appear appear = new Appear();
          // A new person starts at count 0; the increment below makes it 1, while an existing
          // person goes up by one per save.
          if (this.m_existPerson == null)
          {
            person = new Person();
            person.count = 0;
          }
          else
            person = this.m_existPerson;
          person.CCCD = this.txt_cccd.Text;
          person.CMND = this.txt_cmnd.Text;
          person.fullName = this.txt_name.Text;
          person.fullName_ascii = TGMTutil.RemoveVNaccent(this.txt_name.Text);
          if (this.txt_DateOfBirth.Text != "" && DateTime.TryParseExact(this.txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _))
            person.birthday = DateTime.ParseExact(this.txt_DateOfBirth.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture);
          person.gender = this.rd_male.Checked ? "Nam" : "Nữ";
          person.address = this.txt_address.Text;
          if (this.txt_IssueDate.Text != "" && DateTime.TryParseExact(this.txt_IssueDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _))
            person.issueDate = DateTime.ParseExact(this.txt_IssueDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture);
          person.nation = this.txt_Nation.Text;
          person.nationality = this.txt_Nationality.Text;
          person.religion = this.txt_Religion.Text;
          person.character = this.txt_Character.Text;
          if (this.txt_ExpiredDate.Text != "" && DateTime.TryParseExact(this.txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime _))
            person.expiredDate = DateTime.ParseExact(this.txt_ExpiredDate.Text, Dates.ddMMyyyy, CultureInfo.InvariantCulture);
          person.hometown = this.txt_hometown.Text;
          person.fatherName = this.txt_FatherName.Text;
          person.motherName = this.txt_MotherName.Text;
          person.partner = this.txt_partner.Text;
          // An empty phone box leaves the stored phone untouched.
          if (this.txt_phone.Text != "")
            person.phone = this.txt_phone.Text;
          // Index 0 is the placeholder, so choosing it keeps whatever group the person already
          // had.
          if (this.cb_group.SelectedIndex > 0)
          {
            person.personGroup_id = this.m_personGroups[this.cb_group.SelectedIndex].id;
            person.personGroup = this.m_personGroups[this.cb_group.SelectedIndex].name;
          }
          person.state = this.cb_status.SelectedIndex >= 0 ? this.cb_status.SelectedItem.ToString() : "";
          ++person.count;
          appear.timeCheckin = DateTime.Now;
          // Front and back images go to the person folder under fixed names, so each save
          // overwrites the previous ones; their paths are not stored on the Appear.
          if (this.picFront.Image != null)
          {
            Bitmap bitmap = TGMTimage.FastClone((Bitmap) this.picFront.Image);
            string frontPath = this.txt_cccd.Text + "\\" + this.txt_cccd.Text + "_front.jpg";
            bitmap.Save(Program.saveDir + frontPath, ImageFormat.Jpeg);
            bitmap.Dispose();
          }
          if (this.picBack.Image != null)
          {
            Bitmap bitmap = TGMTimage.FastClone((Bitmap) this.picBack.Image);
            string backPath = this.txt_cccd.Text + "\\" + this.txt_cccd.Text + "_back.jpg";
            bitmap.Save(Program.saveDir + backPath, ImageFormat.Jpeg);
            bitmap.Dispose();
          }
          // The person is saved before the Appear, which then copies its fields, including the
          // updated count.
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
          // The webcam image gets a timestamped name under appear; its relative path and the match
          // percent are stored only when this image exists.
          if (this.picWebcamFace.Image != null)
          {
            Bitmap bitmap = TGMTimage.FastClone((Bitmap) this.picWebcamFace.Image);
            string webcamPath = this.txt_cccd.Text + "\\appear\\" + this.txt_cccd.Text + "_" + DateTime.Now.ToString("yyyy-MM-dd.HH-mm-ss") + ".jpg";
            bitmap.Save(Program.saveDir + webcamPath, ImageFormat.Jpeg);
            bitmap.Dispose();
            appear.imageWebcam = webcamPath;
            appear.percent = this.m_percent;
          }
          appear.note = this.txt_note.Text;
          appear.Save();
          // Counters and the last-save time change only after both records are written, so a
          // failed save does not start the 3-second guard.
          ++this.m_totalAppear;
          this.m_lastSaveTime = DateTime.Now;
          ++this.m_count;
          UC.UCCCCD ucCCCD = new UC.UCCCCD();
          ucCCCD.lbl_count.Text = this.m_count.ToString();
          ucCCCD.lbl_time.Text = "Lúc: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
          ucCCCD.lbl_cccd.Text = "CCCD: " + this.txt_cccd.Text;
          ucCCCD.lbl_cmnd.Text = "CMND: " + this.txt_cmnd.Text;
          ucCCCD.lbl_name.Text = "Họ tên: " + this.txt_name.Text;
          ucCCCD.lbl_birthday.Text = "Ngày sinh: " + this.txt_DateOfBirth.Text;
          ucCCCD.lbl_gender.Text = "Giới tính: " + (this.rd_male.Checked ? "Nam" : "Nữ");
          ucCCCD.lbl_address.Text = "Địa chỉ: " + this.txt_address.Text;
          ucCCCD.lbl_date.Text = "Ngày cấp: " + this.txt_IssueDate.Text;
          // The tile gets its own clone because ClearControl below drops picAvatar's image.
          if (this.picAvatar.Image != null)
            ucCCCD.picFront.Image = (Bitmap) this.picAvatar.Image.Clone();
          this.panelResult.Controls.Add(ucCCCD);
          FormMain.GetInstance().PrintSuccess("Lưu thành công");
          // Ends the visit: both webcams stop and ClearControl also drops m_existPerson.
          this.StopWebcamFace();
          this.StopWebcamQR();
          this.ClearControl();
        }
      }
    }

    private void ProcessScanEvent(ScanEventArgs args)
    {
    }

    /// <summary>
    /// Reader events can arrive off the UI thread; Invoke blocks the caller until OnEvent has run
    /// on the UI thread.
    /// </summary>
    private void Reader_OnStatusChanged(object sender, RAR.IdCard.Sdk.Reader.StatusEventArgs e)
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new MethodInvoker(() => this.OnEvent(sender, e)));
      }
      else
        this.OnEvent(sender, e);
    }

    private void btn_startWebcamQR_Click(object sender, EventArgs e)
    {
      FormMain.GetInstance().PrintMessage("");
      this.StartWebcamQR();
    }

    private void btn_stopWebcamQR_Click(object sender, EventArgs e) => this.StopWebcamQR();

    /// <summary>
    /// Toggles the front picture: when empty it grabs the latest QR frame and shows it, then
    /// replaces it with a straightened card image when segmentation finds exactly one polygon with
    /// four corners; when filled it clears the picture.
    /// </summary>
    private void btn_pictureFront_Click(object sender, EventArgs e)
    {
      if (this.picFront.Image == null)
      {
        if (!this._isRunningWebcamQR.Get())
        {
          MessageBox.Show("Vui lòng start webcam chụp ảnh trước khi chụp", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        Bitmap bitmap = null;
        lock (this._lockerBitmapQR)
          bitmap = TGMTimage.FastClone(this._bmpQR);
        this.picFront.Image = bitmap;
        // The error icon marks that the next click clears the picture.
        this.btn_pictureFront.Icon = SmartCitizenUI.Properties.Resources.error_32;
        SmartCitizen.Segmented segmented = Program.cardSegmentor.Segment(bitmap);
        if (segmented.polygons.Length == 1)
        {
          SmartCitizen.Polygon polygon = segmented.polygons[0];
          if (polygon.corners.Length == 4)
          {
            Bitmap image = SmartCitizen.CardSegmentor.WarpRotatedRectangle(segmented.bitmap, polygon.corners);
            this.picFront.Image = image;
          }
        }
      }
      else
      {
        this.picFront.Image = null;
        this.btn_pictureFront.Icon = SmartCitizenUI.Properties.Resources.take_picture_32;
      }
    }

    /// <summary>
    /// Same capture-or-clear toggle as the front button, applied to picBack and btn_pictureBack.
    /// </summary>
    private void btn_pictureBack_Click(object sender, EventArgs e)
    {
      if (this.picBack.Image == null)
      {
        if (!this._isRunningWebcamQR.Get())
        {
          MessageBox.Show("Vui lòng start webcam chụp ảnh trước khi chụp", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        Bitmap bitmap = null;
        lock (this._lockerBitmapQR)
          bitmap = TGMTimage.FastClone(this._bmpQR);
        this.picBack.Image = bitmap;
        this.btn_pictureBack.Icon = SmartCitizenUI.Properties.Resources.error_32;
        SmartCitizen.Segmented segmented = Program.cardSegmentor.Segment(bitmap);
        if (segmented.polygons.Length == 1)
        {
          SmartCitizen.Polygon polygon = segmented.polygons[0];
          if (polygon.corners.Length == 4)
          {
            Bitmap image = SmartCitizen.CardSegmentor.WarpRotatedRectangle(segmented.bitmap, polygon.corners);
            this.picBack.Image = image;
          }
        }
      }
      else
      {
        this.picBack.Image = null;
        this.btn_pictureBack.Icon = SmartCitizenUI.Properties.Resources.take_picture_32;
      }
    }

    private void btn_save_Click(object sender, EventArgs e) => this.Save();

    private void btn_clear_Click(object sender, EventArgs e) => this.ClearControl();

    private void btn_startWebcamFace_Click(object sender, EventArgs e)
    {
      FormMain.GetInstance().PrintMessage("");
      this.StartWebcamFace();
    }

    /// <summary>
    /// Stopping the face webcam is also the recognize action: the last kept raw frame is compared
    /// with the chip picture.
    /// </summary>
    private void btn_stopWebcamFace_Click(object sender, EventArgs e)
    {
      this.StopWebcamFace();
      this.VerifyFace();
    }

    private void reader_OnVideoFrame(object sender, RAR.IdCard.Sdk.Reader.StatusEventArgs e)
    {
      try
      {
        if (this.InvokeRequired)
          this.Invoke(new MethodInvoker(() => this.OnWebcamEvent(sender, e)));
        else
          this.OnWebcamEvent(sender, e);
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Applies a CaptureEventArgs to the UI: Capturing shows the frame and advances the spinner,
    /// Canceled shows the reason, Done reports success and Err only records the status.
    /// </summary>
    private void OnWebcamEvent(object sender, RAR.IdCard.Sdk.Reader.StatusEventArgs e)
    {
      if (!(e is CaptureEventArgs captureEventArgs))
        return;
      this.FaceType = captureEventArgs.FaceType;
      this.FaceImage = captureEventArgs.FaceData;
      switch (captureEventArgs.Status)
      {
        case FACE_CAPTURE_STATAUS.Capturing:
          try
          {
            this.btn_startWebcamFace.Enabled = false;
            this.circleVerify.Next();
            this.picWebcamFace.Image = Image.FromStream(new MemoryStream(captureEventArgs.FrameData));
          }
          catch (Exception)
          {
            this.btn_startWebcamFace.Enabled = true;
            this.circleVerify.Visible = false;
          }
          break;
        case FACE_CAPTURE_STATAUS.Canceled:
          this.Status = FACE_CAPTURE_STATAUS.Canceled;
          this.lbl_compare.ForeColor = Color.Red;
          this.btn_startWebcamFace.Enabled = true;
          this.btn_stopWebcamFace.Enabled = false;
          this.circleVerify.Visible = false;
          switch (this.FaceType)
          {
            case FACE_DETECT_TYPES.Fake:
              this.lbl_compare.Text = "Khuôn mặt giả";
              return;
            case FACE_DETECT_TYPES.NoFace:
              this.lbl_compare.Text = "Không có khuôn mặt";
              return;
            case FACE_DETECT_TYPES.MultipleFace:
              this.lbl_compare.Text = "Nhiều khuôn mặt";
              return;
            default:
              return;
          }
        case FACE_CAPTURE_STATAUS.Done:
          this.Status = FACE_CAPTURE_STATAUS.Done;
          FormMain.GetInstance().PrintSuccess("Chụp ảnh thành công");
          this.btn_startWebcamFace.Enabled = true;
          this.btn_stopWebcamFace.Enabled = false;
          this.circleVerify.Visible = false;
          break;
        case FACE_CAPTURE_STATAUS.Err:
          this.Status = FACE_CAPTURE_STATAUS.Err;
          break;
      }
    }

    /// <summary>
    /// Looks the person up by both numbers, then on the UI thread fills the stored phone and
    /// selects the stored group by name; a group flagged for warning plays a sound and shows the
    /// warning panel.
    /// </summary>
    private void DisplayExistPerson(string CCCD, string CMND)
    {
      this.m_existPerson = PersonMgr.FindPerson(CCCD, CMND);
      this.Invoke(new Action(() =>
      {
        if (this.m_existPerson == null)
          return;
        this.txt_phone.Text = this.m_existPerson.phone;
        if (this.m_existPerson.personGroup == null || this.m_existPerson.personGroup == "")
          return;
        for (int index = 0; index < this.m_personGroups.Count; ++index)
        {
          PersonGroup personGroup = this.m_personGroups[index];
          if (personGroup.name == this.m_existPerson.personGroup)
          {
            // The loop index doubles as the combo index because m_personGroups and cb_group are
            // filled in the same order.
            this.cb_group.SelectedIndex = index;
            if (!personGroup.warning)
              break;
            TGMTsound.PlaySoundAsync("sound\\erro.mp3");
            this.lbl_personGroup.Text = "Phân nhóm: " + personGroup.name;
            this.panel_warning.Visible = true;
            break;
          }
        }
      }));
    }

    /// <summary>
    /// Rebuilds the group list and combo together, placeholder first with id -1; public so the list
    /// can be reloaded after groups change.
    /// </summary>
    public void LoadPersonGroup()
    {
      this.cb_group.Items.Clear();
      this.m_personGroups.Clear();
      this.m_personGroups.Add(new PersonGroup(-1, "Chọn phân nhóm", false));
      this.cb_group.Items.Add("Chọn phân nhóm");
      this.cb_group.SelectedIndex = 0;
      DataTable dataTable = PersonGroupMgr.LoadPersonGroup();
      if (dataTable == null || dataTable.Rows.Count == 0)
        return;
      foreach (DataRow row in dataTable.Rows)
      {
        PersonGroup personGroup = new PersonGroup()
        {
          id = int.Parse(row["id"].ToString()),
          name = row["name"].ToString(),
          warning = row["warning"] != DBNull.Value && Convert.ToInt32(row["warning"]) == 1
        };
        this.m_personGroups.Add(personGroup);
        this.cb_group.Items.Add(personGroup.name);
      }
    }

    /// <summary>
    /// Checks that Program.wcFaceIdx names an existing video device, stops any running face device
    /// and opens a new one at the configured resolution.
    /// </summary>
    private void StartWebcamFace()
    {
      this.lbl_compare.Visible = false;
      FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
      if (Program.wcFaceIdx < 0 || Program.wcFaceIdx >= videoDevices.Count)
      {
        MessageBox.Show("Vui lòng chọn đúng webcam nhận diện khuôn mặt", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        if (this.m_webcamFace != null)
        {
          this.m_webcamFace.SignalToStop();
          this.m_webcamFace.WaitForStop();
        }
        this.m_webcamFace = new VideoCaptureDevice(videoDevices[Program.wcFaceIdx].MonikerString);
        this.m_webcamFace.NewFrame += new NewFrameEventHandler(this.OnWebcamFaceFrame);
        VideoCapabilities resolution = TGMTwebcam.SelectResolution(this.m_webcamFace, Program.resolutionFaceIdx);
        this.m_webcamFace.VideoResolution = resolution;
        this.m_webcamFace.Start();
        this.btn_startWebcamFace.Enabled = false;
        this.btn_stopWebcamFace.Enabled = true;
      }
    }

    /// <summary>
    /// The frame handler is removed before stopping so no new frame reaches the form; WaitForStop
    /// blocks until the capture thread has ended.
    /// </summary>
    public void StopWebcamFace()
    {
      if (this.m_webcamFace != null)
      {
        this.m_webcamFace.NewFrame -= new NewFrameEventHandler(this.OnWebcamFaceFrame);
        this.m_webcamFace.SignalToStop();
        this.m_webcamFace.WaitForStop();
      }
      this.btn_startWebcamFace.Enabled = true;
      this.btn_stopWebcamFace.Enabled = false;
    }

    /// <summary>
    /// Runs on the capture thread: one clone is kept raw under the lock for VerifyFace and another
    /// gets the face outlines for display.
    /// </summary>
    private void OnWebcamFaceFrame(object sender, NewFrameEventArgs eventArgs)
    {
      if (eventArgs.Frame == null)
        return;
      Bitmap bitmap = TGMTimage.FastClone(eventArgs.Frame);
      lock (this._bitmapLock)
      {
        this._bmpFace?.Dispose();
        this._bmpFace = TGMTimage.FastClone(eventArgs.Frame);
      }
      List<Facial> list = Program.meshDetector.Detect(bitmap);
      List<Rectangle> fancyRects = new List<Rectangle>();
      Size size = new Size(bitmap.Width, bitmap.Height);
      for (int index = 0; index < list.Count; ++index)
      {
        Facial facial = list[index];
        if (facial.rect.Width > 0 && facial.rect.Height > 0)
          fancyRects.Add(TGMTtransform.Expand(size, facial.rect, 1.5f));
      }
      this.DrawFancyRectangles(bitmap, fancyRects.ToArray(), 4);
      // BeginInvoke queues the display without blocking the capture thread; the image it replaces
      // is disposed.
      this.BeginInvoke(new Action(() =>
      {
        this.picWebcamFace.Image?.Dispose();
        this.picWebcamFace.Image = bitmap;
      }));
    }

    /// <summary>
    /// Stops any running QR device before checking that Program.wcQRIdx names an existing video
    /// device.
    /// </summary>
    private void StartWebcamQR()
    {
      if (this.m_webcamQR != null)
      {
        this.m_webcamQR.SignalToStop();
        this.m_webcamQR.WaitForStop();
      }
      FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
      if (Program.wcQRIdx < 0 || Program.wcQRIdx >= videoDevices.Count)
      {
        MessageBox.Show("Vui lòng chọn đúng webcam QR", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        this.m_webcamQR = new VideoCaptureDevice(videoDevices[Program.wcQRIdx].MonikerString);
        this.m_webcamQR.NewFrame += new NewFrameEventHandler(this.OnWebcamQRFrame);
        VideoCapabilities resolution = TGMTwebcam.SelectResolution(this.m_webcamQR, Program.resolutionQRIdx);
        this.m_webcamQR.VideoResolution = resolution;
        this.m_webcamQR.Start();
        this.btn_startWebcamQR.Enabled = false;
        this.btn_stopWebcamQR.Enabled = true;
      }
    }

    /// <summary>
    /// Clears the picture and the running flag first; a disabled stop button also tells frames
    /// already queued by OnWebcamQRFrame to discard themselves.
    /// </summary>
    public void StopWebcamQR()
    {
      this.picWebcamQR.Image = null;
      this._isRunningWebcamQR.Set(false);
      if (this.m_webcamQR != null)
      {
        this.m_webcamQR.NewFrame -= new NewFrameEventHandler(this.OnWebcamQRFrame);
        this.m_webcamQR.SignalToStop();
        this.m_webcamQR.WaitForStop();
      }
      this.btn_startWebcamQR.Enabled = true;
      this.btn_stopWebcamQR.Enabled = false;
    }

    /// <summary>
    /// Runs on the capture thread: keeps a raw copy for the picture buttons, queues a display copy,
    /// and starts a background QR scan only when none is running.
    /// </summary>
    private void OnWebcamQRFrame(object sender, NewFrameEventArgs eventArgs)
    {
      if (this.m_formClosed || eventArgs.Frame == null)
        return;
      lock (this._lockerBitmapQR)
      {
        this._bmpQR?.Dispose();
        this._bmpQR = TGMTimage.FastClone(eventArgs.Frame);
      }
      // The display copy is separate from _bmpQR because the PictureBox disposes it when the next
      // frame replaces it.
      Bitmap frame = TGMTimage.FastClone(eventArgs.Frame);
      this.BeginInvoke(new Action(() =>
      {
        // A frame that arrives after StopWebcamQR cleared the picture is dropped.
        if (!this.btn_stopWebcamQR.Enabled)
        {
          frame.Dispose();
          return;
        }
        this.picWebcamQR.Image?.Dispose();
        this.picWebcamQR.Image = frame;
      }));
      this._isRunningWebcamQR.Set(true);
      // While a scan runs, frames are only displayed; the flag is set before the scan starts so
      // the next frame sees it.
      if (this._isDetectingQR.Get())
        return;
      this._isDetectingQR.Set(true);
      Bitmap qr;
      lock (this._lockerBitmapQR)
        qr = TGMTimage.FastClone(eventArgs.Frame);
      this.BeginInvoke(new Action(() => this.circleVerify.Next()));
      // Scanning runs on a pool thread so the capture thread is not held up by detection.
      Task.Run(() => this.ScanQR(qr));
    }

    /// <summary>
    /// Scans the chosen file directly on the UI thread, outside the _isDetectingQR gate.
    /// </summary>
    private void OpenImage()
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      if (openFileDialog.ShowDialog() != DialogResult.OK)
        return;
      Bitmap bitmap = new Bitmap(openFileDialog.FileName);
      this.ScanQR(bitmap);
    }

    /// <summary>
    /// Scans one bitmap and shows the first code's text; Program.delay sleeps after both a miss and
    /// a hit, spacing out webcam scans, and every path clears _isDetectingQR.
    /// </summary>
    private void ScanQR(Bitmap bmp)
    {
      if (bmp == null)
      {
        this._isDetectingQR.Set(false);
      }
      else
      {
        try
        {
          TGMT.QR[] qrArray = Program.qrScanner.Scan(bmp);
          if (qrArray == null || qrArray.Length == 0)
          {
            Thread.Sleep(Program.delay);
            this._isDetectingQR.Set(false);
            return;
          }
          if (this.m_formClosed)
          {
            this._isDetectingQR.Set(false);
            return;
          }
          if (Program.enableBeepQR)
            TGMTsound.PlaySoundAsync("sound\\DING.mp3");
          // Invoke runs DisplayResult on the UI thread and waits for it before the flag is
          // cleared.
          this.Invoke(new Action(() => this.DisplayResult(qrArray[0].text)));
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message, "Có lỗi xảy ra");
        }
        Thread.Sleep(Program.delay);
        this._isDetectingQR.Set(false);
      }
    }

    /// <summary>
    /// Needs a chip picture first; with no face frame captured yet it returns silently. A result at
    /// or above Program.percent counts as a match: with a threshold of 70, 72 shows green and 65
    /// shows red.
    /// </summary>
    private void VerifyFace()
    {
      if (this.picAvatar.Image == null)
      {
        MessageBox.Show("Vui lòng đọc chip CCCD trước khi nhận diện", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        if (this._bmpFace == null)
          return;
        Bitmap bmpFace;
        lock (this._bitmapLock)
          bmpFace = TGMTimage.FastClone(this._bmpFace);
        VerifyResult verifyResult = Program.faceVerifier.Verify((Bitmap) this.picAvatar.Image, bmpFace);
        this.lbl_compare.Visible = true;
        this.m_percent = verifyResult.percent;
        if (verifyResult.percent >= Program.percent)
        {
          this.lbl_compare.Text = string.Format("Tỷ lệ {0}% => Giống", verifyResult.percent);
          this.lbl_compare.ForeColor = Color.Green;
        }
        else
        {
          this.lbl_compare.Text = string.Format("Tỷ lệ {0}% => Không giống", verifyResult.percent);
          this.lbl_compare.ForeColor = Color.Red;
          FormMain.GetInstance().PrintError(verifyResult.error);
        }
      }
    }

    /// <summary>
    /// Draws rounded corner brackets instead of full rectangles: for a width of 120, radius is 6
    /// and each bracket arm is 20 long.
    /// </summary>
    private void DrawFancyRectangles(Bitmap bmp, Rectangle[] rects, int thickness)
    {
      if (rects == null || rects.Length == 0)
        return;
      using (Graphics graphics = Graphics.FromImage(bmp))
      {
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
        for (int index = 0; index < rects.Length; ++index)
        {
          Rectangle rect = rects[index];
          Color[] colorArray = new Color[4]
          {
            Color.Lime,
            Color.Lime,
            Color.Lime,
            Color.Lime
          };
          string s = "";
          System.Drawing.Brush brush = this.redBrush;
          int radius = rect.Width / 20;
          int lineLength = rect.Width / 6;
          int left = rect.Left;
          int top = rect.Top;
          int right = rect.Right;
          int bottom = rect.Bottom;
          // Widths over 200 use thickness 5 and under 50 use 3, otherwise the passed value; the
          // overwritten value carries into later rectangles in the same call.
          if (rect.Width > 200)
            thickness = 5;
          else if (rect.Width < 50)
            thickness = 3;
          List<System.Drawing.Pen> penList = new List<System.Drawing.Pen>();
          penList.Add(new System.Drawing.Pen(colorArray[0], thickness)
          {
            LineJoin = LineJoin.Round
          });
          penList.Add(new System.Drawing.Pen(colorArray[1], thickness)
          {
            LineJoin = LineJoin.Round
          });
          penList.Add(new System.Drawing.Pen(colorArray[2], thickness)
          {
            LineJoin = LineJoin.Round
          });
          penList.Add(new System.Drawing.Pen(colorArray[3], thickness)
          {
            LineJoin = LineJoin.Round
          });
          // Each corner is two arms starting one radius from the corner plus a quarter arc joining
          // them, clockwise from top-left (arc 180 to 270).
          graphics.DrawLine(penList[0], left + radius, top, left + radius + lineLength, top);
          graphics.DrawLine(penList[0], left, top + radius, left, top + radius + lineLength);
          graphics.DrawArc(penList[0], left, top, 2 * radius, 2 * radius, 180, 90);
          graphics.DrawLine(penList[1], right - radius, top, right - radius - lineLength, top);
          graphics.DrawLine(penList[1], right, top + radius, right, top + radius + lineLength);
          graphics.DrawArc(penList[1], right - 2 * radius, top, 2 * radius, 2 * radius, 270, 90);
          graphics.DrawLine(penList[2], right - radius, bottom, right - radius - lineLength, bottom);
          graphics.DrawLine(penList[2], right, bottom - radius, right, bottom - radius - lineLength);
          graphics.DrawArc(penList[2], right - 2 * radius, bottom - 2 * radius, 2 * radius, 2 * radius, 0, 90);
          graphics.DrawLine(penList[3], left + radius, bottom, left + radius + lineLength, bottom);
          graphics.DrawLine(penList[3], left, bottom - radius, left, bottom - radius - lineLength);
          graphics.DrawArc(penList[3], left, bottom - 2 * radius, 2 * radius, 2 * radius, 90, 90);
          if (s != "")
          {
            SizeF sizeF = graphics.MeasureString(s, this.myFont);
            RectangleF layoutRectangle = new RectangleF(rect.Left + radius / 2, rect.Top - sizeF.Height - 2f, sizeF.Width + 6f, sizeF.Height);
            graphics.FillRectangle(brush, layoutRectangle);
            graphics.DrawString(s, this.myFont, System.Drawing.Brushes.White, rect.Left + 3 + radius / 2, rect.Top - sizeF.Height - 2f);
          }
          // The four pens are made per rectangle and disposed at the end of each pass.
          penList.ForEach(pen => pen.Dispose());
          penList.Clear();
        }
      }
    }

    /// <summary>
    /// Expects pipe-separated QR text with fields in this order: 0 number, 1 older number, 2 name,
    /// 3 birth date, 4 sex, then optional 5 address and 6 issue date; fewer than five fields is
    /// rejected.
    /// </summary>
    private void DisplayResult(string text)
    {
      string[] fields = text.Split('|');
      if (fields.Length < 5)
      {
        MessageBox.Show(text, "Không đúng định dạng", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      else
      {
        string cccd = fields[0];
        string cmnd = fields[1];
        // A number already read from the chip must match the QR number; an empty txt_cccd accepts
        // any.
        if (this.txt_cccd.Text != "" && this.txt_cccd.Text != cccd)
        {
          MessageBox.Show("Số CCCD trên QR không khớp với số CCCD từ chip", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
          this.txt_cccd.Text = cccd;
          this.txt_cmnd.Text = cmnd;
          this.txt_name.Text = fields[2];
          // Dates are parsed and written back with the same Dates.ddMMyyyy format; text that does
          // not match makes ParseExact throw.
          DateTime birthday = DateTime.ParseExact(fields[3], Dates.ddMMyyyy, CultureInfo.InvariantCulture);
          this.txt_DateOfBirth.Text = birthday.ToString(Dates.ddMMyyyy);
          if (fields.Length > 6)
          {
            DateTime issueDate = DateTime.ParseExact(fields[6], Dates.ddMMyyyy, CultureInfo.InvariantCulture);
            this.txt_IssueDate.Text = issueDate.ToString(Dates.ddMMyyyy);
          }
          if (fields[4] == "Nam")
            this.rd_male.Checked = true;
          else
            this.rd_female.Checked = true;
          // The lookup runs before the address is filled; with exactly five fields the method
          // returns here and the address box keeps its old text.
          this.DisplayExistPerson(cccd, cmnd);
          if (fields.Length <= 5)
            return;
          this.txt_address.Text = fields[5];
        }
      }
    }

    /// <summary>
    /// Disposes the designer components container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: creates and places every control, wires the button, switch and form events,
    /// and sets KeyPreview so Ctrl+O reaches FormReader_KeyDown.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.lbReaderStatus = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.lbTimeLb = new System.Windows.Forms.Label();
      this.lbTime = new System.Windows.Forms.Label();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.colorGroupBox1 = new TGMTcontrols.ColorGroupBox();
      this.lbCardStatus = new System.Windows.Forms.Label();
      this.panelResult = new System.Windows.Forms.FlowLayoutPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.groupWebcam = new TGMTcontrols.ColorGroupBox();
      this.label6 = new System.Windows.Forms.Label();
      this.panelWebcam = new System.Windows.Forms.Panel();
      this.lbl_compare = new System.Windows.Forms.Label();
      this.btn_stopWebcamFace = new TGMTcontrols.DangerButton();
      this.circleVerify = new TGMTcontrols.ProcessingControl();
      this.btn_startWebcamFace = new TGMTcontrols.DefaultButton();
      this.picWebcamFace = new System.Windows.Forms.PictureBox();
      this.colorGroupBox3 = new TGMTcontrols.ColorGroupBox();
      this.cb_status = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.panel_warning = new System.Windows.Forms.Panel();
      this.lbl_personGroup = new System.Windows.Forms.Label();
      this.iconWarning = new System.Windows.Forms.PictureBox();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.label30 = new System.Windows.Forms.Label();
      this.roundedTextBox1 = new TGMTcontrols.RoundedTextBox();
      this.btn_save = new TGMTcontrols.DefaultButton();
      this.btn_clear = new TGMTcontrols.DangerButton();
      this.label27 = new System.Windows.Forms.Label();
      this.chk_autoClear = new TGMTcontrols.SwitchButton();
      this.lbl_remainExpiredDays = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txt_note = new TGMTcontrols.RoundedTextBox();
      this.chk_autoSave = new TGMTcontrols.SwitchButton();
      this.label9 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.cb_group = new System.Windows.Forms.ComboBox();
      this.txt_phone = new TGMTcontrols.RoundedTextBox();
      this.picAvatar = new System.Windows.Forms.PictureBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.lbl_age = new System.Windows.Forms.Label();
      this.rd_female = new System.Windows.Forms.RadioButton();
      this.rd_male = new System.Windows.Forms.RadioButton();
      this.txt_Nationality = new TGMTcontrols.RoundedTextBox();
      this.label26 = new System.Windows.Forms.Label();
      this.txt_cccd = new TGMTcontrols.RoundedTextBox();
      this.label25 = new System.Windows.Forms.Label();
      this.txt_partner = new TGMTcontrols.RoundedTextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.txt_MotherName = new TGMTcontrols.RoundedTextBox();
      this.txt_FatherName = new TGMTcontrols.RoundedTextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.txt_hometown = new TGMTcontrols.RoundedTextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.txt_ExpiredDate = new TGMTcontrols.RoundedTextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.txt_Character = new TGMTcontrols.RoundedTextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.txt_Religion = new TGMTcontrols.RoundedTextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.txt_Nation = new TGMTcontrols.RoundedTextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.txt_IssueDate = new TGMTcontrols.RoundedTextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.txt_address = new TGMTcontrols.RoundedTextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.txt_DateOfBirth = new TGMTcontrols.RoundedTextBox();
      this.label22 = new System.Windows.Forms.Label();
      this.txt_name = new TGMTcontrols.RoundedTextBox();
      this.label23 = new System.Windows.Forms.Label();
      this.txt_cmnd = new TGMTcontrols.RoundedTextBox();
      this.label24 = new System.Windows.Forms.Label();
      this.colorGroupBox2 = new TGMTcontrols.ColorGroupBox();
      this.btn_pictureFront = new TGMTcontrols.DefaultButton();
      this.btn_pictureBack = new TGMTcontrols.DefaultButton();
      this.label21 = new System.Windows.Forms.Label();
      this.picBack = new System.Windows.Forms.PictureBox();
      this.label5 = new System.Windows.Forms.Label();
      this.picFront = new System.Windows.Forms.PictureBox();
      this.btn_stopWebcamQR = new TGMTcontrols.DangerButton();
      this.btn_startWebcamQR = new TGMTcontrols.DefaultButton();
      this.picWebcamQR = new System.Windows.Forms.PictureBox();
      this.label2 = new System.Windows.Forms.Label();
      this.btn_openQR = new TGMTcontrols.DefaultButton();
      this.colorGroupBox1.SuspendLayout();
      this.panel1.SuspendLayout();
      this.groupWebcam.SuspendLayout();
      this.panelWebcam.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.picWebcamFace).BeginInit();
      this.colorGroupBox3.SuspendLayout();
      this.panel_warning.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.iconWarning).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.picAvatar).BeginInit();
      this.colorGroupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.picBack).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.picFront).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.picWebcamQR).BeginInit();
      this.SuspendLayout();
      this.lbReaderStatus.AutoSize = true;
      this.lbReaderStatus.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbReaderStatus.ForeColor = Color.Red;
      this.lbReaderStatus.Location = new Point(85, 10);
      this.lbReaderStatus.Name = "lbReaderStatus";
      this.lbReaderStatus.Size = new Size(82, 21);
      this.lbReaderStatus.TabIndex = 4;
      this.lbReaderStatus.Text = "Không có";
      this.label4.AutoSize = true;
      this.label4.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.label4.Location = new Point(26, 10);
      this.label4.Name = "label4";
      this.label4.Size = new Size(44, 21);
      this.label4.TabIndex = 5;
      this.label4.Text = "Imei";
      this.lbTimeLb.AutoSize = true;
      this.lbTimeLb.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbTimeLb.Location = new Point(246, 9);
      this.lbTimeLb.Name = "lbTimeLb";
      this.lbTimeLb.Size = new Size(82, 21);
      this.lbTimeLb.TabIndex = 5;
      this.lbTimeLb.Text = "Thời gian";
      this.lbTime.AutoSize = true;
      this.lbTime.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbTime.ForeColor = Color.Blue;
      this.lbTime.Location = new Point(334, 9);
      this.lbTime.Name = "lbTime";
      this.lbTime.Size = new Size(61, 21);
      this.lbTime.TabIndex = 4;
      this.lbTime.Text = "00.00 s";
      this.colorGroupBox1.BackColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox1.BorderColor = Color.FromArgb(92, 133, 200);
      this.colorGroupBox1.BorderThickness = 3;
      this.colorGroupBox1.Checked = false;
      this.colorGroupBox1.Controls.Add(this.lbCardStatus);
      this.colorGroupBox1.Controls.Add(this.lbReaderStatus);
      this.colorGroupBox1.Controls.Add(this.label4);
      this.colorGroupBox1.Controls.Add(this.lbTime);
      this.colorGroupBox1.Controls.Add(this.lbTimeLb);
      this.colorGroupBox1.Dock = DockStyle.Top;
      this.colorGroupBox1.Font = new Font("Segoe UI", 10f);
      this.colorGroupBox1.ForeColor = Color.FromArgb(21, 66, 139);
      this.colorGroupBox1.InsideColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox1.Location = new Point(0, 0);
      this.colorGroupBox1.Margin = new Padding(8, 4, 8, 4);
      this.colorGroupBox1.Name = "colorGroupBox1";
      this.colorGroupBox1.Radius = 8;
      this.colorGroupBox1.ShowCheckbox = false;
      this.colorGroupBox1.Size = new Size(1648, 41);
      this.colorGroupBox1.TabIndex = 18;
      this.colorGroupBox1.TabStop = false;
      this.lbCardStatus.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbCardStatus.ForeColor = Color.Blue;
      this.lbCardStatus.Location = new Point(449, 7);
      this.lbCardStatus.Name = "lbCardStatus";
      this.lbCardStatus.Size = new Size(123, 27);
      this.lbCardStatus.TabIndex = 6;
      this.lbCardStatus.Text = "Chưa có thẻ";
      this.lbCardStatus.TextAlign = ContentAlignment.MiddleCenter;
      this.panelResult.AutoScroll = true;
      this.panelResult.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.panelResult.Dock = DockStyle.Fill;
      this.panelResult.FlowDirection = FlowDirection.BottomUp;
      this.panelResult.Location = new Point(1475, 41);
      this.panelResult.Name = "panelResult";
      this.panelResult.Size = new Size(173, 900);
      this.panelResult.TabIndex = 21;
      this.panelResult.WrapContents = false;
      this.panel1.Controls.Add(this.groupWebcam);
      this.panel1.Controls.Add(this.colorGroupBox3);
      this.panel1.Dock = DockStyle.Left;
      this.panel1.Location = new Point(0, 41);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(1059, 900);
      this.panel1.TabIndex = 22;
      this.groupWebcam.BackColor = Color.FromArgb(232, 240, 250);
      this.groupWebcam.BorderColor = Color.FromArgb(92, 133, 200);
      this.groupWebcam.BorderThickness = 3;
      this.groupWebcam.Checked = false;
      this.groupWebcam.Controls.Add(this.label6);
      this.groupWebcam.Controls.Add(this.panelWebcam);
      this.groupWebcam.Controls.Add(this.picWebcamFace);
      this.groupWebcam.Dock = DockStyle.Left;
      this.groupWebcam.Font = new Font("Segoe UI", 10f);
      this.groupWebcam.ForeColor = Color.FromArgb(21, 66, 139);
      this.groupWebcam.InsideColor = Color.FromArgb(232, 240, 250);
      this.groupWebcam.Location = new Point(643, 0);
      this.groupWebcam.Margin = new Padding(2, 2, 2, 8);
      this.groupWebcam.Name = "groupWebcam";
      this.groupWebcam.Padding = new Padding(8);
      this.groupWebcam.Radius = 8;
      this.groupWebcam.ShowCheckbox = false;
      this.groupWebcam.Size = new Size(416, 900);
      this.groupWebcam.TabIndex = 24;
      this.groupWebcam.TabStop = false;
      this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.label6.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label6.Location = new Point(66, 9);
      this.label6.Name = "label6";
      this.label6.Size = new Size(287, 19);
      this.label6.TabIndex = 30;
      this.label6.Text = "Webcam nhận diện khuôn mặt";
      this.label6.TextAlign = ContentAlignment.MiddleCenter;
      this.panelWebcam.Controls.Add(this.lbl_compare);
      this.panelWebcam.Controls.Add(this.btn_stopWebcamFace);
      this.panelWebcam.Controls.Add(this.circleVerify);
      this.panelWebcam.Controls.Add(this.btn_startWebcamFace);
      this.panelWebcam.Location = new Point(8, 259);
      this.panelWebcam.Name = "panelWebcam";
      this.panelWebcam.Size = new Size(400, 100);
      this.panelWebcam.TabIndex = 23;
      this.lbl_compare.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbl_compare.ForeColor = Color.Blue;
      this.lbl_compare.Location = new Point(19, 64);
      this.lbl_compare.Name = "lbl_compare";
      this.lbl_compare.Size = new Size(358, 24);
      this.lbl_compare.TabIndex = 27;
      this.lbl_compare.Text = "Tỷ lệ giống:";
      this.lbl_compare.TextAlign = ContentAlignment.MiddleCenter;
      this.btn_stopWebcamFace.Active1 = Color.Green;
      this.btn_stopWebcamFace.Active2 = Color.ForestGreen;
      this.btn_stopWebcamFace.BackColor = Color.Transparent;
      this.btn_stopWebcamFace.DialogResult = DialogResult.OK;
      this.btn_stopWebcamFace.Enabled = false;
      this.btn_stopWebcamFace.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_stopWebcamFace.ForeColor = Color.White;
      this.btn_stopWebcamFace.Icon = null;
      this.btn_stopWebcamFace.ImageLocation = new Point(0, 0);
      this.btn_stopWebcamFace.ImageSize = new Size(0, 0);
      this.btn_stopWebcamFace.Inactive1 = Color.ForestGreen;
      this.btn_stopWebcamFace.Inactive2 = Color.Green;
      this.btn_stopWebcamFace.Location = new Point(203, 6);
      this.btn_stopWebcamFace.Name = "btn_stopWebcamFace";
      this.btn_stopWebcamFace.Radius = 6;
      this.btn_stopWebcamFace.Size = new Size(144, 30);
      this.btn_stopWebcamFace.Stroke = 0;
      this.btn_stopWebcamFace.StrokeColor = Color.Gray;
      this.btn_stopWebcamFace.TabIndex = 26;
      this.btn_stopWebcamFace.TabStop = false;
      this.btn_stopWebcamFace.Text = "Nhận diện";
      this.btn_stopWebcamFace.Transparency = false;
      this.btn_stopWebcamFace.Click += new EventHandler(this.btn_stopWebcamFace_Click);
      this.circleVerify.BackColor = Color.Transparent;
      this.circleVerify.Enabled = false;
      this.circleVerify.IndexColor = Color.DeepSkyBlue;
      this.circleVerify.Interval = 50;
      this.circleVerify.Location = new Point(357, 1);
      this.circleVerify.Name = "circleVerify";
      this.circleVerify.NCircle = 8;
      this.circleVerify.Others = Color.LightGray;
      this.circleVerify.Radius = 4;
      this.circleVerify.Size = new Size(40, 40);
      this.circleVerify.TabIndex = 98;
      this.circleVerify.Text = "processingControl1";
      this.circleVerify.Visible = false;
      this.btn_startWebcamFace.Active1 = Color.DodgerBlue;
      this.btn_startWebcamFace.Active2 = Color.DeepSkyBlue;
      this.btn_startWebcamFace.BackColor = Color.Transparent;
      this.btn_startWebcamFace.DialogResult = DialogResult.OK;
      this.btn_startWebcamFace.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_startWebcamFace.ForeColor = Color.White;
      this.btn_startWebcamFace.Icon = null;
      this.btn_startWebcamFace.ImageLocation = new Point(0, 0);
      this.btn_startWebcamFace.ImageSize = new Size(0, 0);
      this.btn_startWebcamFace.Inactive1 = Color.DeepSkyBlue;
      this.btn_startWebcamFace.Inactive2 = Color.DodgerBlue;
      this.btn_startWebcamFace.Location = new Point(49, 6);
      this.btn_startWebcamFace.Name = "btn_startWebcamFace";
      this.btn_startWebcamFace.Radius = 6;
      this.btn_startWebcamFace.Size = new Size(144, 30);
      this.btn_startWebcamFace.Stroke = 0;
      this.btn_startWebcamFace.StrokeColor = Color.Gray;
      this.btn_startWebcamFace.TabIndex = 25;
      this.btn_startWebcamFace.TabStop = false;
      this.btn_startWebcamFace.Text = "Start webcam";
      this.btn_startWebcamFace.Transparency = false;
      this.btn_startWebcamFace.Click += new EventHandler(this.btn_startWebcamFace_Click);
      this.picWebcamFace.BorderStyle = BorderStyle.FixedSingle;
      this.picWebcamFace.Location = new Point(8, 30);
      this.picWebcamFace.Name = "picWebcamFace";
      this.picWebcamFace.Padding = new Padding(20);
      this.picWebcamFace.Size = new Size(400, 225);
      this.picWebcamFace.SizeMode = PictureBoxSizeMode.Zoom;
      this.picWebcamFace.TabIndex = 97;
      this.picWebcamFace.TabStop = false;
      this.colorGroupBox3.BackColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox3.BorderColor = Color.FromArgb(92, 133, 200);
      this.colorGroupBox3.BorderThickness = 3;
      this.colorGroupBox3.Checked = false;
      this.colorGroupBox3.Controls.Add(this.btn_openQR);
      this.colorGroupBox3.Controls.Add(this.cb_status);
      this.colorGroupBox3.Controls.Add(this.label14);
      this.colorGroupBox3.Controls.Add(this.panel_warning);
      this.colorGroupBox3.Controls.Add(this.label28);
      this.colorGroupBox3.Controls.Add(this.label29);
      this.colorGroupBox3.Controls.Add(this.label30);
      this.colorGroupBox3.Controls.Add(this.roundedTextBox1);
      this.colorGroupBox3.Controls.Add(this.btn_save);
      this.colorGroupBox3.Controls.Add(this.btn_clear);
      this.colorGroupBox3.Controls.Add(this.label27);
      this.colorGroupBox3.Controls.Add(this.chk_autoClear);
      this.colorGroupBox3.Controls.Add(this.lbl_remainExpiredDays);
      this.colorGroupBox3.Controls.Add(this.label1);
      this.colorGroupBox3.Controls.Add(this.txt_note);
      this.colorGroupBox3.Controls.Add(this.chk_autoSave);
      this.colorGroupBox3.Controls.Add(this.label9);
      this.colorGroupBox3.Controls.Add(this.label3);
      this.colorGroupBox3.Controls.Add(this.cb_group);
      this.colorGroupBox3.Controls.Add(this.txt_phone);
      this.colorGroupBox3.Controls.Add(this.picAvatar);
      this.colorGroupBox3.Controls.Add(this.label8);
      this.colorGroupBox3.Controls.Add(this.label7);
      this.colorGroupBox3.Controls.Add(this.lbl_age);
      this.colorGroupBox3.Controls.Add(this.rd_female);
      this.colorGroupBox3.Controls.Add(this.rd_male);
      this.colorGroupBox3.Controls.Add(this.txt_Nationality);
      this.colorGroupBox3.Controls.Add(this.label26);
      this.colorGroupBox3.Controls.Add(this.txt_cccd);
      this.colorGroupBox3.Controls.Add(this.label25);
      this.colorGroupBox3.Controls.Add(this.txt_partner);
      this.colorGroupBox3.Controls.Add(this.label16);
      this.colorGroupBox3.Controls.Add(this.txt_MotherName);
      this.colorGroupBox3.Controls.Add(this.txt_FatherName);
      this.colorGroupBox3.Controls.Add(this.label13);
      this.colorGroupBox3.Controls.Add(this.txt_hometown);
      this.colorGroupBox3.Controls.Add(this.label12);
      this.colorGroupBox3.Controls.Add(this.txt_ExpiredDate);
      this.colorGroupBox3.Controls.Add(this.label11);
      this.colorGroupBox3.Controls.Add(this.txt_Character);
      this.colorGroupBox3.Controls.Add(this.label10);
      this.colorGroupBox3.Controls.Add(this.txt_Religion);
      this.colorGroupBox3.Controls.Add(this.label17);
      this.colorGroupBox3.Controls.Add(this.txt_Nation);
      this.colorGroupBox3.Controls.Add(this.label18);
      this.colorGroupBox3.Controls.Add(this.txt_IssueDate);
      this.colorGroupBox3.Controls.Add(this.label19);
      this.colorGroupBox3.Controls.Add(this.txt_address);
      this.colorGroupBox3.Controls.Add(this.label20);
      this.colorGroupBox3.Controls.Add(this.txt_DateOfBirth);
      this.colorGroupBox3.Controls.Add(this.label22);
      this.colorGroupBox3.Controls.Add(this.txt_name);
      this.colorGroupBox3.Controls.Add(this.label23);
      this.colorGroupBox3.Controls.Add(this.txt_cmnd);
      this.colorGroupBox3.Controls.Add(this.label24);
      this.colorGroupBox3.Dock = DockStyle.Left;
      this.colorGroupBox3.Font = new Font("Segoe UI", 10f);
      this.colorGroupBox3.ForeColor = Color.FromArgb(21, 66, 139);
      this.colorGroupBox3.InsideColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox3.Location = new Point(0, 0);
      this.colorGroupBox3.Margin = new Padding(8, 2, 8, 8);
      this.colorGroupBox3.Name = "colorGroupBox3";
      this.colorGroupBox3.Radius = 8;
      this.colorGroupBox3.ShowCheckbox = false;
      this.colorGroupBox3.Size = new Size(643, 900);
      this.colorGroupBox3.TabIndex = 23;
      this.colorGroupBox3.TabStop = false;
      this.cb_status.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cb_status.Font = new Font("Segoe UI", 11f);
      this.cb_status.FormattingEnabled = true;
      this.cb_status.Items.AddRange(new object[2]
      {
        "Đang làm",
        "Nghỉ việc"
      });
      this.cb_status.Location = new Point(415, 453);
      this.cb_status.Name = "cb_status";
      this.cb_status.Size = new Size(200, 28);
      this.cb_status.TabIndex = 259;
      this.label14.AutoSize = true;
      this.label14.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label14.ForeColor = Color.FromArgb(21, 66, 139);
      this.label14.Location = new Point(314, 456);
      this.label14.Name = "label14";
      this.label14.Size = new Size(80, 20);
      this.label14.TabIndex = 258;
      this.label14.Text = "Trạng thái";
      this.panel_warning.Controls.Add(this.lbl_personGroup);
      this.panel_warning.Controls.Add(this.iconWarning);
      this.panel_warning.Location = new Point(25, 683);
      this.panel_warning.Name = "panel_warning";
      this.panel_warning.Size = new Size(581, 40);
      this.panel_warning.TabIndex = 257;
      this.panel_warning.Visible = false;
      this.lbl_personGroup.AutoSize = true;
      this.lbl_personGroup.Font = new Font("Segoe UI", 11f);
      this.lbl_personGroup.ForeColor = Color.DeepPink;
      this.lbl_personGroup.Location = new Point(38, 10);
      this.lbl_personGroup.Name = "lbl_personGroup";
      this.lbl_personGroup.Size = new Size(161, 20);
      this.lbl_personGroup.TabIndex = 61;
      this.lbl_personGroup.Text = "Người này thuộc nhóm";
      this.iconWarning.Image = SmartCitizenUI.Properties.Resources.warning_32;
      this.iconWarning.Location = new Point(3, 4);
      this.iconWarning.Name = "iconWarning";
      this.iconWarning.Size = new Size(32, 32);
      this.iconWarning.TabIndex = 0;
      this.iconWarning.TabStop = false;
      this.label28.AutoSize = true;
      this.label28.Font = new Font("Segoe UI", 11f);
      this.label28.ForeColor = Color.FromArgb(21, 66, 139);
      this.label28.Location = new Point(315, 314);
      this.label28.Name = "label28";
      this.label28.Size = new Size(74, 20);
      this.label28.TabIndex = 256;
      this.label28.Text = "Vợ/chồng";
      this.label29.AutoSize = true;
      this.label29.Font = new Font("Segoe UI", 11f);
      this.label29.ForeColor = Color.FromArgb(21, 66, 139);
      this.label29.Location = new Point(315, 278);
      this.label29.Name = "label29";
      this.label29.Size = new Size(79, 20);
      this.label29.TabIndex = 255;
      this.label29.Text = "Họ tên mẹ";
      this.label30.AutoSize = true;
      this.label30.Font = new Font("Segoe UI", 11f);
      this.label30.ForeColor = Color.FromArgb(21, 66, 139);
      this.label30.Location = new Point(315, 239);
      this.label30.Name = "label30";
      this.label30.Size = new Size(81, 20);
      this.label30.TabIndex = 254;
      this.label30.Text = "Họ tên cha";
      this.roundedTextBox1.BackColor = Color.Transparent;
      this.roundedTextBox1.BackgroundColor = Color.White;
      this.roundedTextBox1.BorderColor = Color.FromArgb(92, 133, 200);
      this.roundedTextBox1.Font = new Font("Segoe UI", 11f);
      this.roundedTextBox1.ForeColor = SystemColors.WindowText;
      this.roundedTextBox1.Location = new Point(415, 342);
      this.roundedTextBox1.Multiline = false;
      this.roundedTextBox1.Name = "roundedTextBox1";
      this.roundedTextBox1.NumberOnly = false;
      this.roundedTextBox1.Padding = new Padding(5);
      this.roundedTextBox1.Radius = 4;
      this.roundedTextBox1.ReadOnly = false;
      this.roundedTextBox1.Size = new Size(200, 30);
      this.roundedTextBox1.TabIndex = 89;
      this.roundedTextBox1.TabStop = false;
      this.roundedTextBox1.TextAlign = HorizontalAlignment.Left;
      this.btn_save.Active1 = Color.DodgerBlue;
      this.btn_save.Active2 = Color.DeepSkyBlue;
      this.btn_save.BackColor = Color.Transparent;
      this.btn_save.DialogResult = DialogResult.OK;
      this.btn_save.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_save.ForeColor = Color.White;
      this.btn_save.Icon = SmartCitizenUI.Properties.Resources.save_32;
      this.btn_save.ImageLocation = new Point(0, 0);
      this.btn_save.ImageSize = new Size(24, 24);
      this.btn_save.Inactive1 = Color.DeepSkyBlue;
      this.btn_save.Inactive2 = Color.DodgerBlue;
      this.btn_save.Location = new Point(380, 644);
      this.btn_save.Name = "btn_save";
      this.btn_save.Radius = 6;
      this.btn_save.Size = new Size(110, 35);
      this.btn_save.Stroke = 0;
      this.btn_save.StrokeColor = Color.Gray;
      this.btn_save.TabIndex = 86;
      this.btn_save.Text = "Save";
      this.btn_save.Transparency = false;
      this.btn_save.Click += new EventHandler(this.btn_save_Click);
      this.btn_clear.Active1 = Color.FromArgb(byte.MaxValue, 128, 128);
      this.btn_clear.Active2 = Color.FromArgb(192, 0, 0);
      this.btn_clear.BackColor = Color.Transparent;
      this.btn_clear.DialogResult = DialogResult.OK;
      this.btn_clear.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_clear.ForeColor = Color.White;
      this.btn_clear.Icon = null;
      this.btn_clear.ImageLocation = new Point(0, 0);
      this.btn_clear.ImageSize = new Size(0, 0);
      this.btn_clear.Inactive1 = Color.FromArgb(Byte.MaxValue, 192, 192);
      this.btn_clear.Inactive2 = Color.Red;
      this.btn_clear.Location = new Point(496, 644);
      this.btn_clear.Name = "btn_clear";
      this.btn_clear.Radius = 6;
      this.btn_clear.Size = new Size(110, 35);
      this.btn_clear.Stroke = 0;
      this.btn_clear.StrokeColor = Color.Gray;
      this.btn_clear.TabIndex = 19;
      this.btn_clear.Text = "Clear";
      this.btn_clear.Transparency = false;
      this.btn_clear.Click += new EventHandler(this.btn_clear_Click);
      this.label27.AutoSize = true;
      this.label27.Font = new Font("Segoe UI", 11f);
      this.label27.Location = new Point(464, 195);
      this.label27.Name = "label27";
      this.label27.Size = new Size(113, 20);
      this.label27.TabIndex = 81;
      this.label27.Text = "Số ngày còn lại:";
      this.chk_autoClear.BorderColor = Color.LightGray;
      this.chk_autoClear.Checked = false;
      this.chk_autoClear.Location = new Point(149, 648);
      this.chk_autoClear.Name = "chk_autoClear";
      this.chk_autoClear.Size = new Size(48, 26);
      this.chk_autoClear.TabIndex = 73;
      this.chk_autoClear.Text = "switchButton1";
      this.chk_autoClear.TextEnabled = true;
      this.chk_autoClear.CheckedChanged += new EventHandler(this.chk_autoClear_CheckedChanged);
      this.lbl_remainExpiredDays.AutoSize = true;
      this.lbl_remainExpiredDays.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbl_remainExpiredDays.Location = new Point(576, 194);
      this.lbl_remainExpiredDays.Name = "lbl_remainExpiredDays";
      this.lbl_remainExpiredDays.Size = new Size(19, 21);
      this.lbl_remainExpiredDays.TabIndex = 80;
      this.lbl_remainExpiredDays.Text = "0";
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Segoe UI", 11f);
      this.label1.ForeColor = Color.FromArgb(21, 66, 139);
      this.label1.Location = new Point(201, 652);
      this.label1.Name = "label1";
      this.label1.Size = new Size(77, 20);
      this.label1.TabIndex = 74;
      this.label1.Text = "Auto clear";
      this.txt_note.BackColor = Color.Transparent;
      this.txt_note.BackgroundColor = Color.White;
      this.txt_note.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_note.Font = new Font("Segoe UI", 11f);
      this.txt_note.ForeColor = SystemColors.WindowText;
      this.txt_note.Location = new Point(27, 547);
      this.txt_note.Multiline = true;
      this.txt_note.Name = "txt_note";
      this.txt_note.NumberOnly = false;
      this.txt_note.Padding = new Padding(5);
      this.txt_note.Radius = 4;
      this.txt_note.ReadOnly = false;
      this.txt_note.Size = new Size(588, 86);
      this.txt_note.TabIndex = 78;
      this.txt_note.TabStop = false;
      this.txt_note.TextAlign = HorizontalAlignment.Left;
      this.chk_autoSave.BorderColor = Color.LightGray;
      this.chk_autoSave.Checked = false;
      this.chk_autoSave.Location = new Point(24, 648);
      this.chk_autoSave.Name = "chk_autoSave";
      this.chk_autoSave.Size = new Size(48, 26);
      this.chk_autoSave.TabIndex = 84;
      this.chk_autoSave.Text = "switchButton1";
      this.chk_autoSave.TextEnabled = true;
      this.chk_autoSave.CheckedChanged += new EventHandler(this.chk_autoSave_CheckedChanged);
      this.label9.AutoSize = true;
      this.label9.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label9.ForeColor = Color.FromArgb(21, 66, 139);
      this.label9.Location = new Point(26, 524);
      this.label9.Name = "label9";
      this.label9.Size = new Size(62, 20);
      this.label9.TabIndex = 79;
      this.label9.Text = "Ghi chú";
      this.label3.AutoSize = true;
      this.label3.Font = new Font("Segoe UI", 11f);
      this.label3.ForeColor = Color.FromArgb(21, 66, 139);
      this.label3.Location = new Point(74, 651);
      this.label3.Name = "label3";
      this.label3.Size = new Size(74, 20);
      this.label3.TabIndex = 85;
      this.label3.Text = "Auto save";
      this.cb_group.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cb_group.Font = new Font("Segoe UI", 11f);
      this.cb_group.FormattingEnabled = true;
      this.cb_group.Location = new Point(415, 417);
      this.cb_group.Name = "cb_group";
      this.cb_group.Size = new Size(200, 28);
      this.cb_group.TabIndex = 77;
      this.txt_phone.BackColor = Color.Transparent;
      this.txt_phone.BackgroundColor = Color.White;
      this.txt_phone.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_phone.Font = new Font("Segoe UI", 11f);
      this.txt_phone.ForeColor = SystemColors.WindowText;
      this.txt_phone.Location = new Point(415, 378);
      this.txt_phone.Multiline = false;
      this.txt_phone.Name = "txt_phone";
      this.txt_phone.NumberOnly = false;
      this.txt_phone.Padding = new Padding(5);
      this.txt_phone.Radius = 4;
      this.txt_phone.ReadOnly = false;
      this.txt_phone.Size = new Size(200, 30);
      this.txt_phone.TabIndex = 76;
      this.txt_phone.TabStop = false;
      this.txt_phone.TextAlign = HorizontalAlignment.Left;
      this.picAvatar.BorderStyle = BorderStyle.FixedSingle;
      this.picAvatar.Location = new Point(20, 14);
      this.picAvatar.Margin = new Padding(3, 2, 3, 2);
      this.picAvatar.Name = "picAvatar";
      this.picAvatar.Size = new Size(150, 200);
      this.picAvatar.SizeMode = PictureBoxSizeMode.StretchImage;
      this.picAvatar.TabIndex = 28;
      this.picAvatar.TabStop = false;
      this.label8.AutoSize = true;
      this.label8.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label8.ForeColor = Color.FromArgb(21, 66, 139);
      this.label8.Location = new Point(314, 385);
      this.label8.Name = "label8";
      this.label8.Size = new Size(81, 20);
      this.label8.TabIndex = 75;
      this.label8.Text = "Điện thoại";
      this.label7.AutoSize = true;
      this.label7.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label7.ForeColor = Color.FromArgb(21, 66, 139);
      this.label7.Location = new Point(314, 422);
      this.label7.Name = "label7";
      this.label7.Size = new Size(89, 20);
      this.label7.TabIndex = 74;
      this.label7.Text = "Phân nhóm";
      this.lbl_age.AutoSize = true;
      this.lbl_age.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.lbl_age.Location = new Point(469, 125);
      this.lbl_age.Name = "lbl_age";
      this.lbl_age.Size = new Size(19, 21);
      this.lbl_age.TabIndex = 72;
      this.lbl_age.Text = "0";
      this.rd_female.AutoSize = true;
      this.rd_female.Font = new Font("Segoe UI", 11f);
      this.rd_female.Location = new Point(534, 87);
      this.rd_female.Name = "rd_female";
      this.rd_female.Size = new Size(47, 24);
      this.rd_female.TabIndex = 6;
      this.rd_female.TabStop = true;
      this.rd_female.Text = "Nữ";
      this.rd_female.UseVisualStyleBackColor = true;
      this.rd_male.AutoSize = true;
      this.rd_male.Font = new Font("Segoe UI", 11f);
      this.rd_male.Location = new Point(469, 87);
      this.rd_male.Name = "rd_male";
      this.rd_male.Size = new Size(59, 24);
      this.rd_male.TabIndex = 5;
      this.rd_male.TabStop = true;
      this.rd_male.Text = "Nam";
      this.rd_male.UseVisualStyleBackColor = true;
      this.txt_Nationality.BackColor = Color.Transparent;
      this.txt_Nationality.BackgroundColor = Color.White;
      this.txt_Nationality.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_Nationality.Font = new Font("Segoe UI", 11f);
      this.txt_Nationality.ForeColor = SystemColors.WindowText;
      this.txt_Nationality.Location = new Point(105, 266);
      this.txt_Nationality.Multiline = false;
      this.txt_Nationality.Name = "txt_Nationality";
      this.txt_Nationality.NumberOnly = false;
      this.txt_Nationality.Padding = new Padding(5);
      this.txt_Nationality.Radius = 4;
      this.txt_Nationality.ReadOnly = true;
      this.txt_Nationality.Size = new Size(200, 30);
      this.txt_Nationality.TabIndex = 10;
      this.txt_Nationality.TabStop = false;
      this.txt_Nationality.TextAlign = HorizontalAlignment.Left;
      this.label26.AutoSize = true;
      this.label26.Font = new Font("Segoe UI", 11f);
      this.label26.ForeColor = Color.FromArgb(21, 66, 139);
      this.label26.Location = new Point(24, 270);
      this.label26.Name = "label26";
      this.label26.Size = new Size(72, 20);
      this.label26.TabIndex = 71;
      this.label26.Text = "Quốc tịch";
      this.txt_cccd.BackColor = Color.Transparent;
      this.txt_cccd.BackgroundColor = Color.White;
      this.txt_cccd.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_cccd.Font = new Font("Segoe UI", 11f);
      this.txt_cccd.ForeColor = SystemColors.WindowText;
      this.txt_cccd.Location = new Point(262, 14);
      this.txt_cccd.Multiline = false;
      this.txt_cccd.Name = "txt_cccd";
      this.txt_cccd.NumberOnly = false;
      this.txt_cccd.Padding = new Padding(5);
      this.txt_cccd.Radius = 4;
      this.txt_cccd.ReadOnly = true;
      this.txt_cccd.Size = new Size(200, 30);
      this.txt_cccd.TabIndex = 1;
      this.txt_cccd.TabStop = false;
      this.txt_cccd.TextAlign = HorizontalAlignment.Left;
      this.label25.AutoSize = true;
      this.label25.Font = new Font("Segoe UI", 11f);
      this.label25.ForeColor = Color.FromArgb(21, 66, 139);
      this.label25.Location = new Point(187, 20);
      this.label25.Name = "label25";
      this.label25.Size = new Size(47, 20);
      this.label25.TabIndex = 69;
      this.label25.Text = "CCCD";
      this.txt_partner.BackColor = Color.Transparent;
      this.txt_partner.BackgroundColor = Color.White;
      this.txt_partner.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_partner.Font = new Font("Segoe UI", 11f);
      this.txt_partner.ForeColor = SystemColors.WindowText;
      this.txt_partner.Location = new Point(415, 306);
      this.txt_partner.Multiline = false;
      this.txt_partner.Name = "txt_partner";
      this.txt_partner.NumberOnly = false;
      this.txt_partner.Padding = new Padding(5);
      this.txt_partner.Radius = 4;
      this.txt_partner.ReadOnly = true;
      this.txt_partner.Size = new Size(200, 30);
      this.txt_partner.TabIndex = 17;
      this.txt_partner.TabStop = false;
      this.txt_partner.TextAlign = HorizontalAlignment.Left;
      this.label16.AutoSize = true;
      this.label16.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label16.ForeColor = Color.FromArgb(21, 66, 139);
      this.label16.Location = new Point(313, 347);
      this.label16.Name = "label16";
      this.label16.Size = new Size(84, 20);
      this.label16.TabIndex = 67;
      this.label16.Text = "Phòng ban";
      this.txt_MotherName.BackColor = Color.Transparent;
      this.txt_MotherName.BackgroundColor = Color.White;
      this.txt_MotherName.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_MotherName.Font = new Font("Segoe UI", 11f);
      this.txt_MotherName.ForeColor = SystemColors.WindowText;
      this.txt_MotherName.Location = new Point(415, 269);
      this.txt_MotherName.Multiline = false;
      this.txt_MotherName.Name = "txt_MotherName";
      this.txt_MotherName.NumberOnly = false;
      this.txt_MotherName.Padding = new Padding(5);
      this.txt_MotherName.Radius = 4;
      this.txt_MotherName.ReadOnly = true;
      this.txt_MotherName.Size = new Size(200, 30);
      this.txt_MotherName.TabIndex = 16;
      this.txt_MotherName.TabStop = false;
      this.txt_MotherName.TextAlign = HorizontalAlignment.Left;
      this.txt_FatherName.BackColor = Color.Transparent;
      this.txt_FatherName.BackgroundColor = Color.White;
      this.txt_FatherName.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_FatherName.Font = new Font("Segoe UI", 11f);
      this.txt_FatherName.ForeColor = SystemColors.WindowText;
      this.txt_FatherName.Location = new Point(415, 232);
      this.txt_FatherName.Multiline = false;
      this.txt_FatherName.Name = "txt_FatherName";
      this.txt_FatherName.NumberOnly = false;
      this.txt_FatherName.Padding = new Padding(5);
      this.txt_FatherName.Radius = 4;
      this.txt_FatherName.ReadOnly = true;
      this.txt_FatherName.Size = new Size(200, 30);
      this.txt_FatherName.TabIndex = 15;
      this.txt_FatherName.TabStop = false;
      this.txt_FatherName.TextAlign = HorizontalAlignment.Left;
      this.label13.AutoSize = true;
      this.label13.Font = new Font("Segoe UI", 11f);
      this.label13.ForeColor = Color.FromArgb(21, 66, 139);
      this.label13.Location = new Point(24, 367);
      this.label13.Name = "label13";
      this.label13.Size = new Size(79, 20);
      this.label13.TabIndex = 62;
      this.label13.Text = "nhận dạng";
      this.txt_hometown.BackColor = Color.Transparent;
      this.txt_hometown.BackgroundColor = Color.White;
      this.txt_hometown.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_hometown.Font = new Font("Segoe UI", 11f);
      this.txt_hometown.ForeColor = SystemColors.WindowText;
      this.txt_hometown.Location = new Point(105, 461);
      this.txt_hometown.Multiline = true;
      this.txt_hometown.Name = "txt_hometown";
      this.txt_hometown.NumberOnly = false;
      this.txt_hometown.Padding = new Padding(5);
      this.txt_hometown.Radius = 4;
      this.txt_hometown.ReadOnly = true;
      this.txt_hometown.Size = new Size(200, 52);
      this.txt_hometown.TabIndex = 14;
      this.txt_hometown.TabStop = false;
      this.txt_hometown.TextAlign = HorizontalAlignment.Left;
      this.label12.AutoSize = true;
      this.label12.Font = new Font("Segoe UI", 11f);
      this.label12.ForeColor = Color.FromArgb(21, 66, 139);
      this.label12.Location = new Point(26, 479);
      this.label12.Name = "label12";
      this.label12.Size = new Size(73, 20);
      this.label12.TabIndex = 60;
      this.label12.Text = "Quê quán";
      this.txt_ExpiredDate.BackColor = Color.Transparent;
      this.txt_ExpiredDate.BackgroundColor = Color.White;
      this.txt_ExpiredDate.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_ExpiredDate.Font = new Font("Segoe UI", 11f);
      this.txt_ExpiredDate.ForeColor = SystemColors.WindowText;
      this.txt_ExpiredDate.Location = new Point(262, 189);
      this.txt_ExpiredDate.Multiline = false;
      this.txt_ExpiredDate.Name = "txt_ExpiredDate";
      this.txt_ExpiredDate.NumberOnly = false;
      this.txt_ExpiredDate.Padding = new Padding(5);
      this.txt_ExpiredDate.Radius = 4;
      this.txt_ExpiredDate.ReadOnly = true;
      this.txt_ExpiredDate.Size = new Size(200, 30);
      this.txt_ExpiredDate.TabIndex = 13;
      this.txt_ExpiredDate.TabStop = false;
      this.txt_ExpiredDate.TextAlign = HorizontalAlignment.Left;
      this.label11.AutoSize = true;
      this.label11.Font = new Font("Segoe UI", 11f);
      this.label11.ForeColor = Color.FromArgb(21, 66, 139);
      this.label11.Location = new Point(187, 195);
      this.label11.Name = "label11";
      this.label11.Size = new Size(61, 20);
      this.label11.TabIndex = 58;
      this.label11.Text = "Hết hạn";
      this.txt_Character.BackColor = Color.Transparent;
      this.txt_Character.BackgroundColor = Color.White;
      this.txt_Character.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_Character.Font = new Font("Segoe UI", 11f);
      this.txt_Character.ForeColor = SystemColors.WindowText;
      this.txt_Character.Location = new Point(105, 339);
      this.txt_Character.Multiline = true;
      this.txt_Character.Name = "txt_Character";
      this.txt_Character.NumberOnly = false;
      this.txt_Character.Padding = new Padding(5);
      this.txt_Character.Radius = 4;
      this.txt_Character.ReadOnly = true;
      this.txt_Character.Size = new Size(200, 55);
      this.txt_Character.TabIndex = 12;
      this.txt_Character.TabStop = false;
      this.txt_Character.TextAlign = HorizontalAlignment.Left;
      this.label10.AutoSize = true;
      this.label10.Font = new Font("Segoe UI", 11f);
      this.label10.ForeColor = Color.FromArgb(21, 66, 139);
      this.label10.Location = new Point(23, 348);
      this.label10.Name = "label10";
      this.label10.Size = new Size(73, 20);
      this.label10.TabIndex = 56;
      this.label10.Text = "Đặc điểm";
      this.txt_Religion.BackColor = Color.Transparent;
      this.txt_Religion.BackgroundColor = Color.White;
      this.txt_Religion.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_Religion.Font = new Font("Segoe UI", 11f);
      this.txt_Religion.ForeColor = SystemColors.WindowText;
      this.txt_Religion.Location = new Point(105, 302);
      this.txt_Religion.Multiline = false;
      this.txt_Religion.Name = "txt_Religion";
      this.txt_Religion.NumberOnly = false;
      this.txt_Religion.Padding = new Padding(5);
      this.txt_Religion.Radius = 4;
      this.txt_Religion.ReadOnly = true;
      this.txt_Religion.Size = new Size(200, 30);
      this.txt_Religion.TabIndex = 11;
      this.txt_Religion.TabStop = false;
      this.txt_Religion.TextAlign = HorizontalAlignment.Left;
      this.label17.AutoSize = true;
      this.label17.Font = new Font("Segoe UI", 11f);
      this.label17.ForeColor = Color.FromArgb(21, 66, 139);
      this.label17.Location = new Point(24, 306);
      this.label17.Name = "label17";
      this.label17.Size = new Size(67, 20);
      this.label17.TabIndex = 54;
      this.label17.Text = "Tôn giáo";
      this.txt_Nation.BackColor = Color.Transparent;
      this.txt_Nation.BackgroundColor = Color.White;
      this.txt_Nation.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_Nation.Font = new Font("Segoe UI", 11f);
      this.txt_Nation.ForeColor = SystemColors.WindowText;
      this.txt_Nation.Location = new Point(105, 230);
      this.txt_Nation.Multiline = false;
      this.txt_Nation.Name = "txt_Nation";
      this.txt_Nation.NumberOnly = false;
      this.txt_Nation.Padding = new Padding(5);
      this.txt_Nation.Radius = 4;
      this.txt_Nation.ReadOnly = true;
      this.txt_Nation.Size = new Size(200, 30);
      this.txt_Nation.TabIndex = 9;
      this.txt_Nation.TabStop = false;
      this.txt_Nation.TextAlign = HorizontalAlignment.Left;
      this.label18.AutoSize = true;
      this.label18.Font = new Font("Segoe UI", 11f);
      this.label18.ForeColor = Color.FromArgb(21, 66, 139);
      this.label18.Location = new Point(25, 237);
      this.label18.Name = "label18";
      this.label18.Size = new Size(61, 20);
      this.label18.TabIndex = 52;
      this.label18.Text = "Dân tộc";
      this.txt_IssueDate.BackColor = Color.Transparent;
      this.txt_IssueDate.BackgroundColor = Color.White;
      this.txt_IssueDate.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_IssueDate.Font = new Font("Segoe UI", 11f);
      this.txt_IssueDate.ForeColor = SystemColors.WindowText;
      this.txt_IssueDate.Location = new Point(262, 154);
      this.txt_IssueDate.Multiline = false;
      this.txt_IssueDate.Name = "txt_IssueDate";
      this.txt_IssueDate.NumberOnly = false;
      this.txt_IssueDate.Padding = new Padding(5);
      this.txt_IssueDate.Radius = 4;
      this.txt_IssueDate.ReadOnly = true;
      this.txt_IssueDate.Size = new Size(200, 30);
      this.txt_IssueDate.TabIndex = 8;
      this.txt_IssueDate.TabStop = false;
      this.txt_IssueDate.TextAlign = HorizontalAlignment.Left;
      this.label19.AutoSize = true;
      this.label19.Font = new Font("Segoe UI", 11f);
      this.label19.ForeColor = Color.FromArgb(21, 66, 139);
      this.label19.Location = new Point(187, 160);
      this.label19.Name = "label19";
      this.label19.Size = new Size(72, 20);
      this.label19.TabIndex = 50;
      this.label19.Text = "Ngày cấp";
      this.txt_address.BackColor = Color.Transparent;
      this.txt_address.BackgroundColor = Color.White;
      this.txt_address.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_address.Font = new Font("Segoe UI", 11f);
      this.txt_address.ForeColor = SystemColors.WindowText;
      this.txt_address.Location = new Point(105, 400);
      this.txt_address.Multiline = true;
      this.txt_address.Name = "txt_address";
      this.txt_address.NumberOnly = false;
      this.txt_address.Padding = new Padding(5);
      this.txt_address.Radius = 4;
      this.txt_address.ReadOnly = true;
      this.txt_address.Size = new Size(200, 55);
      this.txt_address.TabIndex = 7;
      this.txt_address.TabStop = false;
      this.txt_address.TextAlign = HorizontalAlignment.Left;
      this.label20.AutoSize = true;
      this.label20.Font = new Font("Segoe UI", 11f);
      this.label20.ForeColor = Color.FromArgb(21, 66, 139);
      this.label20.Location = new Point(27, 427);
      this.label20.Name = "label20";
      this.label20.Size = new Size(49, 20);
      this.label20.TabIndex = 48;
      this.label20.Text = "Cư trú";
      this.txt_DateOfBirth.BackColor = Color.Transparent;
      this.txt_DateOfBirth.BackgroundColor = Color.White;
      this.txt_DateOfBirth.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_DateOfBirth.Font = new Font("Segoe UI", 11f);
      this.txt_DateOfBirth.ForeColor = SystemColors.WindowText;
      this.txt_DateOfBirth.Location = new Point(262, 119);
      this.txt_DateOfBirth.Multiline = false;
      this.txt_DateOfBirth.Name = "txt_DateOfBirth";
      this.txt_DateOfBirth.NumberOnly = false;
      this.txt_DateOfBirth.Padding = new Padding(5);
      this.txt_DateOfBirth.Radius = 4;
      this.txt_DateOfBirth.ReadOnly = true;
      this.txt_DateOfBirth.Size = new Size(200, 30);
      this.txt_DateOfBirth.TabIndex = 4;
      this.txt_DateOfBirth.TabStop = false;
      this.txt_DateOfBirth.TextAlign = HorizontalAlignment.Left;
      this.label22.AutoSize = true;
      this.label22.Font = new Font("Segoe UI", 11f);
      this.label22.ForeColor = Color.FromArgb(21, 66, 139);
      this.label22.Location = new Point(186, 125);
      this.label22.Name = "label22";
      this.label22.Size = new Size(74, 20);
      this.label22.TabIndex = 44;
      this.label22.Text = "Ngày sinh";
      this.txt_name.BackColor = Color.Transparent;
      this.txt_name.BackgroundColor = Color.White;
      this.txt_name.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_name.Font = new Font("Segoe UI", 11f);
      this.txt_name.ForeColor = SystemColors.WindowText;
      this.txt_name.Location = new Point(262, 84);
      this.txt_name.Multiline = false;
      this.txt_name.Name = "txt_name";
      this.txt_name.NumberOnly = false;
      this.txt_name.Padding = new Padding(5);
      this.txt_name.Radius = 4;
      this.txt_name.ReadOnly = true;
      this.txt_name.Size = new Size(200, 30);
      this.txt_name.TabIndex = 3;
      this.txt_name.TabStop = false;
      this.txt_name.TextAlign = HorizontalAlignment.Left;
      this.label23.AutoSize = true;
      this.label23.Font = new Font("Segoe UI", 11f);
      this.label23.ForeColor = Color.FromArgb(21, 66, 139);
      this.label23.Location = new Point(187, 90);
      this.label23.Name = "label23";
      this.label23.Size = new Size(54, 20);
      this.label23.TabIndex = 42;
      this.label23.Text = "Họ tên";
      this.txt_cmnd.BackColor = Color.Transparent;
      this.txt_cmnd.BackgroundColor = Color.White;
      this.txt_cmnd.BorderColor = Color.FromArgb(92, 133, 200);
      this.txt_cmnd.Font = new Font("Segoe UI", 11f);
      this.txt_cmnd.ForeColor = SystemColors.WindowText;
      this.txt_cmnd.Location = new Point(262, 49);
      this.txt_cmnd.Multiline = false;
      this.txt_cmnd.Name = "txt_cmnd";
      this.txt_cmnd.NumberOnly = false;
      this.txt_cmnd.Padding = new Padding(5);
      this.txt_cmnd.Radius = 4;
      this.txt_cmnd.ReadOnly = true;
      this.txt_cmnd.Size = new Size(200, 30);
      this.txt_cmnd.TabIndex = 2;
      this.txt_cmnd.TabStop = false;
      this.txt_cmnd.TextAlign = HorizontalAlignment.Left;
      this.label24.AutoSize = true;
      this.label24.Font = new Font("Segoe UI", 11f);
      this.label24.ForeColor = Color.FromArgb(21, 66, 139);
      this.label24.Location = new Point(187, 55);
      this.label24.Name = "label24";
      this.label24.Size = new Size(53, 20);
      this.label24.TabIndex = 40;
      this.label24.Text = "CMND";
      this.colorGroupBox2.BackColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox2.BorderColor = Color.FromArgb(92, 133, 200);
      this.colorGroupBox2.BorderThickness = 3;
      this.colorGroupBox2.Checked = false;
      this.colorGroupBox2.Controls.Add(this.btn_pictureFront);
      this.colorGroupBox2.Controls.Add(this.btn_pictureBack);
      this.colorGroupBox2.Controls.Add(this.label21);
      this.colorGroupBox2.Controls.Add(this.picBack);
      this.colorGroupBox2.Controls.Add(this.label5);
      this.colorGroupBox2.Controls.Add(this.picFront);
      this.colorGroupBox2.Controls.Add(this.btn_stopWebcamQR);
      this.colorGroupBox2.Controls.Add(this.btn_startWebcamQR);
      this.colorGroupBox2.Controls.Add(this.picWebcamQR);
      this.colorGroupBox2.Controls.Add(this.label2);
      this.colorGroupBox2.Dock = DockStyle.Left;
      this.colorGroupBox2.Font = new Font("Segoe UI", 10f);
      this.colorGroupBox2.ForeColor = Color.FromArgb(21, 66, 139);
      this.colorGroupBox2.InsideColor = Color.FromArgb(232, 240, 250);
      this.colorGroupBox2.Location = new Point(1059, 41);
      this.colorGroupBox2.Margin = new Padding(2, 2, 2, 8);
      this.colorGroupBox2.Name = "colorGroupBox2";
      this.colorGroupBox2.Padding = new Padding(8, 0, 8, 8);
      this.colorGroupBox2.Radius = 8;
      this.colorGroupBox2.ShowCheckbox = false;
      this.colorGroupBox2.Size = new Size(416, 900);
      this.colorGroupBox2.TabIndex = 25;
      this.colorGroupBox2.TabStop = false;
      this.btn_pictureFront.Active1 = Color.DodgerBlue;
      this.btn_pictureFront.Active2 = Color.DeepSkyBlue;
      this.btn_pictureFront.BackColor = Color.Transparent;
      this.btn_pictureFront.DialogResult = DialogResult.OK;
      this.btn_pictureFront.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_pictureFront.ForeColor = Color.White;
      this.btn_pictureFront.Icon = SmartCitizenUI.Properties.Resources.take_picture_32;
      this.btn_pictureFront.ImageLocation = new Point(0, 0);
      this.btn_pictureFront.ImageSize = new Size(28, 28);
      this.btn_pictureFront.Inactive1 = Color.DeepSkyBlue;
      this.btn_pictureFront.Inactive2 = Color.DodgerBlue;
      this.btn_pictureFront.Location = new Point(377, 306);
      this.btn_pictureFront.Name = "btn_pictureFront";
      this.btn_pictureFront.Radius = 6;
      this.btn_pictureFront.Size = new Size(32, 32);
      this.btn_pictureFront.Stroke = 0;
      this.btn_pictureFront.StrokeColor = Color.Gray;
      this.btn_pictureFront.TabIndex = 107;
      this.btn_pictureFront.Transparency = false;
      this.btn_pictureFront.Click += new EventHandler(this.btn_pictureFront_Click);
      this.btn_pictureBack.Active1 = Color.DodgerBlue;
      this.btn_pictureBack.Active2 = Color.DeepSkyBlue;
      this.btn_pictureBack.BackColor = Color.Transparent;
      this.btn_pictureBack.DialogResult = DialogResult.OK;
      this.btn_pictureBack.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_pictureBack.ForeColor = Color.White;
      this.btn_pictureBack.Icon = SmartCitizenUI.Properties.Resources.take_picture_32;
      this.btn_pictureBack.ImageLocation = new Point(0, 0);
      this.btn_pictureBack.ImageSize = new Size(28, 28);
      this.btn_pictureBack.Inactive1 = Color.DeepSkyBlue;
      this.btn_pictureBack.Inactive2 = Color.DodgerBlue;
      this.btn_pictureBack.Location = new Point(376, 590);
      this.btn_pictureBack.Name = "btn_pictureBack";
      this.btn_pictureBack.Radius = 6;
      this.btn_pictureBack.Size = new Size(32, 32);
      this.btn_pictureBack.Stroke = 0;
      this.btn_pictureBack.StrokeColor = Color.Gray;
      this.btn_pictureBack.TabIndex = 111;
      this.btn_pictureBack.Transparency = false;
      this.btn_pictureBack.Click += new EventHandler(this.btn_pictureBack_Click);
      this.label21.AutoSize = true;
      this.label21.Font = new Font("Segoe UI", 11f, FontStyle.Italic);
      this.label21.ForeColor = Color.FromArgb(21, 66, 139);
      this.label21.Location = new Point(159, 844);
      this.label21.Name = "label21";
      this.label21.Size = new Size(90, 20);
      this.label21.TabIndex = 110;
      this.label21.Text = "Ảnh mặt sau";
      this.picBack.BorderStyle = BorderStyle.FixedSingle;
      this.picBack.Location = new Point(8, 590);
      this.picBack.Name = "picBack";
      this.picBack.Padding = new Padding(20);
      this.picBack.Size = new Size(400, 250);
      this.picBack.SizeMode = PictureBoxSizeMode.Zoom;
      this.picBack.TabIndex = 109;
      this.picBack.TabStop = false;
      this.label5.AutoSize = true;
      this.label5.Font = new Font("Segoe UI", 11f, FontStyle.Italic);
      this.label5.ForeColor = Color.FromArgb(21, 66, 139);
      this.label5.Location = new Point(159, 559);
      this.label5.Name = "label5";
      this.label5.Size = new Size(102, 20);
      this.label5.TabIndex = 108;
      this.label5.Text = "Ảnh mặt trước";
      this.picFront.BorderStyle = BorderStyle.FixedSingle;
      this.picFront.Location = new Point(9, 306);
      this.picFront.Name = "picFront";
      this.picFront.Padding = new Padding(20);
      this.picFront.Size = new Size(400, 250);
      this.picFront.SizeMode = PictureBoxSizeMode.Zoom;
      this.picFront.TabIndex = 107;
      this.picFront.TabStop = false;
      this.btn_stopWebcamQR.Active1 = Color.FromArgb(byte.MaxValue, 128, 128);
      this.btn_stopWebcamQR.Active2 = Color.FromArgb(192, 0, 0);
      this.btn_stopWebcamQR.BackColor = Color.Transparent;
      this.btn_stopWebcamQR.DialogResult = DialogResult.OK;
      this.btn_stopWebcamQR.Enabled = false;
      this.btn_stopWebcamQR.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_stopWebcamQR.ForeColor = Color.White;
      this.btn_stopWebcamQR.Icon = null;
      this.btn_stopWebcamQR.ImageLocation = new Point(0, 0);
      this.btn_stopWebcamQR.ImageSize = new Size(0, 0);
      this.btn_stopWebcamQR.Inactive1 = Color.FromArgb(byte.MaxValue, 192, 192);
      this.btn_stopWebcamQR.Inactive2 = Color.Red;
      this.btn_stopWebcamQR.Location = new Point(209, 260);
      this.btn_stopWebcamQR.Name = "btn_stopWebcamQR";
      this.btn_stopWebcamQR.Radius = 6;
      this.btn_stopWebcamQR.Size = new Size(144, 30);
      this.btn_stopWebcamQR.Stroke = 0;
      this.btn_stopWebcamQR.StrokeColor = Color.Gray;
      this.btn_stopWebcamQR.TabIndex = 105;
      this.btn_stopWebcamQR.TabStop = false;
      this.btn_stopWebcamQR.Text = "Stop webcam";
      this.btn_stopWebcamQR.Transparency = false;
      this.btn_stopWebcamQR.Click += new EventHandler(this.btn_stopWebcamQR_Click);
      this.btn_startWebcamQR.Active1 = Color.DodgerBlue;
      this.btn_startWebcamQR.Active2 = Color.DeepSkyBlue;
      this.btn_startWebcamQR.BackColor = Color.Transparent;
      this.btn_startWebcamQR.DialogResult = DialogResult.OK;
      this.btn_startWebcamQR.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_startWebcamQR.ForeColor = Color.White;
      this.btn_startWebcamQR.Icon = null;
      this.btn_startWebcamQR.ImageLocation = new Point(0, 0);
      this.btn_startWebcamQR.ImageSize = new Size(0, 0);
      this.btn_startWebcamQR.Inactive1 = Color.DeepSkyBlue;
      this.btn_startWebcamQR.Inactive2 = Color.DodgerBlue;
      this.btn_startWebcamQR.Location = new Point(55, 260);
      this.btn_startWebcamQR.Name = "btn_startWebcamQR";
      this.btn_startWebcamQR.Radius = 6;
      this.btn_startWebcamQR.Size = new Size(144, 30);
      this.btn_startWebcamQR.Stroke = 0;
      this.btn_startWebcamQR.StrokeColor = Color.Gray;
      this.btn_startWebcamQR.TabIndex = 104;
      this.btn_startWebcamQR.TabStop = false;
      this.btn_startWebcamQR.Text = "Start webcam";
      this.btn_startWebcamQR.Transparency = false;
      this.btn_startWebcamQR.Click += new EventHandler(this.btn_startWebcamQR_Click);
      this.picWebcamQR.BorderStyle = BorderStyle.FixedSingle;
      this.picWebcamQR.Location = new Point(8, 30);
      this.picWebcamQR.Name = "picWebcamQR";
      this.picWebcamQR.Padding = new Padding(20);
      this.picWebcamQR.Size = new Size(400, 225);
      this.picWebcamQR.SizeMode = PictureBoxSizeMode.Zoom;
      this.picWebcamQR.TabIndex = 106;
      this.picWebcamQR.TabStop = false;
      this.label2.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
      this.label2.Location = new Point(8, 8);
      this.label2.Margin = new Padding(3, 3, 3, 0);
      this.label2.Name = "label2";
      this.label2.Size = new Size(400, 20);
      this.label2.TabIndex = 103;
      this.label2.Text = "Webcam QR và chụp ảnh mặt trước - sau";
      this.label2.TextAlign = ContentAlignment.BottomCenter;
      this.btn_openQR.Active1 = Color.DodgerBlue;
      this.btn_openQR.Active2 = Color.DeepSkyBlue;
      this.btn_openQR.BackColor = Color.Transparent;
      this.btn_openQR.DialogResult = DialogResult.OK;
      this.btn_openQR.Font = new Font("Segoe UI", 12f, FontStyle.Bold);
      this.btn_openQR.ForeColor = Color.White;
      this.btn_openQR.Icon = SmartCitizenUI.Properties.Resources.Open_file_icon_32;
      this.btn_openQR.ImageLocation = new Point(0, 0);
      this.btn_openQR.ImageSize = new Size(22, 22);
      this.btn_openQR.Inactive1 = Color.DeepSkyBlue;
      this.btn_openQR.Inactive2 = Color.DodgerBlue;
      this.btn_openQR.Location = new Point(470, 14);
      this.btn_openQR.Name = "btn_openQR";
      this.btn_openQR.Radius = 6;
      this.btn_openQR.Size = new Size(110, 30);
      this.btn_openQR.Stroke = 0;
      this.btn_openQR.StrokeColor = Color.Gray;
      this.btn_openQR.TabIndex = 284;
      this.btn_openQR.Text = "Open QR";
      this.btn_openQR.Transparency = false;
      this.btn_openQR.Click += new EventHandler(this.btn_openQR_Click);
      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1648, 941);
      this.Controls.Add(this.panelResult);
      this.Controls.Add(this.colorGroupBox2);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.colorGroupBox1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.Margin = new Padding(3, 2, 3, 2);
      this.MaximizeBox = false;
      this.Name = nameof (FormReader);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Xác thực Căn Cước";
      this.FormClosing += new FormClosingEventHandler(this.FormReader_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.FormReader_FormClosed);
      this.Load += new EventHandler(this.FormReader_Load);
      this.Shown += new EventHandler(this.FormReader_Shown);
      this.SizeChanged += new EventHandler(this.FormReader_SizeChanged);
      this.KeyDown += new KeyEventHandler(this.FormReader_KeyDown);
      this.colorGroupBox1.ResumeLayout(false);
      this.colorGroupBox1.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.groupWebcam.ResumeLayout(false);
      this.panelWebcam.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.picWebcamFace).EndInit();
      this.colorGroupBox3.ResumeLayout(false);
      this.colorGroupBox3.PerformLayout();
      this.panel_warning.ResumeLayout(false);
      this.panel_warning.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.iconWarning).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.picAvatar).EndInit();
      this.colorGroupBox2.ResumeLayout(false);
      this.colorGroupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.picBack).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.picFront).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.picWebcamQR).EndInit();
      this.ResumeLayout(false);
    }
  }
}
