/*
 * Shows the persons not marked deleted in a grid, bound to the list kept in m_persons. LoadPersons
 * is the one refresh path. It runs when the form is first shown, on the search button or Enter in
 * the search box, and after the import dialog closes or a delete is confirmed. Export writes that
 * same loaded list, so it holds only the current search result.
 */
using SmartCitizenUI.SQL;
using System.Data;
using System.Data.SQLite;
using WelsaTro;

namespace SmartCitizenUI
{
    /// <summary>
    /// The stored persons that are not deleted, with search, import, export and delete.
    /// </summary>
    public partial class FormPerson : TGMTcontrols.BaseForm
    {
        /// <summary>
        /// The list bound to the grid; delete looks a person up here by the grid's row index, so it
        /// is replaced only together with the DataSource.
        /// </summary>
        List<Person> m_persons = new List<Person>();

        public FormPerson()
        {
            InitializeComponent();
        }

        private void FormPerson_Shown(object sender, EventArgs e)
        {
            LoadPersons();
        }

        /// <summary>
        /// The search matches a part of the CCCD, CMND, phone or name, with or without accents.
        /// </summary>
        public void LoadPersons()
        {
            string search = txt_search.Text.Trim();
            string query = "select * from Person where isDeleted='0'";
            // A blank or whitespace-only search adds no filter, so every non-deleted person is
            // listed. The term is bound as a parameter, and SQLite's || joins the % wildcards
            // around it.
            if (search != "")
                query += " and (CCCD like '%' || @search || '%' or CMND like '%' || @search || '%' or phone like '%' || @search || '%' or fullName like '%' || @search || '%' or fullName_ascii like '%' || @searchAscii || '%')";
            // The accent-free form of the term is what fullName_ascii is matched against; for
            // example "Đức" is searched there as "Duc". Both parameters are passed even when the
            // query has no search clause.
            DataSet data = PersonGroupMgr.LoadData(query, new SQLiteParameter("@search", search), new SQLiteParameter("@searchAscii", TGMTutil.RemoveVNaccent(search)));
            // A null DataSet gives an empty list, so the grid is cleared instead of throwing.
            m_persons = data == null ? new List<Person>() : data.Tables[0].Rows.Cast<DataRow>().Select(row => new Person(row)).ToList();

            dataGridView1.DataSource = m_persons;
            // The CCCD and the properties with a caption are shown.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                column.Visible = column.HeaderText != column.DataPropertyName || column.DataPropertyName == "CCCD";
            // The count is of the listed, filtered persons, not of the whole table.
            Text = "DS nhân viên: " + m_persons.Count;
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            LoadPersons();
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                LoadPersons();
        }

        private void btn_import_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the popup closes, so the reload after it sees whatever was
            // imported.
            new PopupImportPerson().ShowDialog();
            LoadPersons();
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel Files|*.xlsx", FileName = "danh_sach_nhan_vien.xlsx" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // A false result is reported to the user as the file probably being open in Excel.
                if (PersonMgr.ExportExcel(m_persons, dialog.FileName, Sorts.asc))
                    MessageBox.Show("Đã xuất " + m_persons.Count + " nhân viên", "Save thành công", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Có thể file excel đang mở, vui lòng kiểm tra lại", "Save file thất bại", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so there is nothing to delete.
            if (dataGridView1.CurrentRow == null)
                return;
            // The row index is valid here only because the grid shows m_persons in the same order.
            Person person = m_persons[dataGridView1.CurrentRow.Index];
            if (MessageBox.Show("Bạn có chắc chắn muốn xóa nhân viên: " + person.fullName + "?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            person.Delete();
            // Reloading rebinds a fresh list, which keeps the grid and m_persons aligned after the
            // change.
            LoadPersons();
        }
    }
}
