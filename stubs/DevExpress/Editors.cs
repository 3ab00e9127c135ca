// Stand-in for DevExpress.XtraEditors (DevExpress WinForms): the editor controls, each a thin
// class on the nearest WinForms control, XtraMessageBox handing on to MessageBox, and the
// DevExpress.LookAndFeel setting that forms carry.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>The Properties object of an editor: settings that act on the editor itself.</summary>
    public class EditorProperties : ISupportInitialize
    {
        private readonly Control _Owner;
        private readonly AppearanceObject _Appearance = new AppearanceObject();
        private readonly List<EditorButton> _Buttons = new List<EditorButton>();
        private readonly DevExpress.XtraEditors.Mask.MaskProperties _Mask = new DevExpress.XtraEditors.Mask.MaskProperties();
        private readonly FormatInfo _DisplayFormat = new FormatInfo();
        private readonly FormatInfo _EditFormat = new FormatInfo();
        private EditorProperties _TimeProperties;

        public EditorProperties(Control owner)
        {
            _Owner = owner;
        }

        public AppearanceObject Appearance { get { return _Appearance; } }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public List<EditorButton> Buttons { get { return _Buttons; } }
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get { return _Mask; } }
        public FormatInfo DisplayFormat { get { return _DisplayFormat; } }
        public FormatInfo EditFormat { get { return _EditFormat; } }
        public BorderStyles BorderStyle { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ShowToday { get; set; }
        public bool FullFocusRect { get; set; }
        public bool IsFloatValue { get; set; }
        public int Columns { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        /// <summary>The time part settings of a date editor.</summary>
        public EditorProperties VistaTimeProperties { get { return _TimeProperties ?? (_TimeProperties = new EditorProperties(null)); } }
        public EditorProperties CalendarTimeProperties { get { return VistaTimeProperties; } }

        public string Caption
        {
            get { return _Owner.Text; }
            set { _Owner.Text = value; }
        }

        /// <summary>
        /// This works only when the owner is a text box. On any other owner the setter does nothing
        /// and the getter gives false, while in DevExpress every editor's properties carry
        /// ReadOnly.
        /// </summary>
        public bool ReadOnly
        {
            get { return _Owner is TextBoxBase && ((TextBoxBase)_Owner).ReadOnly; }
            set { if (_Owner is TextBoxBase) ((TextBoxBase)_Owner).ReadOnly = value; }
        }

        /// <summary>
        /// PasswordChar likewise works only when the owner is a TextBox, and reads '\0' otherwise.
        /// </summary>
        public char PasswordChar
        {
            get { return _Owner is TextBox ? ((TextBox)_Owner).PasswordChar : '\0'; }
            set { if (_Owner is TextBox) ((TextBox)_Owner).PasswordChar = value; }
        }

        public void BeginInit() { }

        public virtual void EndInit()
        {
        }
    }

    /// <summary>A text box whose value is EditValue, announced by EditValueChanging and EditValueChanged.</summary>
    public class TextEdit : TextBox
    {
        private ErrorProvider _Error;
        private readonly EditorProperties _Properties;
        private object _EditValue = "";
        private string _LastText = "";

        public TextEdit()
        {
            _Properties = new EditorProperties(this);
        }

        public EditorProperties Properties { get { return _Properties; } }
        public bool EnterMoveNextControl { get; set; }
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public event InvalidValueExceptionEventHandler InvalidValue;

        [Bindable(true)]
        public object EditValue
        {
            get { return Text == Convert.ToString(_EditValue) ? _EditValue : Text; }
            set
            {
                // Null is stored as an empty string, so EditValue then reads "" rather than null
                // as in DevExpress.
                _EditValue = value ?? "";
                Text = Convert.ToString(_EditValue);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text == _LastText) return;
            ChangingEventArgs args = new ChangingEventArgs(_LastText, Text);
            if (EditValueChanging != null) EditValueChanging(this, args);
            if (args.Cancel)
            {
                Text = _LastText;
                return;
            }
            _LastText = Text;
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Focused && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }

        /// <summary>A RegEx mask refuses a text it does not match: InvalidValue gives the reason shown beside it, and the focus stays.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            DevExpress.XtraEditors.Mask.MaskProperties mask = _Properties.Mask;
            // The mask is checked only when focus leaves, as a whole-text match. DevExpress masks
            // already refuse wrong keystrokes while typing, and Numeric masks are not enforced at
            // all here.
            if (e.Cancel || mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.RegEx || Text == ""
                || System.Text.RegularExpressions.Regex.IsMatch(Text, "^(?:" + mask.EditMask + ")$")) return;
            InvalidValueExceptionEventArgs args = new InvalidValueExceptionEventArgs { ErrorText = "Invalid value" };
            if (InvalidValue != null) InvalidValue(this, args);
            e.Cancel = true;
            if (_Error == null) _Error = new ErrorProvider();
            _Error.SetError(this, args.ErrorText);
        }

        /// <summary>Clears a reason shown. The error mark is a control of the parent: none is made before a reason is set.</summary>
        protected override void OnValidated(EventArgs e)
        {
            if (_Error != null) _Error.SetError(this, "");
            base.OnValidated(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A date editor on a text box: empty (also for DateTime.MinValue, the null date) or a date shown in its display format.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// Unlike DevExpress's DateEdit, no calendar drops down here: the date can only be typed,
        /// and text that does not parse reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                DateTime value;
                return DateTime.TryParse(Text, out value) ? value : DateTime.MinValue;
            }
            set { EditValue = value; }
        }

        public new object EditValue
        {
            get { return Text.Trim() == "" ? null : (object)DateTime; }
            set
            {
                string format = string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "yyyy-MM-dd" : Properties.DisplayFormat.FormatString;
                base.EditValue = value is DateTime && (DateTime)value != DateTime.MinValue ? ((DateTime)value).ToString(format) : value is DateTime ? "" : value;
            }
        }
    }

    /// <summary>A text box with a button beside it; IsModified turns true when the user types and false when the value is validated.</summary>
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// A single button is drawn whatever Properties.Buttons holds, and a click reports only the
        /// first of those buttons. DevExpress draws each visible button and reports the one
        /// pressed.
        /// </summary>
        private readonly Button _Button = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false, Cursor = Cursors.Default };

        public ButtonEdit()
        {
            Controls.Add(_Button);
            _Button.Click += delegate { if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton())); };
        }

        public event ButtonPressedEventHandler ButtonClick;
        public bool IsModified { get; set; }
        public string ErrorText { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            IsModified = true;
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }
    }

    /// <summary>
    /// A number editor on a text box: Value is the decimal shown. IsModified turns true when the
    /// user types (not when code sets the value) and false when the value is validated.
    /// </summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// This stub has no spin buttons, up/down keys or minimum and maximum, which DevExpress's
        /// SpinEdit has. Text that is not a number gives a Value of 0.
        /// </summary>
        public bool IsModified { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!ReadOnly) IsModified = true;
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }

        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, out value) ? value : 0m;
            }
            set { EditValue = value; }
        }
    }

    public class LabelControl : Label
    {
        /// <summary>
        /// The appearance is never applied to the label, unlike DevExpress, where it sets the font
        /// and colours.
        /// </summary>
        private readonly AppearanceObject _Appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return _Appearance; } }
    }

    public class SimpleButton : Button
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckEdit : CheckBox
    {
        private readonly EditorProperties _Properties;

        public CheckEdit()
        {
            _Properties = new EditorProperties(this);
        }

        public EditorProperties Properties { get { return _Properties; } }
    }

    /// <summary>A picture box whose EditValue holds the bound value (such as photo bytes), apart from Image.</summary>
    public class PictureEdit : PictureBox
    {
        private readonly EditorProperties _Properties;
        private object _EditValue;

        public PictureEdit()
        {
            _Properties = new EditorProperties(this);
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public EditorProperties Properties { get { return _Properties; } }
        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                // Setting EditValue does not change Image. In DevExpress, a PictureEdit shows the
                // image held in its EditValue, such as photo bytes.
                _EditValue = value;
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
    }

    public class RadioGroupProperties : EditorProperties
    {
        private readonly RadioGroup _Owner;
        private readonly List<RadioGroupItem> _Items = new List<RadioGroupItem>();

        public RadioGroupProperties(RadioGroup owner) : base(owner)
        {
            _Owner = owner;
        }

        public List<RadioGroupItem> Items { get { return _Items; } }

        public override void EndInit()
        {
            // The radio buttons are built only here, so items added after EndInit do not show
            // until it runs again; DevExpress shows items as they are added.
            _Owner.ShowItems();
        }
    }

    /// <summary>A row of radio buttons, one an item; EditValue is the value of the checked item.</summary>
    public class RadioGroup : Panel
    {
        private readonly RadioGroupProperties _Properties;
        private object _EditValue;
        private int _Index = -1;

        public RadioGroup()
        {
            _Properties = new RadioGroupProperties(this);
        }

        public RadioGroupProperties Properties { get { return _Properties; } }
        public event EventHandler SelectedIndexChanged;

        /// <summary>The chosen item; of items with equal values, the one chosen last.</summary>
        public int SelectedIndex
        {
            get
            {
                if (_Index >= 0 && _Index < Properties.Items.Count && Equals(Properties.Items[_Index].Value, _EditValue)) return _Index;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, _EditValue)) return i;
                return -1;
            }
            set
            {
                _Index = value;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
            }
        }

        public object EditValue
        {
            get { return _EditValue; }
            set
            {
                _EditValue = value;
                int index = SelectedIndex;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        internal void ShowItems()
        {
            Controls.Clear();
            int width = Width / Math.Max(1, Properties.Columns == 0 ? Properties.Items.Count : Properties.Columns);
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, Left = i * width, Width = width, Height = Height, Checked = i == SelectedIndex };
                button.Click += delegate { if (SelectedIndex != index) SelectedIndex = index; };
                Controls.Add(button);
            }
        }
    }

    public class ComboBoxProperties : EditorProperties
    {
        private readonly ComboBox _Owner;

        public ComboBoxProperties(ComboBox owner) : base(owner)
        {
            _Owner = owner;
        }

        public ComboBox.ObjectCollection Items { get { return _Owner.Items; } }
    }

    /// <summary>A drop-down list; with DisableTextEditor the user only picks, while the code may still set any text.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly ComboBoxProperties _Properties;
        private string _LastText = "";

        public ComboBoxEdit()
        {
            _Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get { return _Properties; } }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            OnEditValueChanged(e);
        }

        /// <summary>Raises EditValueChanged once a change, whether the text was typed or picked from the list.</summary>
        private void OnEditValueChanged(EventArgs e)
        {
            if (Text == _LastText) return;
            _LastText = Text;
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            base.OnKeyPress(e);
        }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public void Add(object value)
        {
            base.Add(new CheckedListBoxItem(value));
        }
    }

    public class CheckedComboBoxProperties : EditorProperties
    {
        private readonly CheckedListBoxItemCollection _Items;

        public CheckedComboBoxProperties(Control owner, CheckedListBoxItemCollection items) : base(owner)
        {
            _Items = items;
        }

        public CheckedListBoxItemCollection Items { get { return _Items; } }
        public string ShowAllItemCaption { get; set; }
    }

    /// <summary>
    /// A text box of the checked items' values joined by ", "; its button drops down the items as
    /// check boxes. Typed values check their items too. With none checked it shows ShowAllItemCaption.
    /// </summary>
    public class CheckedComboBoxEdit : TextEdit
    {
        private readonly CheckedListBoxItemCollection _Items = new CheckedListBoxItemCollection();
        private readonly CheckedListBox _List = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
        private readonly ToolStripDropDown _DropDown = new ToolStripDropDown();
        private readonly CheckedComboBoxProperties _Properties;

        public CheckedComboBoxEdit()
        {
            _Properties = new CheckedComboBoxProperties(this, _Items);
            Button button = new Button { Text = "▼", Dock = DockStyle.Right, Width = 18, TabStop = false, Cursor = Cursors.Default };
            button.Click += delegate { ShowPopup(); };
            Controls.Add(button);
            _DropDown.Items.Add(new ToolStripControlHost(_List));
            // With nothing checked, the text becomes ShowAllItemCaption. In DevExpress that
            // caption names a select-all item in the list, which this stub never adds.
            _DropDown.Closed += delegate { Text = _List.CheckedItems.Count == 0 ? _Properties.ShowAllItemCaption : string.Join(", ", _List.CheckedItems.Cast<object>()); };
        }

        public new CheckedComboBoxProperties Properties { get { return _Properties; } }

        private void ShowPopup()
        {
            _List.Items.Clear();
            foreach (CheckedListBoxItem item in _Items) _List.Items.Add(item.Value, item.CheckState);
            _DropDown.Font = Font;
            _List.Size = new System.Drawing.Size(Width, _Items.Count * _List.ItemHeight + 4);
            _DropDown.Show(this, 0, Height);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            string[] values = Text.Split(',').Select(v => v.Trim()).ToArray();
            foreach (CheckedListBoxItem item in _Items)
                item.CheckState = values.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
