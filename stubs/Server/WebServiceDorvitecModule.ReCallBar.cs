// The application server's replacement: the call-back (回访) records operations of the "module"
// web service proxy (Dorvitec.Generic.WebServiceDorvitecModule), on the store's ReCallBar table.
using System.Data;
using System.Linq;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>The call-back records of the member, in a table of the ReCallBar schema.</summary>
        public DataSet ReCallBarSelectByVip(string vip)
        {
            return Done(Store.Result(Store.Table("ReCallBar"), Store.Rows("ReCallBar", "VIP", vip)));
        }

        /// <summary>
        /// Writes the changed records by CallID: added ones get a number of the ReCall series,
        /// modified ones replace the stored row, deleted ones are deleted. Refused, with nothing
        /// written, when a record's VIP is no member.
        /// </summary>
        public void ReCallBarSave(DataSet changes)
        {
            DataTable calls = Store.Table("ReCallBar");
            DataRow stray = changes.Tables[0].Select().FirstOrDefault(r => Store.Row("CustomerVip", "Vip", r["VIP"]) == null);
            if (stray != null)
            {
                Fail("VIP卡号不存在：" + GenericObject.ConvertToString(stray["VIP"]), 0);
                return;
            }
            foreach (DataRow row in changes.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    row["CallID"] = Store.NextNumber("ReCall");
                    calls.ImportRow(row);
                }
                else if (row.RowState == DataRowState.Deleted) Store.Row("ReCallBar", "CallID", row["CallID", DataRowVersion.Original]).Delete();
                else Store.Row("ReCallBar", "CallID", row["CallID"]).ItemArray = row.ItemArray;
            }
            calls.AcceptChanges();
            Done(0);
        }
    }
}
