/*
 * A user control whose public labels and picture display one card record.
 */
using System.Windows.Forms;

namespace SmartCitizenUI.UC
{
    public partial class UCCCCD : UserControl
    {
        public UCCCCD()
        {
            InitializeComponent();
        }
    }
}
