// Stand-in for DevExpress.XtraEditors.Controls and .Mask (DevExpress WinForms): the event
// arguments and settings types that the editors take.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// A null old or new value is stored as an empty string in this stub; DevExpress keeps
        /// null.
        /// </summary>
        public ChangingEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue ?? "";
            NewValue = newValue ?? "";
        }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public enum EditValueChangedFiringMode { Buffered }
    public enum BorderStyles { NoBorder = 0, Simple = 1, UltraFlat }
    public enum ButtonPredefines { Ellipsis, Combo, Clear, Delete }
    public enum ExceptionMode { NoAction }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
        /// <summary>
        /// These constructors ignore every argument, so kind, caption, width, image and the rest
        /// are not kept; DevExpress's EditorButton holds them as properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) { }

        public bool Visible { get; set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        /// <summary>
        /// The button is dropped: this stub has no Button property, which DevExpress's event
        /// arguments expose.
        /// </summary>
        public ButtonPressedEventArgs(EditorButton button) { }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
        }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public string ErrorText { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        public object Value { get; private set; }
        public string Description { get; set; }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value)
        {
            Value = value;
        }
        public object Value { get; private set; }
        public CheckState CheckState { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
            Visible = true;
        }
        public string FieldName { get; private set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { return Find(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { MiddleCenter }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}
