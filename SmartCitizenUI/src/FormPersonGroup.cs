/*
 * Lists the person groups in a grid and opens PopupPersonGroup as a modal dialog. It passes null
 * to create a group, or passes the double-clicked group to edit it, then reloads the list.
 * GetInstance hands out one shared window.
 */
using SmartCitizenUI.SQL;
using System.Data;

namespace SmartCitizenUI
{
    /// <summary>
    /// The group list: add through the add button, edit or delete by double-clicking a group.
    /// </summary>
    public partial class FormPersonGroup : TGMTcontrols.BaseForm
    {
        private static FormPersonGroup m_instance;
        List<PersonGroup> m_groups = new List<PersonGroup>();

        public static FormPersonGroup GetInstance()
        {
            // A closed form is disposed and cannot be shown again, so a new one replaces it.
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormPersonGroup();
            }
            return m_instance;
        }

        public FormPersonGroup()
        {
            InitializeComponent();
        }

        private void FormPersonGroup_Shown(object sender, EventArgs e)
        {
            LoadPersonGroup();
        }

        public void LoadPersonGroup()
        {
            DataTable table = PersonGroupMgr.LoadPersonGroup();
            // A null table gives an empty list instead of an exception.
            m_groups = table == null ? new List<PersonGroup>() : table.Rows.Cast<DataRow>().Select(row => new PersonGroup(row)).ToList();
            dataGridView1.DataSource = m_groups;
            // Only columns whose header differs from the property name, that is, ones given a
            // caption, stay visible.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.Visible = column.HeaderText != column.DataPropertyName;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            new PopupPersonGroup(null).ShowDialog();
            LoadPersonGroup();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives -1.
            if (e.RowIndex < 0)
                return;
            // The row index maps into m_groups because that list is the grid's DataSource.
            new PopupPersonGroup(m_groups[e.RowIndex]).ShowDialog();
            LoadPersonGroup();
        }
    }
}
