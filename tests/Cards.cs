using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Tests
{
    /// <summary>
    /// Input for the stand-ins: card files for the reader's card folder, images for the webcam
    /// folders.
    /// </summary>
    static class Cards
    {
        /// <summary>
        /// A grey picture with a face-coloured oval at the given place.
        /// </summary>
        public static Bitmap Face(int width, int height, Rectangle oval)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.LightGray);
                g.FillEllipse(Brushes.Peru, oval);
                // The eye dot is an eighth of the oval's width, placed a quarter in and a third
                // down. For the card photo's oval (40,40,80,110), that is a 10x10 dot at (60,76).
                g.FillEllipse(Brushes.Black, oval.X + oval.Width / 4, oval.Y + oval.Height / 3, oval.Width / 8, oval.Width / 8);
            }
            return bmp;
        }

        public static string Base64Jpeg(Bitmap bmp)
        {
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Jpeg);
                return "data:image/jpeg;base64," + Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Dates are day, month and year with no separators. The tests expect "01022030" to end up
        /// stored as 2030-02-01.
        /// </summary>
        public static void Insert(string cardDir, string cccd, string name, string dateOfBirth = "01021990")
        {
            Directory.CreateDirectory(cardDir);
            var card = new JObject
            {
                ["DocumentNumber"] = cccd, ["PreviousNumber"] = "123456789", ["Name"] = name,
                ["DateOfBirth"] = dateOfBirth, ["Sex"] = "Nam", ["IssueDate"] = "05062021", ["ExpiredDate"] = "01022030",
                ["Address"] = "Hà Nội", ["FaceImage"] = Base64Jpeg(Face(160, 200, new Rectangle(40, 40, 80, 110)))
            };
            File.WriteAllText(Path.Combine(cardDir, cccd + ".json"), card.ToString());
        }
    }
}
