/*
 * Dialog for adding, renaming or deleting one SQL.PersonGroup. The constructor picks the mode from
 * its argument. Null opens an empty add form with delete disabled, and a group fills the name and
 * warning box and enables delete. Saving checks the name against existing groups through
 * SQL.PersonGroupMgr, and deleting refuses a group that still has persons. Both successful paths
 * set DialogResult to OK and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TGMTcontrols;

namespace SmartCitizenUI
{
    public partial class PopupPersonGroup : Form
    {
        /// <summary>
        /// Null while adding; btn_save_Click creates the group only after its checks pass, so a
        /// rejected add leaves the form in add mode.
        /// </summary>
        private SQL.PersonGroup _group;

        public PopupPersonGroup(SQL.PersonGroup group)
        {
            InitializeComponent();
            this._group = group;
            if (this._group != null)
            {
                btn_save.Text = "Cập nhật";
                btn_delete.Enabled = true;
                txt_name.Text = _group.name;
                chk_warning.Checked = _group.warning;
            }
            else
            {
                btn_save.Text = "Thêm nhóm";
                btn_delete.Enabled = false;
                txt_name.Text = "";
                chk_warning.Checked = false;
            }
        }

        private void PopupPersonGroup_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty name is rejected before anything is saved. The name is then looked up, and
        /// another group with that name stops the save.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (txt_name.Text == "")
            {
                MessageBox.Show("Vui lòng nhập tên nhóm");
                return;
            }

            var group = SQL.PersonGroupMgr.FindPersonGroup(txt_name.Text);
            // A match blocks the save unless it is this same group. While adding, _group?.id is
            // null, so any match blocks. While editing group 3 and keeping its name, the match has
            // id 3 and the save goes on.
            if (group != null && group.id != _group?.id)
            {
                MessageBox.Show("Đã có phân nhóm tên " + group.name, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (_group == null) //-----theem-----
            {
                _group = new SQL.PersonGroup();
            }
            
            _group.name = txt_name.Text;
            _group.warning = chk_warning.Checked;
            _group.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Reachable only in edit mode, because the constructor enables delete only when _group
            // is set.
            var result = MessageBox.Show("Bạn có chắc chắn muốn xóa nhóm: " + _group.name + "?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result != DialogResult.Yes)
            {
                return;
            }
            // kiem tra xem nhom co trong rong ko
            var count = SQL.PersonGroupMgr.CountTotalPersonOfGroup(_group.id);
            // Checked after the confirmation, so the user confirms before learning whether the
            // group is empty.
            if (count > 0)
            {
                MessageBox.Show("Chỉ có thể xóa nhóm rỗng", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _group.Delete();
            PrintSuccess("Xóa nhóm thành công");
            // Puts the form back in add mode just before it closes.
            btn_delete.Enabled = false;
            btn_save.Text = "Thêm nhóm";
            DialogResult = DialogResult.OK;
            Close();
        }


        /// <summary>
        /// The three Print methods share one pattern. Each writes a 12-hour "(hh:mm:ss)" stamp with
        /// no space before the text, such as "(03:05:09)Xóa nhóm thành công". Stop then Start
        /// restarts timerClear, so its 1000 ms interval counts from the newest message.
        /// </summary>
        public void PrintError(string message)
        {
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
            timerClear.Stop();
            timerClear.Start();
        }

        public void PrintSuccess(string message)
        {
            lblMessage.ForeColor = Color.Green;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
            timerClear.Stop();
            timerClear.Start();
        }

        public void PrintMessage(string message)
        {
            lblMessage.ForeColor = Color.Black;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;
            timerClear.Stop();
            timerClear.Start();
        }

    }
}
