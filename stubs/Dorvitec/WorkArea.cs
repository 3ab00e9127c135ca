// Stand-in for the suite framework's work-area frame: the console window (FormConsoleBase), the
// work area it holds (AreaWorkBase) and the tool panels a work area puts around itself (the
// lookup grid BvipLookupGridTools and the button bars), with the positions and event arguments
// they share.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Dorvitec.Common;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;

namespace Dorvitec.Generic
{
    /// <summary>Where a work area's tool panel stands in the console.</summary>
    public enum ToolsPosition { Left, Bottom, LeftMBar, RightMBar, Top, Button }

    /// <summary>The record a tool hands to the work area, such as the id picked in the lookup grid.</summary>
    public class ObjectEventArgs : EventArgs
    {
        public ObjectEventArgs(object objectDorvitec)
        {
            ObjectDorvitec = objectDorvitec;
        }

        public object ObjectDorvitec { get; private set; }
    }

    /// <summary>The bill a button bar's Delete is about, filled in by the work area.</summary>
    public class BillOperateEventArgs : EventArgs
    {
        public string BillID { get; set; }
        public string BillIDFieldName { get; set; }
    }
}

namespace Dorvitec.Windows
{
    /// <summary>
    /// The console window: holds one work area, filling the window, with the tool panels the work
    /// area loads docked around it; a tool's button click goes to the work area's ButtonsClick and
    /// the keys pressed in the window to its KeyDownFromConsole.
    /// </summary>
    public class FormConsoleBase : Form
    {
        private AreaWorkBase _WorkArea;

        public FormConsoleBase(GlobalDorvitec global)
        {
            globalDorvitec = global;
            KeyPreview = true;
            ClientSize = new System.Drawing.Size(800, 560);
        }

        public GlobalDorvitec globalDorvitec { get; private set; }

        public AreaWorkBase WorkArea
        {
            get { return _WorkArea; }
            set
            {
                _WorkArea = value;
                value.Dock = DockStyle.Fill;
                Controls.Add(value);
                value.BringToFront();
            }
        }

        public bool ButtonsClick(ButtonDorvitec button, EventArgs e)
        {
            return _WorkArea.ButtonsClick(button, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (_WorkArea != null) _WorkArea.KeyDownFromConsole(this, e);
        }
    }

    /// <summary>
    /// Base of the work areas: a user control in a console (MainConsole) with its tool panels, set
    /// by position and put into the console by LoadWorkTools. The console hands it the tools'
    /// button clicks (ButtonsClick) and its keys (KeyDownFromConsole).
    /// </summary>
    public class AreaWorkBase : UserControlDorvitec
    {
        protected WebServiceDorvitecGeneric _DorvitecGeneric = new WebServiceDorvitecGeneric();
        protected Dorvitec.Generic.WsDorvitecModule.ObjectState _BillState;
        private readonly Dictionary<ToolsPosition, Control> _Tools = new Dictionary<ToolsPosition, Control>();
        private readonly AppearanceObject _Appearance = new AppearanceObject();

        public FormConsoleBase MainConsole { get; set; }
        public AppearanceObject Appearance { get { return _Appearance; } }

        public Control this[ToolsPosition position]
        {
            get
            {
                Control tool;
                return _Tools.TryGetValue(position, out tool) ? tool : null;
            }
            set { _Tools[position] = value; }
        }

        public void ClearWorkTools()
        {
            foreach (Control tool in _Tools.Values) tool.Dispose();
            _Tools.Clear();
        }

        public void LoadWorkTools()
        {
            foreach (KeyValuePair<ToolsPosition, Control> tool in _Tools)
            {
                tool.Value.Dock = tool.Key == ToolsPosition.Left || tool.Key == ToolsPosition.LeftMBar ? DockStyle.Left : tool.Key == ToolsPosition.RightMBar ? DockStyle.Right : tool.Key == ToolsPosition.Top ? DockStyle.Top : DockStyle.Bottom;
                MainConsole.Controls.Add(tool.Value);
            }
        }

