/*
 * Starts the application as a single instance and keeps settings and shared objects in public
 * static fields that any part of the program can read or change. Main takes a named system mutex.
 * If another process already created it, Main returns without opening a window. Otherwise it
 * applies visual styles and runs the FormMain singleton, and the using block keeps the mutex owned
 * until Application.Run returns.
 */
using FacialSDK;
using System;
using System.Windows.Forms;
using TGMT;

namespace SmartCitizenUI
{
    static class Program
    {
        /// <summary>
        /// A relative path, so it resolves against the process's current directory.
        /// </summary>
        public static string saveDir = @"images\";
        public static bool isLicenseActivated = false;
        public static int MAX_TRIAL = 20;

        public static int wcFaceIdx = -1;
        public static int resolutionFaceIdx = -1;
        public static int wcQRIdx = -1;
        public static int resolutionQRIdx = -1;
        public static QrScanner qrScanner = null;

        public static int delay = 200;
        public static bool enableBeepQR = true;

        public static SmartCitizen.MeshDetector meshDetector = null;
        public static FaceVerifier faceVerifier = null;
        public static SmartCitizen.CardSegmentor cardSegmentor = null;

        public static bool checkFaceAngle = false;
        public static float confident = 0.80f;
        public static int percent = 70;
        public static int minFaceSize = 100;
        public static bool enableDraw = true;

        public static bool enableDeleteFailedPerson = false;
        public static int numDayDeleteFailedPerson = 0;

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool isOpenApp;
            // With initiallyOwned true, isOpenApp comes back false when a mutex of this name
            // already exists, which means another instance is running.
            using (var mutex = new System.Threading.Mutex(true, "VELLALIO_IDCARD_VERIFY", out isOpenApp))
            {
                // Nếu app đang mở
                if (isOpenApp == false)
                {
                    return;
                }
                // To customize application configuration such as set high DPI settings or default font,
                // see https://aka.ms/applicationconfiguration.
                ApplicationConfiguration.Initialize();
                Application.Run(FormMain.GetInstance());
            }
        }
    }
}
