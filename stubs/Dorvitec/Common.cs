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

        public static DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>Whether the bill's date lies after the server's today; says so when it does.</summary>
        public static bool CheckBillDateOverNow(DateTime billDate)
        {
            bool over = billDate.Date > new Dorvitec.Generic.DorvitecServer().GetServerDateTime().Date;
            if (over) ShowMessage("单据日期不能大于当前日期", "");
            return over;
        }
    }

    public static class ExceptionManager
    {
        /// <summary>An error's message, with its details below.</summary>
        public static void ShowMessage(string message, string caption, string details)
        {
            MessageBox.Show(message + Environment.NewLine + Environment.NewLine + details, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
