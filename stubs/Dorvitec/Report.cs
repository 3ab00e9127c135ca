// Stand-in for the suite framework's Dorvitec.Report.Component: the report screens' checkable
// date box and their grid control (a GridControl with its GridView); and Dorvitec.Report.Script,
// a namespace the module's files import, nothing of it used.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Dorvitec.Report.Component
{
    /// <summary>A date editor with a check box in front: unchecked, the date is off and its editor disabled.</summary>
    public class DateEdit : Control
    {
        private readonly CheckBox _Check = new CheckBox { Dock = DockStyle.Left, Width = 18, Checked = true };
        private readonly DevExpress.XtraEditors.DateEdit _Control = new DevExpress.XtraEditors.DateEdit { Dock = DockStyle.Fill };
        private DateTime _DateTime;

        public DateEdit()
        {
            Height = 21;
            _Control.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            _Check.CheckedChanged += delegate { _Control.Enabled = _Check.Checked; };
            Controls.Add(_Control);
            Controls.Add(_Check);
        }

        public DevExpress.XtraEditors.DateEdit Control { get { return _Control; } }

        public BorderStyles BorderStyle
        {
            get { return _Control.Properties.BorderStyle; }
            set { _Control.Properties.BorderStyle = value; }
        }

        public bool Checked
        {
            get { return _Check.Checked; }
            set { _Check.Checked = value; }
        }

        /// <summary>The date in the editor; the time of day set with it stays while the date stands.</summary>
        public DateTime DateTime
        {
            get { return _Control.DateTime == _DateTime.Date ? _DateTime : _Control.DateTime; }
            set { _DateTime = value; _Control.DateTime = value; }
        }
    }

    /// <summary>
    /// A GridControl filling the control, with its GridView. NeedSummary shows the view's footer;
    /// ClearZero shows zero numbers blank, except in the columns ExceptClearZeroColumns names.
    /// </summary>
    public class GridControlEx : Control
    {
        private readonly GridControl _Grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView _GridView = new GridView();

        public GridControlEx()
        {
            _Grid.MainView = _GridView;
            _GridView.OptionsBehavior.Editable = false;
            _GridView.CustomColumnDisplayText += delegate(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
            {
                if (ClearZero && (e.Value is decimal || e.Value is int) && Convert.ToDecimal(e.Value) == 0
                    && Array.IndexOf(ExceptClearZeroColumns.Split(','), e.Column.FieldName) < 0)
                    e.DisplayText = "";
            };
            Controls.Add(_Grid);
        }

        public GridView GridView { get { return _GridView; } }
        public bool ClearZero { get; set; }
        public string ExceptClearZeroColumns { get; set; }
        public string ExceptGroupSummaryColumns { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsNoFieldName { get; set; }
        public string GoodsTable { get; set; }
        public char HeaderGroupSeparation { get; set; }
        public bool NeedHeaderGroup { get; set; }
        public int SizeCount { get; set; }
        public DataTable SizeList { get; set; }

        public bool NeedSummary
        {
            get { return _GridView.OptionsView.ShowFooter; }
            set { _GridView.OptionsView.ShowFooter = value; }
        }

        public object DataSource
        {
            get { return _Grid.DataSource; }
            set { _Grid.DataSource = value; }
        }
    }
}

namespace Dorvitec.Report.Script
{
    internal class NamespacePlaceholder { }
}
