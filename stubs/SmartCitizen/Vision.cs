// Stand-in for the card-vision engine (face detection and card segmentation; no served package
// does this). Both find the region of the image that differs from its border colour (ImageRegion, beside
// the face engine's stand-in): the face box for MeshDetector, the card's four corners for
// CardSegmentor. A plain image has no region. The
// models folder is not read.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using FacialSDK;

namespace SmartCitizen
{
    public class MeshDetector
    {
        public MeshDetector(string modelDir)
        {
        }

        public List<Facial> Detect(Bitmap bmp)
        {
            Rectangle rect = ImageRegion.Find(bmp);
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
            Rectangle rect = ImageRegion.Find(bmp);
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
