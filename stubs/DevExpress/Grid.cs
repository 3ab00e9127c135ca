// Stand-in for DevExpress.XtraGrid (DevExpress WinForms): GridControl shows its DataSource in a
// real DataGridView; GridView keeps columns, focused row, edits and events in step with it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    /// <summary>
    /// Only None and Sum exist here, and SummaryValue computes only Sum, while DevExpress also
    /// offers Count, Min, Max, Average and Custom.
    /// </summary>
    public enum SummaryItemType { None, Sum }
}

namespace DevExpress.XtraGrid
{
    /// <summary>Hosts a DataGridView filling the control; its MainView binds that grid to the DataSource.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        private readonly GridBox _Box = new GridBox();
        private readonly Panel _Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        private readonly GridControlNavigator _EmbeddedNavigator = new GridControlNavigator();
        private readonly List<BaseView> _ViewCollection = new List<BaseView>();
        private readonly List<RepositoryItem> _RepositoryItems = new List<RepositoryItem>();
        private object _DataSource;
        private BaseView _MainView;

        public GridControl()
        {
            Size = new Size(400, 200);
            _Box.Dock = DockStyle.Fill;
            _Box.AllowUserToAddRows = false;
            _Box.AllowUserToDeleteRows = false;
            _Box.MultiSelect = false;
            _Box.BindingContext = new BindingContext();
            _Box.DataError += delegate { };
            _Box.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            Controls.Add(_Box);
            Controls.Add(_Footer);
        }

        internal GridBox Box { get { return _Box; } }
        internal Panel Footer { get { return _Footer; } }
        internal DataView View { get; private set; }
        public event EventHandler DataSourceChanged;
        public GridControlNavigator EmbeddedNavigator { get { return _EmbeddedNavigator; } }
        public List<BaseView> ViewCollection { get { return _ViewCollection; } }
        public List<RepositoryItem> RepositoryItems { get { return _RepositoryItems; } }

        public BaseView MainView
        {
            get { return _MainView; }
            set
            {
                _MainView = value;
                if (value != null) value.Bind(this);
            }
        }

        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                DataTable table = value as DataTable;
                // Only a DataTable or a DataView is bound here. Any other source, such as a list
                // or a BindingSource, leaves View null and the grid empty, whereas the DevExpress
                // GridControl binds any IList or IListSource.
                View = table != null ? new DataView(table) : value as DataView;
                if (_MainView != null) _MainView.Bind(this);
                if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _Box.Focus();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while the DevExpress GridControl defers
        /// its initialization between the two calls.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GridControlNavigator
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The hosted grid. Before it ends a cell edit itself (leaving, a click, Enter) the view's
    /// Committing posts the editor, and a move to another cell first asks CellChanging(row);
    /// either may refuse.
    /// </summary>
    internal class GridBox : DataGridView
    {
        internal Func<int, bool> CellChanging;
        internal Func<bool> Committing;

        protected override void OnLeave(EventArgs e)
        {
            if (Committing != null && !Committing()) CancelEdit();
            base.OnLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Committing == null || Committing()) base.OnMouseDown(e);
        }

        /// <summary>Mono drops the focus with a focused editor it removes; the grid takes it back.</summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control.Focused) Focus();
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Committing != null && !Committing()) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (CellChanging != null && rowIndex >= 0 && (rowIndex != CurrentCellAddress.Y || columnIndex != CurrentCellAddress.X) && !CellChanging(rowIndex)) return false;
            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
    }

    public class GridGroupSummaryItem
    {
        /// <summary>
        /// The arguments are ignored and GroupSummary is never read, so no group summary is ever
        /// shown, unlike DevExpress, which shows these summaries in group rows or group footers.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        {
        }
    }

    /// <summary>
    /// Only None and Greater exist here, and Matches tests only Greater, while DevExpress defines
    /// many more conditions such as Equal, Less and Between.
    /// </summary>
    public enum FormatConditionEnum { None, Greater }

    public class StyleFormatCondition
    {
        private readonly AppearanceObject _Appearance = new AppearanceObject();
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }
        public AppearanceObject Appearance { get { return _Appearance; } }

        internal bool Matches(object value)
        {
            return Condition == FormatConditionEnum.Greater && !(value is DBNull) && value != null
                && Convert.ToDecimal(value) > Convert.ToDecimal(Value1);
        }
    }
}

