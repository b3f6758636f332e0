using System.Drawing;

namespace WelsaTro
{
    public class TGMTtransform
    {
        /// <summary>
        /// Grows the rectangle about its centre by the factor, kept inside the image.
        /// </summary>
        public static Rectangle Expand(Size imageSize, Rectangle rect, float factor)
        {
            int width = (int)(rect.Width * factor);
            int height = (int)(rect.Height * factor);
            int x = rect.X + rect.Width / 2 - width / 2;
            int y = rect.Y + rect.Height / 2 - height / 2;
            return Rectangle.Intersect(new Rectangle(x, y, width, height), new Rectangle(Point.Empty, imageSize));
        }
    }
}
