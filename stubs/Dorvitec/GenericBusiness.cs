// Stand-in for the suite framework's Dorvitec.GenericBusiness: the business rules that screens
// share, read from the store's options.
using System;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Dorvitec.GenericBusiness
{
    public static class Utility
    {
        /// <summary>
        /// The earliest start date a query may have when the option MaxQueryDays limits how many
        /// days back it reaches and the requested start (MinValue: none) lies before it;
        /// DateTime.MinValue when the start needs no change.
        /// </summary>
        public static DateTime GetFromDateByOptions(DateTime requestedFrom)
        {
            int days = GenericObject.ConvertToInt(Store.Option("MaxQueryDays"));
            DateTime earliest = DateTime.Today.AddDays(-days);
            return days > 0 && requestedFrom < earliest ? earliest : DateTime.MinValue;
        }
    }
}