namespace DevExpress.XtraGrid.Repository
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.VisualEffects
{
    internal class NamespacePlaceholder { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
        internal abstract void Bind(GridControl grid);
    }

    public enum ShowFilterPanelMode { Never }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column, object value)
        {
            Column = column;
            Value = value;
        }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
            ListSourceRowIndex = listSourceRowIndex;
        }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Valid = true;
        }
        public int RowHandle { get; private set; }
        public bool Valid { get; set; }
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// ExceptionMode is never read here, so an invalid row just keeps the focus with no
        /// message. DevExpress by default shows an error dialog, which a handler turns off through
        /// this property.
        /// </summary>
        public ExceptionMode ExceptionMode { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { VisibleIfExpanded, VisibleAlways }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }
        public int RowHandle { get; private set; }
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject _FooterPanel = new AppearanceObject();
        public AppearanceObject FooterPanel { get { return _FooterPanel; } }
    }

    public class GridOptionsView
    {
        private bool _ColumnAutoWidth = true;
        private bool _ShowFooter;
        internal Action Changed;

        public bool ShowFooter
        {
            get { return _ShowFooter; }
            set { _ShowFooter = value; Changed(); }
        }

        /// <summary>
        /// ShowGroupPanel, ShowVerticalLines and ShowFilterPanelMode are stored but never applied
        /// to the DataGridView, while DevExpress uses them to show or hide those parts of the view.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ColumnAutoWidth
        {
            get { return _ColumnAutoWidth; }
            set { _ColumnAutoWidth = value; Changed(); }
        }
    }

    public class GridOptionsBehavior
    {
        private bool _Editable = true;
        internal Action Changed;
        /// <summary>
        /// AllowAddRows, AllowDeleteRows, EditorShowMode and FocusLeaveOnTab are never read. The
        /// hosted DataGridView always has adding and deleting rows by the user turned off, whatever
        /// these hold.
        /// </summary>
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool FocusLeaveOnTab { get; set; }

        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; Changed(); }
        }
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// AllowSort and AllowFilter are never read, so the DataGridView text columns keep their
        /// own sorting by header click, while DevExpress turns sorting and filtering off when these
        /// are false.
        /// </summary>
        public bool AllowSort { get; set; }
        public bool AllowFilter { get; set; }
    }

    /// <summary>
    /// None of these flags is read, so Enter and Tab move as the DataGridView moves them, not as
    /// these DevExpress options would.
    /// </summary>
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool UseTabKey { get; set; }
    }

    /// <summary>
    /// The view of a GridControl's DataGridView. Row handles are indexes into the bound DataView.
    /// A changed row is validated (ValidateRow) when focus leaves it; a cell edit is validated
    /// (the column editor's Validating, then ValidatingEditor) when it is committed.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        private const int InvalidRowHandle = int.MinValue;
        private readonly GridColumnCollection _Columns = new GridColumnCollection();
        private readonly GridViewAppearances _Appearance = new GridViewAppearances();
        private readonly GridOptionsView _OptionsView = new GridOptionsView();
        private readonly GridOptionsBehavior _OptionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsCustomization _OptionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsNavigation _OptionsNavigation = new GridOptionsNavigation();
        private readonly List<GridGroupSummaryItem> _GroupSummary = new List<GridGroupSummaryItem>();
        private readonly List<StyleFormatCondition> _FormatConditions = new List<StyleFormatCondition>();
        private GridBox _Box;
        private Panel _Footer;
        private DataView _View;
        private bool _Binding;
        private int _Focused = InvalidRowHandle;
        private int _LastFocused = InvalidRowHandle;
        private DataRow _LastRow;
        private bool _RowDirty;
        private Control _Editor;
        private string _EditorText;
        private bool _ShowingEditor;
        private bool _InValidation;
        private bool _Hide;

        public GridView()
        {
            _OptionsView.Changed = ApplyOptions;
            _OptionsBehavior.Changed = ApplyOptions;
        }

        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public int IndicatorWidth { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public GridViewAppearances Appearance { get { return _Appearance; } }
        public GridOptionsView OptionsView { get { return _OptionsView; } }
        public GridOptionsBehavior OptionsBehavior { get { return _OptionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return _OptionsCustomization; } }
        public GridOptionsNavigation OptionsNavigation { get { return _OptionsNavigation; } }
        public GridColumnCollection Columns { get { return _Columns; } }
        public List<GridGroupSummaryItem> GroupSummary { get { return _GroupSummary; } }
        public List<StyleFormatCondition> FormatConditions { get { return _FormatConditions; } }
        public object DataSource { get { return _View; } }
        public int RowCount { get { return _View == null ? 0 : _View.Count; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event InitNewRowEventHandler InitNewRow;
        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;

        public int FocusedRowHandle
        {
            get { return _Focused; }
            set
            {
                if (value < 0 || value >= RowCount) return;
                GridColumn column = FocusedColumn ?? _Columns.FirstOrDefault(c => c.Visible);
                if (column != null && value < _Box.Rows.Count) _Box.CurrentCell = _Box[column.BoxColumn.Index, value];
                else if (CellChanging(value)) _Focused = value;
                SyncFocus();
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _Box == null || _Box.CurrentCell == null ? null : ColumnAt(_Box.CurrentCell.ColumnIndex); }
            set
            {
                if (value != null && value.Visible && _Focused >= 0 && _Focused < _Box.Rows.Count)
                    _Box.CurrentCell = _Box[value.BoxColumn.Index, _Focused];
            }
        }

        public object EditingValue
        {
            get
            {
                if (_Box == null || !_Box.IsCurrentCellInEditMode) return null;
                return _Box.EditingControl != null ? _Box.EditingControl.Text : _Box.CurrentCell.EditedFormattedValue;
            }
            set
            {
                if (_Box != null && _Box.EditingControl != null) _Box.EditingControl.Text = Convert.ToString(value);
            }
        }

        public bool HasColumnErrors
        {
            get { return FocusedBoxRow() != null && FocusedBoxRow().Cells.Cast<DataGridViewCell>().Any(c => !string.IsNullOrEmpty(c.ErrorText)); }
        }

        private DataRow GetDataRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? _View[rowHandle].Row : null;
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < RowCount ? _View[rowHandle] : null;
        }

        public object GetFocusedRow()
        {
            return GetRow(_Focused);
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(_Focused);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null || !row.Table.Columns.Contains(fieldName) ? null : row[fieldName];
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            return GetRowCellValue(_Focused, fieldName);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            row[fieldName] = ToColumnValue(row.Table.Columns[fieldName], value);
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(_Columns[fieldName], row[fieldName]));
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(_Focused, column.FieldName, value);
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(startRowHandle, 0); i < RowCount; i++)
                if (Equals(GetRowCellValue(i, column.FieldName), value)) return i;
            return InvalidRowHandle;
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            DataGridViewRow row = FocusedBoxRow();
            if (row != null && column != null) row.Cells[column.BoxColumn.Index].ErrorText = errorText;
        }

        public void PostEditor()
        {
            CommitEditor();
        }

        public void HideEditor()
        {
            if (_InValidation) _Hide = true;
            else CloseEditor();
        }

        public void UpdateCurrentRow()
        {
            PostEditor();
            ValidateFocusedRow();
        }

        public void AddNewRow()
        {
            // The new row goes into the table at once and is focused by its real index, which
            // InitNewRow also receives. DevExpress instead focuses its new item row, whose handle
            // is NewItemRowHandle, until that row is ended.
            if (_View == null || !CellChanging(InvalidRowHandle)) return;
            DataRow row = _View.Table.NewRow();
            _View.Table.Rows.Add(row);
            int handle = IndexOf(row);
            FocusedRowHandle = handle;
            _RowDirty = true;
            if (InitNewRow != null) InitNewRow(this, new InitNewRowEventArgs(handle));
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null) return;
            if (rowHandle == _Focused)
            {
                CloseEditor();
                _RowDirty = false;
            }
            row.Delete();
        }

        public void BestFitColumns()
        {
            if (_Box != null && !_OptionsView.ColumnAutoWidth) _Box.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void UpdateTotalSummary()
        {
            if (_Box != null) _Box.Invalidate();
            if (_Footer != null) _Footer.Invalidate();
        }

        /// <summary>Writes the visible columns to an .xls workbook: the captions, the rows, then the footer sums.</summary>
        public void ExportToXls(string path)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            GridColumn[] columns = _Columns.Where(c => c.Visible).OrderBy(c => c.Order).ToArray();
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0), footer = null;
            for (int i = 0; i < columns.Length; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].Caption);
                for (int r = 0; r < RowCount; r++)
                {
                    object value = GetRowCellValue(r, columns[i].FieldName);
                    NPOI.SS.UserModel.IRow row = sheet.GetRow(r + 1) ?? sheet.CreateRow(r + 1);
                    TypeCode type = Convert.GetTypeCode(value);
                    if (type >= TypeCode.SByte && type <= TypeCode.Decimal) row.CreateCell(i).SetCellValue(Convert.ToDouble(value));
                    else if (type != TypeCode.DBNull && type != TypeCode.Empty) row.CreateCell(i).SetCellValue(columns[i].DisplayFormat.Format(value));
                }
                object sum = _OptionsView.ShowFooter ? columns[i].SummaryItem.SummaryValue : null;
                if (sum != null) (footer ?? (footer = sheet.CreateRow(RowCount + 1))).CreateCell(i).SetCellValue(Convert.ToDouble(sum));
            }
            using (FileStream file = File.Create(path)) book.Write(file);
        }

        public void Focus()
        {
            if (_Box != null) _Box.Focus();
        }

        public void BeginInit() { }
        public void EndInit() { }

        internal override void Bind(GridControl grid)
        {
            if (_Box != grid.Box)
            {
                _Box = grid.Box;
                _Footer = grid.Footer;
                _Footer.Paint += OnFooterPaint;
                _Box.Scroll += delegate { _Footer.Invalidate(); };
                _Box.ColumnWidthChanged += delegate { _Footer.Invalidate(); };
                _Box.AutoGenerateColumns = false;
                _Box.CellChanging = CellChanging;
                _Box.Committing = CommitEditor;
                _Box.CurrentCellChanged += delegate { if (_Box.Rows.Count == RowCount) SyncFocus(); };
                _Box.CellBeginEdit += delegate { _ShowingEditor = true; };
                _Box.EditingControlShowing += OnEditingControlShowing;
                _Box.CellContentClick += OnCellContentClick;
                _Box.CellFormatting += OnCellFormatting;
                _Box.KeyDown += delegate(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(this, e); };
                _Box.DoubleClick += delegate(object sender, EventArgs e) { if (DoubleClick != null) DoubleClick(this, e); };
            }
            if (_View == grid.View) return;
            if (_View != null) _View.ListChanged -= OnListChanged;
            _View = grid.View;
            _RowDirty = false;
            List<GridColumn> old = _Columns.ToList();
            _Columns.Clear();
            if (_View != null)
            {
                foreach (DataColumn dataColumn in _View.Table.Columns)
                {
                    GridColumn column = old.FirstOrDefault(c => c.FieldName == dataColumn.ColumnName) ?? new GridColumn(this, dataColumn.ColumnName);
                    column.Attach(dataColumn, _Columns.Count);
                    _Columns.Add(column);
                }
                _View.ListChanged += OnListChanged;
            }
            ShowColumns(false);
            SyncFocus();
        }

        /// <summary>Binds the DataGridView anew with a fresh column per GridColumn, in display order.</summary>
        internal void ShowColumns(bool keepFocus)
        {
            int focused = _Focused;
            GridColumn focusedColumn = FocusedColumn;
            _Binding = true;
            _Box.DataSource = null;
            _Box.Columns.Clear();
            foreach (GridColumn column in _Columns.OrderBy(c => c.Order)) _Box.Columns.Add(column.CreateBoxColumn());
            ApplyOptions();
            _Box.DataSource = _View;
            if (keepFocus && focused >= 0 && focused < _Box.Rows.Count)
            {
                GridColumn column = focusedColumn != null && focusedColumn.Visible ? focusedColumn : _Columns.FirstOrDefault(c => c.Visible);
                if (column != null) _Box.CurrentCell = _Box[column.BoxColumn.Index, focused];
            }
            _Binding = false;
        }

        internal void ApplyOptions()
        {
            if (_Box == null) return;
            _Box.AutoSizeColumnsMode = _OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (GridColumn column in _Columns) column.Apply();
            _Footer.Visible = _OptionsView.ShowFooter;
            _Footer.Invalidate();
        }

        /// <summary>Draws each column's footer sum under the column.</summary>
        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            Color color = _Appearance.FooterPanel.Options.UseForeColor ? _Appearance.FooterPanel.ForeColor : _Box.ForeColor;
            foreach (GridColumn column in _Columns)
            {
                object sum = column.BoxColumn == null || !column.Visible ? null : column.SummaryItem.SummaryValue;
                if (sum == null) continue;
                Rectangle cell = _Box.GetColumnDisplayRectangle(column.BoxColumn.Index, false);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(sum), _Box.Font, new Rectangle(cell.X, 0, cell.Width - 2, _Footer.Height), color, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        private GridColumn ColumnAt(int index)
        {
            return index < 0 || index >= _Box.Columns.Count ? null : _Columns.Find(c => c.FieldName == _Box.Columns[index].DataPropertyName);
        }

        private DataGridViewRow FocusedBoxRow()
        {
            return _Box != null && _Focused >= 0 && _Focused < _Box.Rows.Count ? _Box.Rows[_Focused] : null;
        }

        private int IndexOf(DataRow row)
        {
            for (int i = 0; i < RowCount; i++)
                if (_View[i].Row == row) return i;
            return InvalidRowHandle;
        }

        private static object ToColumnValue(DataColumn column, object value)
        {
            if (value == null || value is DBNull || (value is string && (string)value == "" && column.DataType != typeof(string))) return DBNull.Value;
            return column.DataType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, column.DataType);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            SyncFocus();
            _Footer.Invalidate();
        }

        private void SyncFocus()
        {
            if (_Binding || _Box == null) return;
            if (_Box.CurrentCell != null && _Box.Rows.Count == RowCount) _Focused = _Box.CurrentCell.RowIndex;
            else if (RowCount == 0) _Focused = InvalidRowHandle;
            else if (_Focused < 0 || _Focused >= RowCount) _Focused = Math.Max(0, Math.Min(_Focused, RowCount - 1));
            DataRow row = GetDataRow(_Focused);
            if (_Focused == _LastFocused && row == _LastRow) return;
            if (row != _LastRow) _RowDirty = false;
            _LastFocused = _Focused;
            _LastRow = row;
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs());
        }

        /// <summary>Commits the open editor and, when focus goes to another row, validates the focused row; false keeps focus.</summary>
        private bool CellChanging(int rowIndex)
        {
            if (_Binding) return true;
            if (!CommitEditor()) return false;
            if (rowIndex == _Box.CurrentCellAddress.Y || _LastRow == null || _LastRow.RowState == DataRowState.Deleted || _LastRow.RowState == DataRowState.Detached) return true;
            return ValidateFocusedRow();
        }

        /// <summary>
        /// Ends the open cell edit as DevExpress posts an editor: the column editor's Validating,
        /// then ValidatingEditor (whose Value, Valid and ErrorText it follows), then the value goes
        /// to the row and CellValueChanged is raised. An invalid value leaves the editor open.
        /// The DataGridView's own edit is cancelled first, so handlers may write to the row.
        /// </summary>
        private bool CommitEditor()
        {
            if (_Box == null || !_Box.IsCurrentCellInEditMode) return true;
            DataGridViewCell cell = _Box.CurrentCell;
            GridColumn column = ColumnAt(cell.ColumnIndex);
            DataRow row = GetDataRow(cell.RowIndex);
            object typed = EditingValue;
            if (column == null || row == null || Convert.ToString(typed) == Convert.ToString(row[column.FieldName]))
            {
                CloseEditor();
                return true;
            }
            RepositoryItemTextEdit edit = column.RealColumnEdit as RepositoryItemTextEdit;
            CancelEventArgs cancel = new CancelEventArgs();
            if (edit != null) edit.RaiseValidating(_Editor, cancel);
            if (cancel.Cancel) return false;
            typed = EditingValue;
            int rowIndex = cell.RowIndex;
            CloseEditor();
            BaseContainerValidateEditorEventArgs args = new BaseContainerValidateEditorEventArgs(typed);
            _Hide = false;
            _InValidation = true;
            try
            {
                if (ValidatingEditor != null) ValidatingEditor(this, args);
            }
            finally
            {
                _InValidation = false;
            }
            if (args.Valid && !_Hide)
            {
                try
                {
                    row[column.FieldName] = ToColumnValue(column.DataColumn, args.Value);
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
                {
                    args.Valid = false;
                    args.ErrorText = e.Message;
                }
            }
            if (!args.Valid)
            {
                ReopenEditor(rowIndex, column, typed, args.ErrorText);
                return false;
            }
            _Box[column.BoxColumn.Index, rowIndex].ErrorText = "";
            if (_Hide) return true;
            _RowDirty = true;
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(column, row[column.FieldName]));
            return true;
        }

        private void CloseEditor()
        {
            if (_Box == null || !_Box.IsCurrentCellInEditMode) return;
            IDataGridViewEditingCell cell = _Box.CurrentCell as IDataGridViewEditingCell;
            if (cell != null) cell.EditingCellFormattedValue = _Box.CurrentCell.Value;
            _Box.CancelEdit();
            if (cell != null) cell.EditingCellValueChanged = false;
        }

        private void ReopenEditor(int rowIndex, GridColumn column, object typed, string errorText)
        {
            DataGridViewCell cell = _Box[column.BoxColumn.Index, rowIndex];
            cell.ErrorText = errorText;
            if (_Box.CurrentCell != cell || !_Box.BeginEdit(false)) return;
            _ShowingEditor = true;
            if (_Box.EditingControl != null) _Box.EditingControl.Text = Convert.ToString(typed);
            else ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = typed;
            _ShowingEditor = false;
            _EditorText = Convert.ToString(typed);
        }

        private bool ValidateFocusedRow()
        {
            if (!_RowDirty || GetDataRow(_Focused) == null) return true;
            DataGridViewRow boxRow = FocusedBoxRow();
            if (boxRow != null) foreach (DataGridViewCell cell in boxRow.Cells) cell.ErrorText = "";
            ValidateRowEventArgs args = new ValidateRowEventArgs(_Focused);
            if (ValidateRow != null) ValidateRow(this, args);
            if (args.Valid)
            {
                _RowDirty = false;
                return true;
            }
            if (InvalidRowException != null) InvalidRowException(this, new InvalidRowExceptionEventArgs());
            return false;
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            GridColumn column = ColumnAt(_Box.CurrentCell.ColumnIndex);
            RepositoryItemTextEdit edit = column == null ? null : column.RealColumnEdit as RepositoryItemTextEdit;
            TextBox box = e.Control as TextBox;
            if (box != null && edit != null)
            {
                box.PasswordChar = edit.PasswordChar;
                box.CharacterCasing = edit.CharacterCasing;
                box.ContextMenu = edit.ContextMenu;
            }
            if (_Editor != e.Control)
            {
                _Editor = e.Control;
                _Editor.TextChanged += OnEditorTextChanged;
                _Editor.KeyDown += OnEditorKeyDown;
            }
            _EditorText = _Editor.Text;
            _ShowingEditor = false;
        }

        private void OnEditorTextChanged(object sender, EventArgs e)
        {
            if (_ShowingEditor || !_Box.IsCurrentCellInEditMode) return;
            GridColumn column = ColumnAt(_Box.CurrentCell.ColumnIndex);
            if (column == null) return;
            RepositoryItemTextEdit edit = column.RealColumnEdit as RepositoryItemTextEdit;
            if (edit != null)
            {
                ChangingEventArgs args = new ChangingEventArgs(_EditorText, _Editor.Text);
                edit.RaiseEditValueChanging(_Editor, args);
                if (args.Cancel)
                {
                    _Editor.Text = _EditorText;
                    return;
                }
            }
            _EditorText = _Editor.Text;
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(column, _EditorText));
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            GridColumn column = _Box.CurrentCell == null ? null : ColumnAt(_Box.CurrentCell.ColumnIndex);
            RepositoryItemTextEdit edit = column == null ? null : column.RealColumnEdit as RepositoryItemTextEdit;
            if (edit != null) edit.RaiseKeyDown(_Editor, e);
            if (!e.Handled && !e.SuppressKeyPress && KeyDown != null) KeyDown(this, e);
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!(_Box.CurrentCell is DataGridViewCheckBoxCell) || !_Box.IsCurrentCellInEditMode) return;
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column != null && CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(column, _Box.CurrentCell.EditedFormattedValue));
            CommitEditor();
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            DataRow row = GetDataRow(e.RowIndex);
            if (column == null || row == null) return;
            // Only a condition's fore color is applied here, while DevExpress applies the
            // condition's whole appearance, such as back color and font.
            foreach (StyleFormatCondition condition in _FormatConditions)
                if ((condition.ApplyToRow || condition.Column == column) && condition.Column != null && condition.Appearance.Options.UseForeColor
                    && condition.Matches(row[condition.Column.FieldName]))
                    e.CellStyle.ForeColor = condition.Appearance.ForeColor;
            if (!(_Box[e.ColumnIndex, e.RowIndex] is DataGridViewTextBoxCell)) return;
            if (_Box.IsCurrentCellInEditMode && _Box.CurrentCellAddress == new Point(e.ColumnIndex, e.RowIndex)) return;
            RepositoryItemTextEdit edit = column.RealColumnEdit as RepositoryItemTextEdit;
            char passwordChar = edit == null ? '\0' : edit.PasswordChar;
            if (column.DisplayFormat.FormatType == FormatType.None && CustomColumnDisplayText == null && passwordChar == '\0') return;
            string text = column.DisplayFormat.Format(e.Value);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs args = new CustomColumnDisplayTextEventArgs(column, e.Value, text, _View.Table.Rows.IndexOf(row));
                CustomColumnDisplayText(this, args);
                text = args.DisplayText;
            }
            e.Value = passwordChar == '\0' ? text : new string(passwordChar, text.Length);
            e.FormattingApplied = true;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool _AllowEdit = true;
        internal Action Changed;

        public bool AllowEdit
        {
            get { return _AllowEdit; }
            set { _AllowEdit = value; Changed(); }
        }
    }

    public class GridColumnSummaryItem
    {
        private readonly GridColumn _Column;

        internal GridColumnSummaryItem(GridColumn column)
        {
            _Column = column;
        }

        public SummaryItemType SummaryType { get; set; }

        /// <summary>The footer sum of the column over the view's rows; null when no summary is set.</summary>
        public object SummaryValue
        {
            get
            {
                DataView view = _Column.View.DataSource as DataView;
                if (SummaryType != SummaryItemType.Sum || view == null) return null;
                decimal sum = 0;
                foreach (DataRowView row in view)
                    if (!(row[_Column.FieldName] is DBNull)) sum += Convert.ToDecimal(row[_Column.FieldName]);
                return sum;
            }
        }
    }

    /// <summary>A column of a GridView, made for a column of the bound table and shown as a DataGridView column.</summary>
    public class GridColumn
    {
        private readonly OptionsColumn _OptionsColumn = new OptionsColumn();
        private readonly FormatInfo _DisplayFormat = new FormatInfo();
        private readonly GridColumnSummaryItem _SummaryItem;
        private RepositoryItem _DefaultEdit;
        private string _Caption;
        private bool _Visible = true;

        /// <summary>
        /// Columns are made only for the bound table's columns. The DevExpress GridColumn has a
        /// public constructor and also allows unbound columns added in code.
        /// </summary>
        internal GridColumn(GridView view, string fieldName)
        {
            View = view;
            FieldName = fieldName;
            _SummaryItem = new GridColumnSummaryItem(this);
            _OptionsColumn.Changed = Apply;
        }

        internal GridView View { get; private set; }
        internal DataGridViewColumn BoxColumn { get; private set; }
        internal DataColumn DataColumn { get; private set; }
        internal int Order { get; private set; }
        public string FieldName { get; private set; }
        public Type ColumnType { get { return DataColumn.DataType; } }
        public OptionsColumn OptionsColumn { get { return _OptionsColumn; } }
        public FormatInfo DisplayFormat { get { return _DisplayFormat; } }
        public GridColumnSummaryItem SummaryItem { get { return _SummaryItem; } }
        public RepositoryItem ColumnEdit { get; set; }

        public RepositoryItem RealColumnEdit
        {
            get { return ColumnEdit ?? (_DefaultEdit ?? (_DefaultEdit = new RepositoryItemTextEdit())); }
        }

        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; Apply(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; Apply(); }
        }

        /// <summary>The place among the visible columns, -1 when hidden.</summary>
        public int VisibleIndex
        {
            get { return _Visible ? View.Columns.Count(c => c.Visible && c.Order < Order) : -1; }
            set
            {
                Visible = value >= 0;
                if (value < 0) return;
                List<GridColumn> order = View.Columns.Where(c => c != this).OrderBy(c => c.Order).ToList();
                List<GridColumn> visible = order.Where(c => c.Visible).ToList();
                int at = visible.Count == 0 ? 0 : value < visible.Count ? order.IndexOf(visible[value]) : order.IndexOf(visible[visible.Count - 1]) + 1;
                order.Insert(at, this);
                for (int i = 0; i < order.Count; i++) order[i].Order = i;
                View.ShowColumns(true);
            }
        }

        internal void Attach(DataColumn dataColumn, int order)
        {
            DataColumn = dataColumn;
            Order = order;
            if (_Caption == null) _Caption = dataColumn.ColumnName;
        }

        internal DataGridViewColumn CreateBoxColumn()
        {
            BoxColumn = DataColumn.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            BoxColumn.DataPropertyName = FieldName;
            BoxColumn.Name = FieldName;
            BoxColumn.ValueType = DataColumn.DataType;
            return BoxColumn;
        }

        /// <summary>Shows the column's caption, visibility and editability in its DataGridView column.</summary>
        internal void Apply()
        {
            if (BoxColumn == null) return;
            BoxColumn.HeaderText = _Caption;
            BoxColumn.Visible = _Visible;
            BoxColumn.ReadOnly = !View.OptionsBehavior.Editable || !_OptionsColumn.AllowEdit || DataColumn.ReadOnly;
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName]
        {
            get { return ColumnByFieldName(fieldName); }
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => c.FieldName == fieldName) ?? Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
