// Stand-in for the face engine (no served package does face verification). It scores the likeness
// of two images by the correlation of their small grey thumbnails: the same photo scores 100, an
// unrelated one low. It has no licence: IsLicenseActivated() always answers false.
using System;
using System.Drawing;

namespace FacialSDK
{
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
            double meanA = Mean(a), meanB = Mean(b), cov = 0, varA = 0, varB = 0;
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

        static double Mean(double[] values)
        {
            double sum = 0;
            foreach (double v in values) sum += v;
            return sum / values.Length;
        }

        static double[] Thumbnail(Bitmap bmp)
        {
            double[] result = new double[Side * Side];
            using (Bitmap small = new Bitmap(bmp, Side, Side))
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
