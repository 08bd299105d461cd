// Stand-in for DevExpress.XtraEditors (forms, editors, repository items), on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This stub shows the plain Windows message box, unlike DevExpress, whose XtraMessageBox
        /// draws its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Owner = this; ImageOptions = new SimpleButtonImageOptions(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class SimpleButtonImageOptions
    {
        readonly SimpleButton _owner;
        ImageAlignToText _align = ImageAlignToText.LeftCenter;
        internal SimpleButtonImageOptions(SimpleButton owner) { _owner = owner; }
        public Image Image { get => _owner.Image; set { _owner.Image = value; Apply(); } }
        public ImageAlignToText ImageToTextAlignment { get => _align; set { _align = value; Apply(); } }
        void Apply()
        {
            _owner.TextImageRelation = _align == ImageAlignToText.RightCenter ? TextImageRelation.TextBeforeImage : _align == ImageAlignToText.TopCenter ? TextImageRelation.ImageAboveText
                : _align == ImageAlignToText.BottomCenter ? TextImageRelation.TextAboveImage : TextImageRelation.ImageBeforeText;
        }
    }

    public class LabelControl : Label
    {
        BorderStyles _border;
        public LabelControl() { AutoSize = true; Appearance.Owner = this; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => _border; set { _border = value; base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; } }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
    }

    public class RadioGroup : FlowLayoutPanel
    {
        object _value;
        bool _sync;
        int _need;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; }
        public object EditValue { get => _value; set { _value = value; Check(); } }
        internal void Rebuild()
        {
            Controls.Clear();
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Tag = item, Margin = new Padding(0, 1, 2, 0) };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !_sync) _value = item.Value; };
                Controls.Add(rb);
            }
            Fit();
            Check();
        }
        void Fit()
        {
            _need = Padding.Horizontal + 4;
            foreach (Control rb in Controls) { rb.Size = new Size(TextRenderer.MeasureText(rb.Text, Font).Width + 18, Font.Height + 4); _need += rb.Width + rb.Margin.Horizontal; }
            if (Width < _need) Width = _need;
        }
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, Math.Max(width, _need), height, specified);
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Fit(); }
        void Check()
        {
            _sync = true;
            foreach (RadioButton rb in Controls) rb.Checked = _value != null && Convert.ToString(((RadioGroupItem)rb.Tag).Value) == Convert.ToString(_value);
            _sync = false;
        }
    }

    public class LookUpEdit : ComboBox
    {
        bool _readOnly, _binding;
        object _pending;
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
            Properties = new RepositoryItemLookUpEdit(this);
        }
        public RepositoryItemLookUpEdit Properties { get; }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; Enabled = !value; } }
        public object EditValue
        {
            // In this stub EditValue reads null whenever the assigned value matches no row, unlike
            // DevExpress, where LookUpEdit keeps the assigned EditValue. Here the value waits in
            // _pending and is selected once a later Rebind finds a matching row.
            get => SelectedItem is Row r ? r.Value : null;
            set { _pending = value; Select(value); }
        }
        class Row { public object Value; public string Text; public override string ToString() => Text; }
        static object Field(DataRowView v, string name) { var o = string.IsNullOrEmpty(name) ? v[0] : v[name]; return o == DBNull.Value ? null : o; }
        void Select(object value)
        {
            int idx = -1;
            if (value != null)
                for (int i = 0; i < Items.Count; i++)
                    if (Convert.ToString(((Row)Items[i]).Value) == Convert.ToString(value)) { idx = i; break; }
            _binding = true;
            SelectedIndex = idx;
            _binding = false;
            Invalidate();
        }
        internal void Rebind()
        {
            BeginUpdate();
            _binding = true;
            Items.Clear();
            IEnumerable src = Properties.DataSource is DataTable t ? t.DefaultView : Properties.DataSource as IEnumerable;
            if (src != null)
                foreach (var o in src)
                    Items.Add(o is DataRowView v ? new Row { Value = Field(v, Properties.ValueMember), Text = Convert.ToString(Field(v, Properties.DisplayMember)) } : new Row { Value = o, Text = Convert.ToString(o) });
            _binding = false;
            EndUpdate();
            Select(_pending);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool none = e.Index < 0;
            var text = none ? Properties.NullText : Items[e.Index].ToString();
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, none ? SystemColors.GrayText : e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { if (!_binding) _pending = EditValue; base.OnSelectedIndexChanged(e); }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        internal bool Syncing;
        public CheckedListBoxControl() { Items = new CheckedListBoxItemCollection(this); Appearance.Owner = this; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new CheckedListBoxItemCollection Items { get; }
        internal ObjectCollection BaseItems => base.Items;
        public bool ItemAutoHeight { get; set; }
        internal void SetState(int index, CheckState state) { Syncing = true; SetItemCheckState(index, state); Syncing = false; }
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!Syncing && ice.Index >= 0 && ice.Index < Items.Count) { Syncing = true; Items[ice.Index].CheckState = ice.NewValue; Syncing = false; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions { }

    public class EditorButton
    {
        /// <summary>
        /// This stub ignores the kind and keeps only Caption from the long constructor, unlike
        /// DevExpress, where the kind picks the button's glyph.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut,
            AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        { Caption = caption; }
        public string Caption { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        readonly RadioGroup _owner;
        internal RadioGroupItemCollection(RadioGroup owner) { _owner = owner; }
        /// <summary>
        /// Only AddRange rebuilds the radio buttons in this stub; Add, Remove or Clear change the
        /// list without updating the control, unlike DevExpress, whose item collection refreshes
        /// the group on any change.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); _owner.Rebuild(); }
    }

    public class CheckedListBoxItem
    {
        CheckState _state;
        internal CheckedListBoxControl Owner;
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; }
        public string Description { get; }
        public CheckState CheckState
        {
            get => _state;
            set
            {
                _state = value;
                int i = Owner == null || Owner.Syncing ? -1 : Owner.Items.IndexOf(this);
                if (i >= 0) Owner.SetState(i, value);
            }
        }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        readonly CheckedListBoxControl _owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { _owner = owner; }
        /// <summary>
        /// Only AddRange mirrors items into the visible list in this stub; other List methods such
        /// as Add or Clear leave the control unchanged, unlike DevExpress.
        /// </summary>
        public new void AddRange(IEnumerable<CheckedListBoxItem> items)
        {
            foreach (var item in items)
            {
                item.Owner = _owner;
                Add(item);
                _owner.BaseItems.Add(item);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { }
        internal RepositoryItem(Control owner) { Appearance.Owner = owner; }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { }
        internal RepositoryItemTextEdit(Control owner) : base(owner) { }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { }
        internal RepositoryItemButtonEdit(Control owner) : base(owner) { }
        public bool AutoHeight { get; set; } = true;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        readonly LookUpEdit _owner;
        object _dataSource; string _valueMember, _displayMember, _nullText;
        public RepositoryItemLookUpEdit() { }
        internal RepositoryItemLookUpEdit(LookUpEdit owner) : base(owner) { _owner = owner; }
        public object DataSource { get => _dataSource; set { _dataSource = value; _owner?.Rebind(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value; _owner?.Rebind(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value; _owner?.Rebind(); } }
        public string NullText { get => _nullText; set { _nullText = value; _owner?.Rebind(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        readonly RadioGroup _owner;
        BorderStyles _border;
        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner) { _owner = owner; Items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get; }
        /// <summary>
        /// ItemsLayout is stored but never read in this stub, which always lays the buttons out
        /// side by side, unlike DevExpress, which arranges the items by this setting.
        /// </summary>
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public BorderStyles BorderStyle { get => _border; set { _border = value; _owner.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
    }
}
