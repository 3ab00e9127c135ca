// Stand-in for DevExpress.XtraBars (DevExpress WinForms): the toolbar item events.
using System;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }
}
