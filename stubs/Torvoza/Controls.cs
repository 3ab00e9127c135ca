// Stand-in for the suite's Torvoza.Controls: the bill window's base (FormBill and its edit
// status), its toolbar (ToolbarManager) and the grid (DevGridControl, DevGridView) on the
// DevExpress grid stand-ins.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
    /// <summary>Base of the bill windows: the edit status they are in.</summary>
    public class FormBill : Form
    {
        public enum EditStatus { Audit, Add, Edit }

        private readonly AppearanceObject _Appearance = new AppearanceObject();

        public AppearanceObject Appearance { get { return _Appearance; } }
        public EditStatus CurrentEditStatus { get; set; }
    }

    public enum ToolbarItems { Edit, Save, Cancel, Close }

    /// <summary>The bill window's toolbar: an item a ToolbarItems value on the navigation bar, with its image.</summary>
    public class ToolbarManager
    {
        private static readonly string[] Captions = { "编辑(&E)", "保存(&S)", "撤消(&U)", "退出(&X)" };
        private static readonly string[] ImageKeys = { "Modify", "Save", "Cancel", "Exit" };
        private readonly Bar _Bar;
        private readonly Dictionary<ToolbarItems, BarItem> _Items = new Dictionary<ToolbarItems, BarItem>();

        public ToolbarManager(Bar barNavigation, ImageList imageList, Bar barStatus)
        {
            _Bar = barNavigation;
            _Bar.ImageList = imageList;
        }

        internal IEnumerable<KeyValuePair<ToolbarItems, BarItem>> Items { get { return _Items; } }

        /// <summary>Puts the items on the bar in order, a separator before those that begin a group; Close closes the window.</summary>
        public void InitToolbar(ToolbarItems[] items, ToolbarItems[] beginGroup)
        {
            foreach (ToolbarItems item in items)
            {
                if (Array.IndexOf(beginGroup, item) >= 0) _Bar.Items.Add(new ToolStripSeparator());
                _Items[item] = new BarItem { Name = item.ToString(), Caption = Captions[(int)item], ImageKey = ImageKeys[(int)item] };
                _Bar.Items.Add(_Items[item]);
            }
            if (_Items.ContainsKey(ToolbarItems.Close)) _Items[ToolbarItems.Close].ItemClick += delegate { _Bar.FindForm().Close(); };
        }

        public BarItem GetBarItem(ToolbarItems item)
        {
            return _Items[item];
        }

        /// <summary>Browsing (Audit) allows Edit; adding or editing allows Save and Cancel.</summary>
        public void SetBarItemStatus(FormBill.EditStatus status)
        {
            bool editing = status != FormBill.EditStatus.Audit;
            foreach (KeyValuePair<ToolbarItems, BarItem> item in _Items)
                if (item.Key != ToolbarItems.Close) item.Value.Enabled = editing == (item.Key != ToolbarItems.Edit);
        }
    }

    public class DevGridControl : GridControl
    {
    }

    public class DevGridView : GridView
    {
        public bool AllowAddRow { get; set; }
        public bool AllowDeleteRow { get; set; }
        public bool AllowSetEditColumnColor { get; set; }
        public bool ShowDeleteMessage { get; set; }

        /// <summary>Adds a row at the end and focuses it.</summary>
        public void NewRow()
        {
            AddNewRow();
        }
    }
}
