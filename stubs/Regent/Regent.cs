// Stand-in for Regent.* and Regentsoft.*, the older names of the suite's framework: thin
// subclasses of, and hand-ons to, the Dorvitec and Torvoza stand-ins.
using System;
using System.Data;
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace Regent.Windows
{
    public class FormDialogRegent : FormDialogDorvitec
    {
        protected WebServiceDorvitecGeneric _RegentGeneric { get { return _DorvitecGeneric; } }
    }

    public class UserControlRegent : UserControlDorvitec
    {
    }

    public class ButtonRegent : ButtonDorvitec
    {
    }

    public class LabelRegent : LabelDorvitec
    {
    }

    public class TextBoxRegent : TextBoxDorvitec
    {
    }

    public class PanelRegent : PanelDorvitec
    {
    }

    public class DataGridViewRegent : DataGridViewDorvitec
    {
    }
}

namespace Regent.Generic
{
    public class WebServiceRegentModule : WebServiceDorvitecModule
    {
    }

    public class WebServiceRegentGeneric : WebServiceDorvitecGeneric
    {
        public new WsRegentGeneric.Property[] GetLocaleString(string formID, string languageID)
        {
            return Array.ConvertAll(base.GetLocaleString(formID, languageID), p => new WsRegentGeneric.Property { key = p.key, value = p.value });
        }
    }

    public static class WsRegentGeneric
    {
        public class Property : Dorvitec.Generic.WsDorvitecGeneric.Property
        {
        }
    }

    public static class GenericObject
    {
        public static string ConvertToString(object value)
        {
            return Dorvitec.Generic.GenericObject.ConvertToString(value);
        }

        public static decimal ConvertToDecimal(object value)
        {
            return Dorvitec.Generic.GenericObject.ConvertToDecimal(value);
        }

        public static bool IsHasRow(DataTable table)
        {
            return Dorvitec.Generic.GenericObject.IsHasRow(table);
        }
    }
}

namespace Regent.Generic.GlobalRegent
{
    /// <summary>The logged-in session under its older name.</summary>
    public static class GlobalRegentObject
    {
        public static string ShopDate { get { return GlobalDorvitec.GlobalDorvitecObject.ShopDate; } }
        public static string ShopID { get { return GlobalDorvitec.GlobalDorvitecObject.ShopID; } }
    }
}

namespace Regent.Common
{
    public static class LanguageManager
    {
        public static string GetLanguage(string section, string key)
        {
            return Dorvitec.Common.LanguageManager.GetLanguage(section, key);
        }
    }
}

namespace Regent.GenericBusiness
{
    /// <summary>The logged-in session under its older name, as a type (Regent.Generic.GlobalRegent is a namespace).</summary>
    public static class GlobalRegent
    {
        public static GlobalDorvitec GlobalRegentObject { get { return GlobalDorvitec.GlobalDorvitecObject; } }
    }
}

namespace Regent.Report.Component
{
    public class DateEdit : Dorvitec.Report.Component.DateEdit
    {
    }

    public class GridControlEx : Dorvitec.Report.Component.GridControlEx
    {
    }
}

namespace Regentsoft.Eip
{
    public static class LanguageManager
    {
        public static void GridViewSetCaption(DevExpress.XtraGrid.Views.Grid.GridView view, string formID, System.Collections.Generic.Dictionary<string, string> captions, bool hideOthers)
        {
            Torvoza.Eip.LanguageManager.GridViewSetCaption(view, formID, captions, hideOthers);
        }
    }
}

namespace Regentsoft.Common
{
    public static class GenericCommon
    {
        public static void GridViewBestFitColumns(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            Dorvitec.Common.Utility.BestFitAllColumns(view);
        }
    }
}
