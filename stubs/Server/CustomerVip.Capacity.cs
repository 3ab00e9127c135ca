// The application server's replacement: Torvoza.Fgs.Agent.CustomerVip, the suite's static member
// agent; here the members by consumption capacity, answered from the store.
using System;
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Torvoza.Fgs.Agent
{
    public static partial class CustomerVip
    {
        /// <summary>The consumption capacity categories: Type and MinAmount, the least total that puts a member in it.</summary>
        public static DataTable GetCustomerVIPCapacity()
        {
            return Store.Table("VipCapacity").Copy();
        }

        /// <summary>
        /// The members of the shop (the user's shop when none is given), each in the category of
        /// the total (Amount) of their sales (Check) in the last days, kept when the category is in the list
        /// ('A','B'; every category when it is empty).
        /// </summary>
        public static DataSet SelectVipByCapacit(string customerID, string userNo, int days, string categoryList)
        {
            DataRow user = Store.Row("Users", "UserID", userNo);
            if (customerID == "" && user != null) customerID = (string)user["ShopID"];
            string[] categories = categoryList.Split(',').Select(c => c.Trim().Trim('\'')).Where(c => c != "").ToArray();
            DataRow[] capacities = Store.Table("VipCapacity").Select("", "MinAmount DESC");
            DateTime from = DateTime.Today.AddDays(-days);
            DataTable table = new DataTable("CustomerVip");
            foreach (string name in "Type,VIP,Name,VipGrade,BirthDate,Sex,Customer_ID,Abbrev,MobileTel,Email,PostCode,Address,Integral,LastCheckDate,Amount".Split(','))
                table.Columns.Add(name, name.EndsWith("Date") ? typeof(DateTime) : name == "Integral" || name == "Amount" ? typeof(decimal) : typeof(string));
            foreach (DataRow vip in customerID == "" ? Store.Table("CustomerVip").Select() : Store.Rows("CustomerVip", "Customer_ID", customerID))
            {
                DataRow[] sales = Store.Rows("Check", "VIP_Card", vip["Vip"]).Where(s => (DateTime)s["CheckDate"] >= from).ToArray();
                decimal amount = sales.Sum(s => GenericObject.ConvertToDecimal(s["Amount"]));
                DataRow capacity = capacities.FirstOrDefault(c => amount >= (decimal)c["MinAmount"]);
                if (capacity == null || (categories.Length > 0 && !categories.Contains((string)capacity["Type"]))) continue;
                table.Rows.Add(capacity["Type"], vip["Vip"], vip["Name"], vip["VipGrade"], vip["BirthDate"], vip["Sex"], vip["Customer_ID"],
                    Store.Abbrev(vip["Customer_ID"]), vip["MobileTel"], vip["Email"], vip["PostCode"], vip["Address"], vip["Integral"],
                    sales.Length == 0 ? (object)DBNull.Value : sales.Max(s => (DateTime)s["CheckDate"]), amount);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }
}
