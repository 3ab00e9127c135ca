// Stand-in for the suite's Dorvitec.LocalBusiness.ChannelOptions: the options set for one shop
// (sales channel), read from the store's ChannelOptions table.
using Dorvitec.Server;

namespace Dorvitec.LocalBusiness
{
    public static class ChannelOptions
    {
        /// <summary>The shop's value of the option, "" when none is set.</summary>
        public static string GetCustomerValue(string customerID, string optionName)
        {
            foreach (System.Data.DataRow row in Store.Rows("ChannelOptions", "Customer_ID", customerID))
                if (string.Equals((string)row["Name"], optionName, System.StringComparison.OrdinalIgnoreCase)) return (string)row["Value"];
            return "";
        }
    }
}