        public virtual bool ButtonsClick(ButtonDorvitec button, EventArgs e)
        {
            return true;
        }

        public virtual void KeyDownFromConsole(object sender, KeyEventArgs e)
        {
        }
    }

    /// <summary>
    /// The lookup grid: lists the records of its WorkType that have an id, from the store (kept in
    /// step with it); clicking a record sends "Display" with an ObjectEventArgs carrying the id.
    /// After a Save it picks the record written.
    /// </summary>
    public class BvipLookupGridTools : Panel
    {
        /// <summary>Per work type: the store table, its id column and the other columns shown.</summary>
        private static readonly Dictionary<string, string[]> _WorkTypes = new Dictionary<string, string[]>
        {
            { "VIPUser", new[] { "CustomerVip", "Vip", "Name" } },
            { "IntegralTurnCard", new[] { "IntegralTurnCard", "IntegralTurnCardID", "TurnOutCard", "TurnInCard" } },
            { "VipIntegralExchange", new[] { "VipIntegralExchange", "TokenCoilID", "Vip", "Amount" } }
        };

        private readonly AreaWorkBase _Owner;
        private readonly DataGridView _Grid = new DataGridView
        {
            Name = "gridLookup", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        private string _WorkType;
        private object _SavedID;

        public BvipLookupGridTools(AreaWorkBase owner, string moduleId)
        {
            _Owner = owner;
            Width = 200;
            Controls.Add(_Grid);
            _Grid.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0) Pick(_Grid.Rows[e.RowIndex]);
            };
        }

        private void Pick(DataGridViewRow row)
        {
            _Owner.MainConsole.ButtonsClick(new ButtonDorvitec { ButtonName = "Display" }, new ObjectEventArgs(row.Cells[0].Value));
        }

        /// <summary>After a Save: selects the record last written to the store and displays it, as a click does.</summary>
        public void ShowSaved()
        {
            foreach (DataGridViewRow row in _Grid.Rows)
                if (Equals(row.Cells[0].Value, _SavedID))
                {
                    _Grid.CurrentCell = row.Cells[0];
                    Pick(row);
                }
        }

