/*
 * Helpers for copying bitmaps and for resizing an image to a given height.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace WelsaTro
{
    public class TGMTimage
    {
        /// <summary>
        /// A deep copy that owns its own pixels; null gives null.
        /// </summary>
        public static Bitmap FastClone(Bitmap bmp)
        {
            return bmp == null ? null : new Bitmap(bmp);
        }

        public static Bitmap CloneBitmap(Bitmap bmp)
        {
            return FastClone(bmp);
        }

        public static Image ResizeImageByHeight(Image image, int height)
        {
            // The width keeps the aspect ratio, and the long prevents int overflow of Width ×
            // height. For example, 1200×800 resized to height 400 gives 600. The caller owns the
            // returned bitmap.
            int width = (int)((long)image.Width * height / image.Height);
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }
    }
}
