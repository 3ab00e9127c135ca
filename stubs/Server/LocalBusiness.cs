// The application server's replacement: the suite's local (till database) business layer
// Dorvitec.LocalBusiness, answered from the store.
using System.Data;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Dorvitec.LocalBusiness
{
    /// <summary>The till's settings: the store's options.</summary>
    public class GenericBusiness
    {
        /// <summary>The setting as a flag ("1" or "true"), the default when it is not set.</summary>
        public object GetValue(string key, bool defaultValue)
        {
            string value = Store.Option(key);
            return value == "" ? defaultValue : GenericObject.ConvertToBoolean(value);
        }
    }

    /// <summary>The till's copy of the member data.</summary>
    public class CustomerVip
    {
        /// <summary>
        /// The members that the filter selects, by the rules of the member query
        /// (Torvoza.Fgs.Agent.CustomerVip.GetVipInfoEx), with the discount of their grade
        /// (VipGradeDiscount); the table is Tables[0] of its DataSet.
        /// </summary>
        public DataTable GetVipInfo(DataTable filter)
        {
            DataTable members = Torvoza.Fgs.Agent.CustomerVip.GetVipInfoEx(filter).Tables[0];
            members.Columns.Add("VipGradeDiscount", typeof(decimal));
            foreach (DataRow member in members.Rows)
            {
                DataRow grade = Store.Row("VipGrade", "VipGrade", member["VipGrade"]);
                if (grade != null) member["VipGradeDiscount"] = grade["Discount"];
            }
            return members;
        }
    }
}
