using System.Windows.Forms;

namespace EmployeeID
{
    /// <summary>
    /// Tells that the visit was saved, with the number of visits saved in this session.
    /// </summary>
    public partial class PopupSuccess : Form
    {
        public PopupSuccess(int count)
        {
            InitializeComponent();
            lbl_count.Text = "Lượt thứ " + count;
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
