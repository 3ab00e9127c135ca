// Stand-in for the suite's Torvoza helpers: Torvoza.Common.GenericCommon (grid and row helpers),
// Torvoza.Core.ConvertService (conversions) and Torvoza.Eip.LanguageManager (captions), handing
// on to the Dorvitec ones and the grid stand-in.
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        public static void GridViewBestFitColumns(GridView view)
        {
            Dorvitec.Common.Utility.BestFitAllColumns(view);
        }

        public static DataRow GetDataRowByDataTableSelect(DataTable table, string filter)
        {
            return GenericObject.GetDataRowByDataTableSelect(table, filter);
        }

        public static bool IsHasRow(DataTable table)
        {
            return GenericObject.IsHasRow(table);
        }
    }
}

namespace Torvoza.Core
{
    public static class ConvertService
    {
        public static string ConvertToString(object value) { return Dorvitec.Generic.GenericObject.ConvertToString(value); }

        /// <summary>The value as a date; DateTime.MinValue for null, DBNull or blank.</summary>
        public static System.DateTime ConvertToDateTime(object value)
        {
            return ConvertToString(value).Trim() == "" ? System.DateTime.MinValue : System.Convert.ToDateTime(value);
        }
    }
}

namespace Torvoza.Eip
{
    public static class LanguageManager
    {
        /// <summary>The caption stored for the key in the form's section, the default text when none is.</summary>
        public static string GetLanguage(string formID, string key, string defaultText)
        {
            string text = Dorvitec.Common.LanguageManager.GetLanguage(formID, key);
            return text == key ? defaultText : text;
        }

        /// <summary>Captions the view's columns from the list (stored captions first); with hideOthers the columns not listed are hidden.</summary>
        public static void GridViewSetCaption(GridView view, string formID, Dictionary<string, string> captions, bool hideOthers)
        {
            foreach (GridColumn column in view.Columns)
            {
                if (captions.ContainsKey(column.FieldName)) column.Caption = GetLanguage(formID, column.FieldName, captions[column.FieldName]);
                else if (hideOthers) column.Visible = false;
            }
        }
    }
}
