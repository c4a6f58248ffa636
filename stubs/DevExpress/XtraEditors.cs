// Stands in for DevExpress.XtraEditors (DevExpress, not served) on plain Windows Forms: each editor is the nearest
// WinForms control and holds a real value (Text, EditValue, DateTime, Checked, SelectedIndex, Image).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This is a plain Form, without the skinned title bar and border that DevExpress draws.
    /// </summary>
    public class XtraForm : Form { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public string ToolTip { get; set; }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel { }

    // Panel1 is docked to the left (Horizontal) or top, Panel2 fills the rest.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly Splitter splitter = new Splitter();

        public SplitContainerControl()
        {
            Panel2.Dock = DockStyle.Fill;
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
            Horizontal = true;
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();

        public bool Horizontal
        {
            get { return Panel1.Dock == DockStyle.Left; }
            set { Panel1.Dock = splitter.Dock = value ? DockStyle.Left : DockStyle.Top; }
        }

        public int SplitterPosition
        {
            get { return Horizontal ? Panel1.Width : Panel1.Height; }
            set { if (Horizontal) Panel1.Width = value; else Panel1.Height = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    // Text is kept as typed (no mask applied); EditValue is the same text.
    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit properties) { Properties = properties; properties.Owner = this; }

        public RepositoryItemTextEdit Properties { get; }
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // A drop-down list of the DisplayMember texts; EditValue is the ValueMember value of the chosen row (null: none).
    // Delete clears it.
    public class LookUpEditBase : ComboBox
    {
        internal readonly RepositoryItemLookUpEditBase Props;
        object editValue;
        bool filling;

        internal LookUpEditBase(RepositoryItemLookUpEditBase properties)
        {
            Props = properties;
            properties.Owner = this;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                Display();
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int ItemIndex
        {
            get { return Props.GetDataSourceRowIndex(Props.ValueMember, editValue); }
            set { EditValue = Props.List != null && value >= 0 && value < Props.List.Count ? ListSource.Get(Props.List[value], Props.ValueMember) : null; }
        }

        public object GetColumnValue(string fieldName)
        {
            int index = ItemIndex;
            return index < 0 ? null : ListSource.Get(Props.List[index], fieldName);
        }

        internal void Fill()
        {
            filling = true;
            Items.Clear();
            // The list shows one text per row, the DisplayMember (or the ValueMember if it is
            // unset); Properties.Columns are not shown as columns the way DevExpress shows them.
            string display = string.IsNullOrEmpty(Props.DisplayMember) ? Props.ValueMember : Props.DisplayMember;
            if (Props.List != null)
                foreach (object row in Props.List) Items.Add(Convert.ToString(ListSource.Get(row, display)));
            filling = false;
            Display();
        }

        void Display()
        {
            filling = true;
            SelectedIndex = ItemIndex;
            filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0) ItemIndex = SelectedIndex;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete) EditValue = null;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }
        public RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)Props; } }
    }

    /// <summary>
    /// There is no search box here, only the same plain drop-down list as LookUpEdit, where
    /// DevExpress shows a searchable grid.
    /// </summary>
    public class SearchLookUpEdit : LookUpEditBase
    {
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }
        public RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)Props; } }
        public string ToolTip { get; set; }
    }

    // EditValue is a DateTime or null (shown blank); DateTime reads DateTime.MinValue when it is null.
    public class DateEdit : DateTimePicker
    {
        object editValue;
        bool setting;

        public DateEdit() { CustomFormat = " "; Display(); }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value is DateTime ? value : null;
                setting = true;
                if (value is DateTime d && d >= MinDate && d <= MaxDate) Value = d;
                setting = false;
                Display();
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        void Display() { Format = editValue == null ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short; }

        protected override void OnValueChanged(EventArgs e)
        {
            if (!setting) EditValue = Value.Date;
            base.OnValueChanged(e);
        }

        protected override void OnCloseUp(EventArgs e)
        {
            EditValue = Value.Date;
            base.OnCloseUp(e);
        }
    }

    /// <summary>
    /// This has no EditValue or EditValueChanged, unlike the DevExpress ComboBoxEdit.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(); Properties.Owner = this; }
        public RepositoryItemComboBox Properties { get; }
    }

    // One radio button per Properties.Items entry; SelectedIndex -1 when none is chosen.
    public class RadioGroup : Panel
    {
        int index = -1;

        public RadioGroup() { Properties = new RepositoryItemRadioGroup(); Properties.Items.Owner = this; }

        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return index; }
            set
            {
                if (index == value) return;
                index = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return index < 0 ? null : Properties.Items[index].Value; }
            set { SelectedIndex = Properties.Items.FindIndex(item => Equals(item.Value, value)); }
        }

        internal void Build()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int n = i;
                var button = new RadioButton { Text = Properties.Items[i].Description, Checked = i == index };
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = n; };
                Controls.Add(button);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].SetBounds(i * Width / Controls.Count, 0, Width / Controls.Count, Height);
        }
    }

    // EditValue true means checked.
    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(); Properties.Owner = this; }
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue { get { return Checked; } set { Checked = value is bool b && b; } }
    }

    // EditValue is the Image shown. The right-click menu loads a picture from a file or clears it.
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            ContextMenuStrip = new ContextMenuStrip();
            // The menu offers only load and clear here; the DevExpress PictureEdit menu also
            // offers cut, copy, paste and save.
            ContextMenuStrip.Items.Add("Carregar...", null, (s, e) => Carregar());
            ContextMenuStrip.Items.Add("Apagar", null, (s, e) => Image = null);
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get { return Image; } set { Image = value as Image; } }
        public string ToolTip { get; set; }
        public new event EventHandler LoadCompleted;

        void Carregar()
        {
            using (var dialog = new OpenFileDialog { Filter = "Imagens|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
                    LoadCompleted?.Invoke(this, EventArgs.Empty);
                }
        }
    }
}
