// Stand-in for the USB chip-card reader and its SDK (a device that cannot be had here).
// A card is a *.json file in the card folder (CARD_DIR, default card/ under the working folder):
// a file appearing there is a card inserted and read, the file going away is the card removed.
// The file holds the Dg13File fields by name and "FaceImage" (base64 JPEG).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using RAR.IdCard.Sdk.Entities.HN212;

namespace RAR.IdCard.Sdk.Reader.HN212
{
    public enum HN212ProSeq { None, ONLY_CAN, FRAUD_QUALITY_MATCH }
    public enum HN212OcrMode { Default, CHIP_OCR, DISABLE }
    public enum HN212HidLibrary { Ftdi, HID_API, NULL }
    public enum InternalDecodeQrcodeType { OpenCV, ZXING, AUTO }

    public class VnHn212Config
    {
        public bool DoVerifySOD { get; set; }
        public bool CheckAACAAuthen { get; set; }
        public uint AutoCaptureFaceMinimumMs { get; set; }
        public uint ReadCardRetryCount { get; set; }
        public HN212ProSeq ProcessSequence { get; set; }
        public HN212OcrMode OcrMode { get; set; }
        public HN212HidLibrary HidLibUsed { get; set; }
        public bool CaptureFaceUseFirstCamAvaiable { get; set; }
        public InternalDecodeQrcodeType internalDecodeQrcodeType { get; set; }
        public bool EnableFingerPrint { get; set; }
        public bool AutoReadWhenPresent { get; set; } = true;
    }

    public class VnHn212Reader
    {
        public const string SerialNumber = "HN212-FOLDER";
        public delegate void MyEventHandler(object sender, StatusEventArgs e);
        public event MyEventHandler OnStatusChanged;

        public VnHn212Config ReaderConfig { get; private set; } = new VnHn212Config();
        public CardData CardData { get; private set; }

        volatile int m_generation;

        public static string CardDir => Environment.GetEnvironmentVariable("CARD_DIR") ?? "card";

        public void StartMonitor(VnHn212Config config)
        {
            ReaderConfig = config;
            int generation = ++m_generation;
            new Thread(() => Monitor(generation)) { IsBackground = true, Name = "card reader" }.Start();
        }

        public void StopMonitor()
        {
            m_generation++;
        }

        public void StopFaceCapture()
        {
        }

        public void StopFingerCapture()
        {
        }

        /// <summary>
        /// A handler that fails once the monitor is stopped (its form already closed) is ignored.
        /// </summary>
        void Raise(StatusEventArgs e, int generation)
        {
            e.ReaderSerialNumber = SerialNumber;
            try
            {
                OnStatusChanged?.Invoke(this, e);
            }
            catch (Exception) when (generation != m_generation)
            {
            }
        }

        /// <summary>
        /// Runs until StopMonitor or a later StartMonitor.
        /// </summary>
        void Monitor(int generation)
        {
            Raise(new StatusEventReaderArgs { EventName = EVENT_NAMES.CARD_READER, LastState = READER_STATUS.OFFLINE, NewState = READER_STATUS.ONLINE }, generation);
            string card = null;
            while (generation == m_generation)
            {
                string[] files = Directory.Exists(CardDir) ? Directory.GetFiles(CardDir, "*.json").OrderBy(f => f).ToArray() : new string[0];
                if (card != null && !files.Contains(card))
                {
                    card = null;
                    Raise(new StatusEventCardArgs { EventName = EVENT_NAMES.CARD_IN_PLATFORM, LastState = CARD_STATUS.INSERTED, NewState = CARD_STATUS.REMOVED }, generation);
                }
                else if (card == null && files.Length > 0)
                {
                    card = files[0];
                    Raise(new StatusEventCardArgs { EventName = EVENT_NAMES.CARD_IN_PLATFORM, LastState = CARD_STATUS.REMOVED, NewState = CARD_STATUS.INSERTED }, generation);
                    Thread.Sleep(300);
                    Raise(Read(card), generation);
                }
                Thread.Sleep(200);
            }
        }

        StatusEventReadArgs Read(string file)
        {
            var result = new StatusEventReadArgs { EventName = EVENT_NAMES.READ_CARD, Step = READ_CARD_STEPS.END, Status = READ_CARD_STATUS.READ_STATUS_SUCCESS, Message = "" };
            try
            {
                JObject json = JObject.Parse(File.ReadAllText(file));
                CardData = new CardData
                {
                    Dg13File = json.ToObject<Dg13File>(),
                    Dg2File = new Dg2File { FaceImage = (string)json["FaceImage"] }
                };
            }
            catch (Exception ex)
            {
                CardData = null;
                result.Status = READ_CARD_STATUS.READ_STATUS_ERROR;
                result.Message = ex.Message;
            }
            return result;
        }
    }
}
