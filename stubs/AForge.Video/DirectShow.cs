// Stand-in for webcams (devices that cannot be had here). Each sub-folder of the webcam folder
// (WEBCAM_DIR, default webcam/ under the working folder) is one camera, sorted by name; a running
// camera raises each image of its folder in turn as a frame, about ten a second, on its own thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; set; }
        public string MonikerString { get; set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            string root = Environment.GetEnvironmentVariable("WEBCAM_DIR") ?? "webcam";
            if (Directory.Exists(root))
                AddRange(Directory.GetDirectories(root).OrderBy(d => d).Select(d => new FilterInfo { Name = Path.GetFileName(d), MonikerString = d }));
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; set; }
    }

    public class VideoCaptureDevice
    {
        readonly string m_folder;
        Thread m_thread;
        volatile bool m_stop;

        public event NewFrameEventHandler NewFrame;

        public VideoCaptureDevice(string moniker)
        {
            m_folder = moniker;
        }

        public VideoCapabilities VideoResolution { get; set; }

        string[] Images => Directory.Exists(m_folder)
            ? Directory.GetFiles(m_folder).Where(f => new[] { ".jpg", ".jpeg", ".png", ".bmp" }.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f).ToArray()
            : new string[0];

        /// <summary>
        /// One capability per image size found in the folder.
        /// </summary>
        public VideoCapabilities[] VideoCapabilities => Images.Select(f => { using (var img = Image.FromFile(f)) return img.Size; })
            .Distinct().Select(size => new VideoCapabilities { FrameSize = size }).ToArray();

        public void Start()
        {
            if (m_thread != null && m_thread.IsAlive)
                return;
            m_stop = false;
            m_thread = new Thread(Run) { IsBackground = true, Name = "webcam " + m_folder };
            m_thread.Start();
        }

        public void SignalToStop()
        {
            m_stop = true;
        }

        public void WaitForStop()
        {
            m_thread?.Join(2000);
        }

        void Run()
        {
            string[] images = Images;
            for (int i = 0; !m_stop && images.Length > 0; i = (i + 1) % images.Length)
            {
                using (Bitmap frame = new Bitmap(images[i]))
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                Thread.Sleep(100);
            }
        }
    }
}
