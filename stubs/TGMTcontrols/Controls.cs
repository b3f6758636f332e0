// Stand-in for the maker's WinForms control library (not served): small working controls built on
// the standard WinForms ones, with only the members the programs' designers and forms use,
// painted plainly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TGMTcontrols
{
    public class BaseForm : Form
    {
    }

    public class ColorGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public bool Checked { get; set; }
        public bool ShowCheckbox { get; set; }
        public int Radius { get; set; }
        public Color InsideColor { get => BackColor; set => BackColor = value; }
    }

    public class RoundedTextBox : TextBox
    {
        public Color BackgroundColor { get => BackColor; set => BackColor = value; }
        public Color BorderColor { get; set; }
        public int Radius { get; set; }

        /// <summary>
        /// A text box cannot be transparent: a transparent colour keeps the current one.
        /// </summary>
        public override Color BackColor { get => base.BackColor; set { if (value.A == 255) base.BackColor = value; } }

        /// <summary>
        /// When set, only digits and control keys can be typed.
        /// </summary>
        public bool NumberOnly { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (NumberOnly && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class DefaultButton : Button
    {
        public DefaultButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ForeColor = Color.White;
            Inactive1 = Color.DodgerBlue;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        /// <summary>
        /// Kept as the designers set it, but a click does not close the form with it: the forms
        /// close themselves once their own checks pass.
        /// </summary>
        public override DialogResult DialogResult { get; set; }

        public Image Icon { get => Image; set => Image = value; }
        public Color Active1 { get; set; }
        public Color Active2 { get; set; }
        public Color Inactive1 { get => BackColor; set => BackColor = value; }
        public Color Inactive2 { get; set; }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public int Radius { get; set; }
        public int Stroke { get; set; }
        public Color StrokeColor { get; set; }
        public bool Transparency { get; set; }
    }

    public class DangerButton : DefaultButton
    {
        public DangerButton()
        {
            Inactive1 = Color.IndianRed;
        }
    }

    /// <summary>
    /// A radio drawn as a button: Inactive1 behind it, Active1 once checked.
    /// </summary>
    public class Radio : RadioButton
    {
        Color m_active1, m_inactive1;

        public Radio()
        {
            Appearance = Appearance.Button;
            FlatStyle = FlatStyle.Flat;
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public Image Icon { get => Image; set => Image = value; }
        public Color Active1 { get => m_active1; set { m_active1 = value; ShowState(); } }
        public Color Active2 { get; set; }
        public Color Inactive1 { get => m_inactive1; set { m_inactive1 = value; ShowState(); } }
        public Color Inactive2 { get; set; }

        void ShowState()
        {
            Color color = Checked ? m_active1 : m_inactive1;
            if (!color.IsEmpty)
                BackColor = color;
            FlatAppearance.BorderColor = StrokeColor.IsEmpty ? Color.Gray : StrokeColor;
            FlatAppearance.BorderSize = Checked ? 3 : 1;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowState();
            base.OnCheckedChanged(e);
        }
        public Point ImageLocation { get; set; }
        public Size ImageSize { get; set; }
        public int Radius { get; set; }
        public int Stroke { get; set; }
        public Color StrokeColor { get; set; }
        public bool Transparency { get; set; }
    }

    /// <summary>
    /// An on/off switch; with TextEnabled it shows ON or OFF.
    /// </summary>
    public class SwitchButton : CheckBox
    {
        bool m_textEnabled;

        public SwitchButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public Color BorderColor { get; set; }

        public bool TextEnabled
        {
            get => m_textEnabled;
            set { m_textEnabled = value; ShowState(); }
        }

        void ShowState()
        {
            if (m_textEnabled)
                Text = Checked ? "ON" : "OFF";
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            ShowState();
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>
    /// A busy spinner: NCircle dots, the current one in IndexColor; it turns every Interval ms
    /// while visible, and Next() turns it one step.
    /// </summary>
    public class ProcessingControl : Control
    {
        readonly Timer m_timer = new Timer();
        int m_index;

        public ProcessingControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            m_timer.Tick += (s, e) => Next();
        }

        public Color IndexColor { get; set; } = Color.DeepSkyBlue;
        public Color Others { get; set; } = Color.LightGray;
        public int NCircle { get; set; } = 8;
        public int Radius { get; set; } = 4;
        public int Interval { get => m_timer.Interval; set => m_timer.Interval = value; }

        public void Next()
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(Next));
                return;
            }
            m_index = (m_index + 1) % NCircle;
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            m_timer.Enabled = Visible;
            base.OnVisibleChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            float cx = Width / 2f, cy = Height / 2f, ring = Math.Min(cx, cy) - Radius;
            for (int i = 0; i < NCircle; i++)
            {
                double angle = 2 * Math.PI * i / NCircle;
                using (var brush = new SolidBrush(i == m_index ? IndexColor : Others))
                    e.Graphics.FillEllipse(brush, cx + (float)(ring * Math.Cos(angle)) - Radius, cy + (float)(ring * Math.Sin(angle)) - Radius, 2 * Radius, 2 * Radius);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A path box with a button that opens a file dialog filtered by Pattern; Text is the path.
    /// </summary>
    public class BrowseFile : UserControl
    {
        readonly TextBox m_text = new TextBox { Dock = DockStyle.Fill };
        readonly Button m_button = new Button { Text = "...", Dock = DockStyle.Right, Width = 32 };

        public BrowseFile()
        {
            Controls.Add(m_text);
            Controls.Add(m_button);
            m_button.Click += (s, e) =>
            {
                using (var dialog = new OpenFileDialog { Filter = Pattern })
                    if (dialog.ShowDialog() == DialogResult.OK)
                        m_text.Text = dialog.FileName;
            };
        }

        public string Pattern { get; set; } = "";
        public Color BackgroundColor { get => m_text.BackColor; set => m_text.BackColor = value; }
        public Color BorderColor { get; set; }

        public override string Text { get => m_text.Text; set => m_text.Text = value; }
    }
}

namespace TGMTcontrols.Controls
{
    /// <summary>
    /// A drop-down list of check boxes. SelectedIndices are the checked items;
    /// SelectedIndexChanged is raised when the list closes with a changed choice.
    /// </summary>
    public class MultiSelectBox : UserControl
    {
        readonly Button m_button = new Button { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
        readonly CheckedListBox m_list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        readonly ToolStripDropDown m_dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        string m_text = "";
        List<int> m_shown = new List<int>();

        public event EventHandler SelectedIndexChanged;

        public MultiSelectBox()
        {
            Controls.Add(m_button);
            m_dropDown.Items.Add(new ToolStripControlHost(m_list) { Padding = Padding.Empty, AutoSize = false });
            m_button.Click += (s, e) =>
            {
                m_shown = SelectedIndices;
                m_list.Size = new Size(Width, Math.Min(300, Math.Max(1, m_list.Items.Count) * m_list.ItemHeight + 8));
                m_dropDown.Items[0].Size = m_list.Size;
                m_dropDown.Show(this, 0, Height);
            };
            m_dropDown.Closed += (s, e) =>
            {
                ShowText();
                if (!SelectedIndices.SequenceEqual(m_shown))
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public CheckedListBox.ObjectCollection Items => m_list.Items;
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }

        public override string Text { get => m_text; set { m_text = value ?? ""; ShowText(); } }

        public List<int> SelectedIndices
        {
            get => m_list.CheckedIndices.Cast<int>().ToList();
            set
            {
                for (int i = 0; i < m_list.Items.Count; i++)
                    m_list.SetItemChecked(i, value != null && value.Contains(i));
                ShowText();
            }
        }

        public void SelectAll()
        {
            SelectedIndices = Enumerable.Range(0, m_list.Items.Count).ToList();
        }

        void ShowText()
        {
            var names = m_list.CheckedItems.Cast<object>().Select(o => o.ToString()).ToList();
            m_button.Text = names.Count == 0 || names.Count == m_list.Items.Count ? m_text : string.Join(", ", names);
        }
    }
}
