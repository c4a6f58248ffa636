// Stands in for DevExpress.XtraEditors.Repository, .Controls and .Mask (DevExpress, not served) on plain Windows
// Forms: the editors' Properties objects. Look-up data sources, combo and radio items are real; masks, formats and
// buttons only hold what the designers set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool AutoHeight { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; }
        /// <summary>
        /// NullText and NullValuePrompt are never drawn here, while DevExpress shows them in an
        /// empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember, displayMember;
        internal IList List;

        // The source is read once here (an Entity Framework query runs now).
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; List = ListSource.ToList(value); Changed(); }
        }

        public string ValueMember { get { return valueMember; } set { valueMember = value; Changed(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Changed(); } }

        void Changed() { (Owner as LookUpEditBase)?.Fill(); }

        // Fields are compared by their text, as the callers pass an int key as a string.
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            if (value == null || List == null) return -1;
            string text = Convert.ToString(value);
            for (int i = 0; i < List.Count; i++)
                if (Convert.ToString(ListSource.Get(List[i], fieldName)) == text) return i;
            return -1;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor field in ListSource.Fields(List)) Columns.Add(new LookUpColumnInfo(field.Name, field.Name));
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView View { get; set; }
        /// <summary>
        /// This is empty here, so View gets no columns; DevExpress creates a View column for each
        /// field of the data source.
        /// </summary>
        public void PopulateViewColumns() { }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        /// <summary>
        /// These are the owning ComboBox's own Items, so reading them fails when there is no
        /// ComboBoxEdit owner; DevExpress items keep a list of their own.
        /// </summary>
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>
        /// The caption is kept in the owner's Text, so this fails when there is no owner;
        /// DevExpress keeps the caption on the item.
        /// </summary>
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureStoreMode PictureStoreMode { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored here; DevExpress sets the button's Kind from it.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { foreach (LookUpColumnInfo column in this) if (column.FieldName == fieldName) return column; return null; }
        }

        public void AddRange(LookUpColumnInfo[] columns) { foreach (LookUpColumnInfo column in columns) Add(column); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal RadioGroup Owner;
        /// <summary>
        /// Only AddRange rebuilds the radio buttons, so Add, Remove or Clear leave them stale;
        /// DevExpress updates the group on any change.
        /// </summary>
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); Owner?.Build(); }
    }

    public enum ButtonPredefines { Glyph, Combo }
    public enum BorderStyles { Default, NoBorder }
    public enum TextEditStyles { Standard }
    public enum PictureSizeMode { Clip, Stretch }
    public enum PictureStoreMode { Default, ByteArray }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public enum MaskType { None, Numeric, RegEx, Regular }
    public enum AutoCompleteType { None }
}
