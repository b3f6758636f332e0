using FacialSDK;
using System;
using System.Windows.Forms;

namespace EmployeeID
{
    static class Program
    {
        public static bool isLicensed = false;
        public static int MAX_TRIAL = 20;

        public static string imageDir = @"images\";
        public static bool enableWebcamFace = true;
        public static bool enableWebcamQR = true;
        public static int wcFaceIdx = -1;
        public static int resolutionFaceIdx = -1;
        public static int wcQRIdx = -1;
        public static int resolutionQRIdx = -1;

        public static SmartCitizen.MeshDetector faceDetector = new SmartCitizen.MeshDetector("./models");
        public static FaceVerifier faceCompare = new FaceVerifier();

        /// <summary>
        /// The license is checked first; without one the program runs as the trial and writes
        /// this machine's UDID for the request of a key.
        /// </summary>
        [STAThread]
        static void Main()
        {
            License.CheckLicense();
            if (!isLicensed)
            {
                License.WriteUdid();
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(FormMain.GetInstance());
        }
    }
}
