// Stand-in for DevExpress.XtraBars (DevExpress WinForms): the toolbar item events, the bars (tool
// strips) and their items (tool-strip buttons), and the context menu.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    public class Bar : ToolStrip
    {
    }

    /// <summary>A button of a bar: Caption is its text, a click raises ItemClick.</summary>
    public class BarItem : ToolStripButton
    {
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs());
        }
    }

    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
