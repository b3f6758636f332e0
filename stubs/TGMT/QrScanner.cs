// Stand-in for the QR engine: hands on to ZXing.Net, which decodes the QR codes in a bitmap.
using System.Drawing;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace TGMT
{
    public class QR
    {
        public string text;
    }

    public class QrScanner
    {
        readonly BarcodeReader m_reader = new BarcodeReader
        {
            AutoRotate = true,
            Options = new DecodingOptions { TryHarder = true, PossibleFormats = new[] { BarcodeFormat.QR_CODE } }
        };

        /// <summary>
        /// Every QR code found; an empty array when there is none.
        /// </summary>
        public QR[] Scan(Bitmap bmp)
        {
            lock (m_reader)
                return (m_reader.DecodeMultiple(bmp) ?? new Result[0]).Select(r => new QR { text = r.Text }).ToArray();
        }
    }
}
