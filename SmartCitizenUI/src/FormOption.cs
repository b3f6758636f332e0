/*
 * Edits the camera, folder and matching settings. Load lists the video input devices in both
 * webcam combos and fills every field from Program. Choosing a camera refills the paired
 * resolution combo from that device's capabilities. Save copies the fields back to Program, writes
 * each one to the ini file and closes with OK.
 */
using AForge.Video.DirectShow;
using WelsaTro;

namespace SmartCitizenUI
{
    /// <summary>
    /// The settings of config.ini; Save writes them back to the file and to Program.
    /// </summary>
    public partial class FormOption : TGMTcontrols.BaseForm
    {
        /// <summary>
        /// Device list from Load; each webcam combo index maps to the same position here, which is
        /// how a selection finds its moniker string.
        /// </summary>
        FilterInfoCollection m_cameras;

        public FormOption()
        {
            InitializeComponent();
        }

        private void FormOption_Load(object sender, EventArgs e)
        {
            m_cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (ComboBox cb in new[] { cb_webcamFace, cb_webcamQR })
                cb.Items.AddRange(m_cameras.Select(c => (object)c.Name).ToArray());
            txt_imageDir.Text = Program.saveDir;
            SelectCamera(cb_webcamFace, cb_resolutionFace, Program.wcFaceIdx, Program.resolutionFaceIdx);
            SelectCamera(cb_webcamQR, cb_resolutionQR, Program.wcQRIdx, Program.resolutionQRIdx);
            num_percent.Value = Program.percent;
            chk_deleteFailedPerson.Checked = Program.enableDeleteFailedPerson;
            num_dayDeleteFailedPerson.Value = Program.numDayDeleteFailedPerson;
        }

        void SelectCamera(ComboBox cbCamera, ComboBox cbResolution, int cameraIdx, int resolutionIdx)
        {
            // An index past the list, such as 2 with one camera, becomes -1. Setting a new index
            // fires cb_webcam_SelectedIndexChanged, which fills the resolution list before the
            // next line uses it.
            cbCamera.SelectedIndex = cameraIdx < cbCamera.Items.Count ? cameraIdx : -1;
            // Counts against the list just filled for the chosen camera; with no camera the list
            // is empty and the index becomes -1.
            cbResolution.SelectedIndex = resolutionIdx < cbResolution.Items.Count ? resolutionIdx : -1;
        }

        /// <summary>
        /// Lists the resolutions of the camera chosen in the combo box that raised the event.
        /// </summary>
        private void cb_webcam_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbCamera = (ComboBox)sender;
            // Only the two webcam combos use this handler, so any sender other than the face combo
            // is the QR one.
            ComboBox cbResolution = cbCamera == cb_webcamFace ? cb_resolutionFace : cb_resolutionQR;
            // Cleared first so a previous camera's sizes never remain; with no camera chosen it
            // stays empty.
            cbResolution.Items.Clear();
            if (cbCamera.SelectedIndex < 0)
                return;
            var device = new VideoCaptureDevice(m_cameras[cbCamera.SelectedIndex].MonikerString);
            // Entries read like "1280x720" in the device's own order, which is the order a saved
            // resolution index refers to.
            cbResolution.Items.AddRange(device.VideoCapabilities.Select(c => (object)(c.FrameSize.Width + "x" + c.FrameSize.Height)).ToArray());
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Program.saveDir = TGMTutil.CorrectPath(txt_imageDir.Text);
            // SelectedIndex is stored as is, so -1 is saved when nothing is chosen.
            Program.wcFaceIdx = cb_webcamFace.SelectedIndex;
            Program.resolutionFaceIdx = cb_resolutionFace.SelectedIndex;
            Program.wcQRIdx = cb_webcamQR.SelectedIndex;
            Program.resolutionQRIdx = cb_resolutionQR.SelectedIndex;
            Program.percent = (int)num_percent.Value;
            Program.enableDeleteFailedPerson = chk_deleteFailedPerson.Checked;
            Program.numDayDeleteFailedPerson = (int)num_dayDeleteFailedPerson.Value;

            TGMTini ini = TGMTini.GetInstance();
            // Values are written from Program after the assignments above, so the file and memory
            // hold the same settings.
            ini.WriteValue("imageDir", Program.saveDir);
            ini.WriteValue("wcFaceIdx", Program.wcFaceIdx);
            ini.WriteValue("resolutionFaceIdx", Program.resolutionFaceIdx);
            ini.WriteValue("wcQRIdx", Program.wcQRIdx);
            ini.WriteValue("resolutionQRIdx", Program.resolutionQRIdx);
            ini.WriteValue("percent", Program.percent);
            ini.WriteValue("enableDeleteFailedPerson", Program.enableDeleteFailedPerson);
            ini.WriteValue("numDayDeleteFailedPerson", Program.numDayDeleteFailedPerson);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
