// Stand-in for the suite framework's Dorvitec.Common: the query filter table, messages and
// captions.
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Server;

namespace Dorvitec.Common
{
    public static class Utility
    {
        /// <summary>The filter table the query screens hand to the server: one row a filter.</summary>
        public static DataSet GetFilterDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Filter");
            dt.Columns.Add("FilterName", typeof(string));
            dt.Columns.Add("FilterValue", typeof(object));
            return ds;
        }

        public static void AddFilter(string name, object value, DataTable filterTable)
        {
            filterTable.Rows.Add(name, value);
        }

        public static void ShowMessage(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void BestFitAllColumns(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            view.BestFitColumns();
        }
    }

    public static class LanguageManager
    {
        /// <summary>The caption stored for the key in the section, the key itself when none is.</summary>
        public static string GetLanguage(string section, string key)
        {
            foreach (DataRow row in Store.Rows("Captions", "Form", section))
                if (string.Equals(Convert.ToString(row["Name"]), key, StringComparison.OrdinalIgnoreCase)) return Convert.ToString(row["Caption"]);
            return key;
        }
    }
}
