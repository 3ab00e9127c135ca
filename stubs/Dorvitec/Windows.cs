// Stand-in for the suite framework's Dorvitec.Windows: the base dialog and the framework's
// controls, thin classes on WinForms.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Dorvitec.Common;
using Dorvitec.Generic;

namespace Dorvitec.Windows
{
    /// <summary>Base of the module's dialogs: language, captions and the generic service proxy.</summary>
    public class FormDialogDorvitec : Form
    {
        protected WebServiceDorvitecGeneric _DorvitecGeneric = new WebServiceDorvitecGeneric();
        private readonly UserLookAndFeel _LookAndFeel = new UserLookAndFeel();
        private string _CaptionForm = "";

        public string Language { get; set; }
        public UserLookAndFeel LookAndFeel { get { return _LookAndFeel; } }

        public void LoadCaptionsProperty(string formName)
        {
            _CaptionForm = formName;
        }

        public string GetCaption(string key)
        {
            return LanguageManager.GetLanguage(_CaptionForm, key);
        }

        /// <summary>Gives each column of the view the caption stored for its field.</summary>
        public void SetGridViewCaptions(GridView view)
        {
            foreach (GridColumn column in view.Columns) column.Caption = GetCaption(column.FieldName);
        }
    }

    public class ButtonDorvitec : Button
    {
        private readonly AppearanceObject _Appearance = new AppearanceObject();
        public AppearanceObject Appearance { get { return _Appearance; } }
        public string ButtonName { get; set; }
    }

    /// <summary>Base of the module's user controls: language, captions and the status a host sets.</summary>
    public class UserControlDorvitec : UserControl
    {
        private string _CaptionForm = "";

        public string Language { get; set; }
        public int ReturnID { get; set; }
        public string ReturnMessage { get; set; }

        public void LoadCaptionsProperty(string name)
        {
            _CaptionForm = name;
        }

        public string GetCaption(string key)
        {
            return LanguageManager.GetLanguage(_CaptionForm, key);
        }
    }

    public class LabelDorvitec : Label
    {
    }

    public class TextBoxDorvitec : TextEdit
    {
    }

    public class MemoEditDorvitec : MemoEdit
    {
    }

    public class DateEditDorvitec : DateEdit
    {
    }

    public class SpinEditDorvitec : SpinEdit
    {
    }

    public class ButtonEditDorvitec : ButtonEdit
    {
    }

    public class CheckBoxDorvitec : CheckEdit
    {
    }

    public class ComboBoxEditDorvitec : ComboBoxEdit
    {
    }

    public class RadioGroupDorvitec : RadioGroup
    {
    }

    public class DataGridViewDorvitec : GridControl
    {
    }

    public class PanelDorvitec : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupBoxDorvitec : GroupBox, ISupportInitialize
    {
        private bool _ShowCaption = true;

        /// <summary>Without its caption the box shows no text.</summary>
        public bool ShowCaption
        {
            get { return _ShowCaption; }
            set { _ShowCaption = value; Text = Text; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = _ShowCaption ? value : ""; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
