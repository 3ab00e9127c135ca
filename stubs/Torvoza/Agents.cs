// Stand-in for the suite's Torvoza agents (static data-layer proxies of the application server)
// and its access rights, answered from the store; Torvoza.Eip.BusinessControl and
// Torvoza.AccessRightManager are namespaces the module's files import, nothing of them used.
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Torvoza.Com.Agent
{
    public static class Common
    {
        /// <summary>The named columns of the table's rows whose key column holds the key value.</summary>
        public static DataTable SelectTableDataByID(string table, string columns, string keyColumn, string keyValue, bool flag)
        {
            DataTable source = Store.Table(table);
            string[] names = columns.Split(',').Select(c => c.Trim()).ToArray();
            DataTable result = new DataView(source).ToTable(table, false, names);
            result.Clear();
            foreach (DataRow row in Store.Rows(table, keyColumn, keyValue))
                result.Rows.Add(names.Select(n => row[n]).ToArray());
            return result;
        }
    }
}

namespace Torvoza.Fgs.Agent
{
    public static class VipGrade
    {
        /// <summary>The grade table, as a table of its own DataSet.</summary>
        public static DataTable SelectAll()
        {
            return Store.Result(Store.Table("VipGrade"), Store.Table("VipGrade").Select()).Tables[0];
        }

        /// <summary>Writes the whole grade table: the store holds the given rows afterwards.</summary>
        public static void Save(DataSet ds)
        {
            DataTable grades = Store.Table("VipGrade");
            grades.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
                if (row.RowState != DataRowState.Deleted) grades.ImportRow(row);
            grades.AcceptChanges();
        }
    }
}

namespace Torvoza.Eip
{
    public static class AccessRightManager
    {
        /// <summary>The older rights scheme is on when the option IsCompatibleMode is "1".</summary>
        public static bool IsCompatibleMode
        {
            get { return Store.Option("IsCompatibleMode") == "1"; }
        }

        /// <summary>Names the right IDs a screen checks under the older scheme; the Rights table holds every right by its own ID, so the list changes nothing.</summary>
        public static void SetCompatibleIDList(string idList)
        {
        }

        public static bool IsHaveRight(string rightId)
        {
            return new RightList().IsHaveModuleRight(rightId);
        }

        /// <summary>Hides the toolbar's items but Close when the Rights table does not grant the module to the user.</summary>
        public static void SetAccessRight(Torvoza.Controls.ToolbarManager toolbar, string moduleID)
        {
            if (IsHaveRight(moduleID)) return;
            foreach (var item in toolbar.Items)
                if (item.Key != Torvoza.Controls.ToolbarItems.Close) item.Value.Visible = false;
        }
    }
}

namespace Torvoza.Eip.BusinessControl
{
    internal class NamespacePlaceholder { }
}

namespace Torvoza.AccessRightManager
{
    internal class NamespacePlaceholder { }
}
