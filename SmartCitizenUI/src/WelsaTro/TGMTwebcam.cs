using AForge.Video.DirectShow;

namespace WelsaTro
{
    public class TGMTwebcam
    {
        /// <summary>
        /// The capability at the index, or the first one when the index is out of range; null when
        /// the device reports none.
        /// </summary>
        public static VideoCapabilities SelectResolution(VideoCaptureDevice device, int resolutionIdx)
        {
            VideoCapabilities[] capabilities = device.VideoCapabilities;
            if (capabilities.Length == 0)
                return null;
            return resolutionIdx >= 0 && resolutionIdx < capabilities.Length ? capabilities[resolutionIdx] : capabilities[0];
        }
    }
}
