/*
 * Small helpers for WinForms controls and grids.
 */
using System.Reflection;
using System.Windows.Forms;

namespace WelsaTro
{
    public class TGMTform
    {
        public static void SetDoubleBuffer(Control control)
        {
            // DoubleBuffered is protected on Control, so reflection is needed to switch it on for
            // any control.
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, true, null);
        }

        public static void UnselectDatagridview(DataGridView dataGridView)
        {
            dataGridView.ClearSelection();
            // Clearing CurrentCell as well leaves no current row marked.
            dataGridView.CurrentCell = null;
        }
    }
}
