// Stand-in for the webcam capture library's frame event (webcams are devices; the package is not
// served).
using System.Drawing;

namespace AForge.Video
{
    public class NewFrameEventArgs : System.EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}
