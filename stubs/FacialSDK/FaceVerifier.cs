// Stand-in for the face engine (no served package does face verification). It scores the likeness
// of two images by the correlation of small grey thumbnails of their regions (ImageRegion): the same photo scores 100, an
// unrelated one low. It has no licence: IsLicenseActivated() always answers false.
using System;
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FacialSDK
{
    /// <summary>
    /// The part of an image that differs from its border colour.
    /// </summary>
    public static class ImageRegion
    {
        const int Tolerance = 60;

        /// <summary>
        /// The bounding box of the pixels far from the mean border colour, or an empty rectangle.
        /// </summary>
        public static Rectangle Find(Bitmap bmp)
        {
            int w = bmp.Width, h = bmp.Height;
            var data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[w * h];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);

            long r = 0, g = 0, b = 0, n = 0;
            for (int x = 0; x < w; x++)
                foreach (int y in new[] { 0, h - 1 }) { Add(pixels[y * w + x]); }
            for (int y = 0; y < h; y++)
                foreach (int x in new[] { 0, w - 1 }) { Add(pixels[y * w + x]); }
            void Add(int p) { r += (p >> 16) & 255; g += (p >> 8) & 255; b += p & 255; n++; }
            r /= n; g /= n; b /= n;

            int left = w, top = h, right = -1, bottom = -1;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                {
                    int p = pixels[y * w + x];
                    if (Math.Abs(((p >> 16) & 255) - r) + Math.Abs(((p >> 8) & 255) - g) + Math.Abs((p & 255) - b) > Tolerance)
                    {
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
                }
            return right < 0 ? Rectangle.Empty : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }
    }

    public class Facial
    {
        public Rectangle rect;
    }

    public class VerifyResult
    {
        public int percent;
        public string error = "";
    }

    public class FaceVerifier
    {
        public const int Threshold = 70;
        const int Side = 32;

        public bool CheckFaceAngle { get; set; }

        public bool IsLicenseActivated()
        {
            return false;
        }

        public VerifyResult Verify(Bitmap bmp1, Bitmap bmp2)
        {
            double[] a = Thumbnail(bmp1), b = Thumbnail(bmp2);
            double meanA = a.Average(), meanB = b.Average(), cov = 0, varA = 0, varB = 0;
            for (int i = 0; i < a.Length; i++)
            {
                cov += (a[i] - meanA) * (b[i] - meanB);
                varA += (a[i] - meanA) * (a[i] - meanA);
                varB += (b[i] - meanB) * (b[i] - meanB);
            }
            double correlation = varA == 0 || varB == 0 ? (varA == varB && meanA == meanB ? 1 : 0) : cov / Math.Sqrt(varA * varB);
            var result = new VerifyResult { percent = (int)Math.Round(Math.Max(0, correlation) * 100) };
            if (result.percent < Threshold)
                result.error = "Khuôn mặt không khớp (" + result.percent + "%)";
            return result;
        }

        static double[] Thumbnail(Bitmap bmp)
        {
            double[] result = new double[Side * Side];
            Rectangle rect = ImageRegion.Find(bmp);
            using (Bitmap region = rect.IsEmpty ? new Bitmap(bmp) : bmp.Clone(rect, PixelFormat.Format32bppArgb))
            using (Bitmap small = new Bitmap(region, Side, Side))
                for (int y = 0; y < Side; y++)
                    for (int x = 0; x < Side; x++)
                    {
                        Color c = small.GetPixel(x, y);
                        result[y * Side + x] = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                    }
            return result;
        }
    }
}
