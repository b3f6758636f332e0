// Stand-in for the chip-card reader SDK's events (the real reader is a USB device that cannot be
// had here). Names are the ones the reader screens switch on.
namespace RAR.IdCard.Sdk.Reader
{
    public enum EVENT_NAMES { CARD_READER, CARD_IN_PLATFORM, READ_CARD, CAMERA, SCAN_CODE_EVENTS }
    public enum READER_STATUS { OFFLINE, ONLINE }
    public enum CARD_STATUS { REMOVED, INSERTED }
    public enum READ_CARD_STATUS { READ_STATUS_SUCCESS, READ_STATUS_ERROR }
    public enum READ_CARD_STEPS { PARSE_COMPLETE, DG1_FILE_CALLBACK, DG2_FILE_CALLBACK, END }
    public enum FACE_CAPTURE_STATAUS { Capturing, Canceled, Done, Err }
    public enum FACE_DETECT_TYPES { Fake, NoFace, MultipleFace }

    public class StatusEventArgs : System.EventArgs
    {
        public EVENT_NAMES EventName { get; set; }
        public string ReaderSerialNumber { get; set; }
    }

    public class StatusEventReaderArgs : StatusEventArgs
    {
        public READER_STATUS LastState { get; set; }
        public READER_STATUS NewState { get; set; }
    }

    public class StatusEventCardArgs : StatusEventArgs
    {
        public CARD_STATUS LastState { get; set; }
        public CARD_STATUS NewState { get; set; }
    }

    public class StatusEventReadArgs : StatusEventArgs
    {
        public READ_CARD_STEPS Step { get; set; }
        public READ_CARD_STATUS Status { get; set; }
        public string Message { get; set; }
    }

    public class StatusEventCameraArgs : StatusEventArgs
    {
        public string Message { get; set; }
    }

    public class ScanEventArgs : StatusEventArgs
    {
    }

    public class CaptureEventArgs : StatusEventArgs
    {
        public FACE_CAPTURE_STATAUS Status { get; set; }
        public FACE_DETECT_TYPES FaceType { get; set; }
        public byte[] FaceData { get; set; }
        public byte[] FrameData { get; set; }
    }
}
