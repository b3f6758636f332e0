/*
 * Shows a fixed dialog with the program name and the version from TGMTutil.GetVersion; OK closes
 * it with DialogResult.OK.
 */
using WelsaTro;

namespace SmartCitizenUI
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class FormAbout : TGMTcontrols.BaseForm
    {
        public FormAbout()
        {
            InitializeComponent();
            lbl_version.Text = "Phiên bản " + TGMTutil.GetVersion();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
