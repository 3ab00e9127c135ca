// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): editor settings objects
// that grids and editors share.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        /// <summary>
        /// Empty here, unlike DevExpress, where BeginInit and EndInit hold back property-change
        /// updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Settings of a grid cell's text editor; the grid applies them to its editing box and raises these events from it.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties _Mask = new MaskProperties();
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public ContextMenu ContextMenu { get; set; }
        public MaskProperties Mask { get { return _Mask; } }
        public event KeyEventHandler KeyDown;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(sender, e);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(sender, e);
        }

        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            if (Validating != null) Validating(sender, e);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly List<EditorButton> _Buttons = new List<EditorButton>();
        public List<EditorButton> Buttons { get { return _Buttons; } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly List<object> _Items = new List<object>();
        public List<object> Items { get { return _Items; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private readonly LookUpColumnInfoCollection _Columns = new LookUpColumnInfoCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public bool ShowHeader { get; set; }
        public LookUpColumnInfoCollection Columns { get { return _Columns; } }

        /// <summary>
        /// Only a DataTable source gives columns here, one per column by name; other sources leave
        /// Columns empty, whereas DevExpress reads any bindable source.
        /// </summary>
        public void PopulateColumns()
        {
            _Columns.Clear();
            DataTable table = DataSource as DataTable;
            if (table == null) return;
            foreach (DataColumn column in table.Columns) _Columns.Add(new LookUpColumnInfo(column.ColumnName));
        }
    }
}
