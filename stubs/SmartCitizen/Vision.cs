// Stand-in for the card-vision engine (face detection and card segmentation; no served package
// does this). Both find the region of the image that differs from its border colour: the face box
// for MeshDetector, the card's four corners for CardSegmentor. A plain image has no region. The
// models folder is not read.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using FacialSDK;

namespace SmartCitizen
{
    static class Region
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

    public class MeshDetector
    {
        public MeshDetector(string modelDir)
        {
        }

        public List<Facial> Detect(Bitmap bmp)
        {
            Rectangle rect = Region.Find(bmp);
            return rect.IsEmpty ? new List<Facial>() : new List<Facial> { new Facial { rect = rect } };
        }
    }

    public class Polygon
    {
        public Point[] corners;
    }

    public class Segmented
    {
        public Polygon[] polygons;
        public Bitmap bitmap;
    }

    public class CardSegmentor
    {
        public Segmented Segment(Bitmap bmp)
        {
            Rectangle rect = Region.Find(bmp);
            var polygons = rect.IsEmpty ? new Polygon[0] : new[] { new Polygon { corners = new[] {
                new Point(rect.Left, rect.Top), new Point(rect.Right, rect.Top), new Point(rect.Right, rect.Bottom), new Point(rect.Left, rect.Bottom) } } };
            return new Segmented { polygons = polygons, bitmap = bmp };
        }

        /// <summary>
        /// Crops the image to the rectangle the corners span.
        /// </summary>
        public static Bitmap WarpRotatedRectangle(Bitmap bmp, Point[] corners)
        {
            int left = int.MaxValue, top = int.MaxValue, right = int.MinValue, bottom = int.MinValue;
            foreach (Point p in corners)
            {
                left = Math.Min(left, p.X); right = Math.Max(right, p.X);
                top = Math.Min(top, p.Y); bottom = Math.Max(bottom, p.Y);
            }
            return bmp.Clone(Rectangle.FromLTRB(left, top, right, bottom), PixelFormat.Format32bppArgb);
        }
    }
}