        public string WorkType
        {
            get { return _WorkType; }
            set
            {
                _WorkType = value;
                string[] list = _WorkTypes[value];
                _Grid.Columns.Clear();
                for (int i = 1; i < list.Length; i++)
                    _Grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = list[i], HeaderText = LanguageManager.GetLanguage(value, list[i]) });
                _Grid.DataSource = new DataView(Store.Table(list[0])) { RowFilter = list[1] + " IS NOT NULL" };
                Store.Table(list[0]).RowChanged += delegate(object sender, DataRowChangeEventArgs e)
                {
                    if (e.Action == DataRowAction.Add || e.Action == DataRowAction.Change) _SavedID = e.Row[list[1]];
                };
            }
        }
    }

    /// <summary>
    /// A bar of named buttons for a work area. A click goes through the console to the work
    /// area's ButtonsClick; the bar then moves between its states: nothing shown ("InitState"),
    /// a record shown ("NormalState", which the work area sets) and editing ("EditState").
    /// Add and Modify that succeed start editing, a successful Save ends it, and Reset and
    /// Delete take effect when the work area sets IsReset. An error that a button raises is
    /// shown, leaving the screen as it was.
    /// </summary>
    public class ButtonTools : FlowLayoutPanel
    {
        private readonly AreaWorkBase _Owner;
        private string _State = "InitState";
        private string _StateBeforeEdit = "InitState";

        /// <summary>buttons: pairs of button name and caption.</summary>
        protected ButtonTools(AreaWorkBase owner, string[,] buttons)
        {
            _Owner = owner;
            Size = new System.Drawing.Size(92, 40);
            for (int i = 0; i < buttons.GetLength(0); i++)
            {
                string name = buttons[i, 0];
                ButtonDorvitec button = new ButtonDorvitec { ButtonName = name, Name = "btn" + name, Text = buttons[i, 1], Width = 80, Height = 30 };
                button.Click += delegate { HandleButtonClick(name); };
                Controls.Add(button);
            }
            SetButtons(_State);
        }

        public bool IsReset { get; set; }

        public virtual void SetButtons(string state)
        {
            _State = state;
            foreach (ButtonDorvitec button in Controls)
            {
                bool edit = button.ButtonName == "Save" || button.ButtonName == "Reset";
                button.Enabled = button.ButtonName == "Close" || (state == "EditState" ? edit : state == "NormalState" ? !edit : button.ButtonName == "Add");
            }
        }

        public void HandleButtonClick(string buttonName)
        {
            IsReset = false;
            bool ok;
            try
            {
                ok = _Owner.MainConsole.ButtonsClick((ButtonDorvitec)Controls["btn" + buttonName], buttonName == "Delete" ? new BillOperateEventArgs() : EventArgs.Empty);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ok && (buttonName == "Add" || buttonName == "Modify"))
            {
                _StateBeforeEdit = _State;
                SetButtons("EditState");
            }
            else if (ok && buttonName == "Save")
            {
                SetButtons("NormalState");
                foreach (BvipLookupGridTools lookup in _Owner.MainConsole.Controls.OfType<BvipLookupGridTools>()) lookup.ShowSaved();
            }
            else if (IsReset && buttonName == "Reset") SetButtons(_StateBeforeEdit);
            else if (IsReset && buttonName == "Delete") SetButtons("InitState");
        }
    }
}

namespace Dorvitec.Pos
{
    /// <summary>The member maintenance buttons, ChangeCard among them.</summary>
    public class BvipShopButtonTools : ButtonTools
    {
        public BvipShopButtonTools(AreaWorkBase owner, string moduleId)
            : base(owner, new[,] { { "Add", "新增" }, { "Modify", "修改" }, { "Delete", "删除" }, { "Save", "保存" }, { "Reset", "还原" }, { "ChangeCard", "换卡" }, { "Close", "退出" } })
        {
        }

        public bool ShowAddButton
        {
            set { Controls["btnAdd"].Visible = value; }
        }
    }

    /// <summary>
    /// The bill buttons: Add, Modify, Delete, Save, Post (审核), Reset, Print and Close, and
    /// Export, Import, Barcode and BillMessage, which a work area may hide. A posted bill
    /// (IsPosted) shows with Modify, Delete and Post off.
    /// </summary>
    public class ShopButtonTools : ButtonTools
    {
        public ShopButtonTools(AreaWorkBase owner, string moduleId)
            : base(owner, new[,] { { "Add", "新增" }, { "Modify", "修改" }, { "Delete", "删除" }, { "Save", "保存" }, { "Post", "审核" }, { "Reset", "还原" },
                { "Print", "打印" }, { "Export", "导出" }, { "Import", "导入" }, { "Barcode", "条码" }, { "BillMessage", "单据信息" }, { "Close", "退出" } })
        {
        }

        public bool IsPosted { get; set; }
        public bool ShowExportButton { set { Controls["btnExport"].Visible = value; } }
        public bool ShowImportButton { set { Controls["btnImport"].Visible = value; } }
        public bool ShowBarcodeButton { set { Controls["btnBarcode"].Visible = value; } }
        public bool ShowPrintButton { set { Controls["btnPrint"].Visible = value; } }
        public bool ShowBillMessageButton { set { Controls["btnBillMessage"].Visible = value; } }

        public override void SetButtons(string state)
        {
            base.SetButtons(state);
            if (IsPosted && state == "NormalState")
                foreach (string name in new[] { "Modify", "Delete", "Post" }) Controls["btn" + name].Enabled = false;
        }
    }
}
