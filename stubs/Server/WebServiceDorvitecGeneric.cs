// The application server's replacement: the "generic" web service proxy of the suite
// (Dorvitec.Generic.WebServiceDorvitecGeneric), answered from the store: here its options, the
// server date, the captions and the store's columns.
using System;
using System.Linq;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric : ServiceProxy
    {
        /// <summary>The option's value from the Options table, "" when absent.</summary>
        public string GetOptions(string optionName)
        {
            return Done(Store.Option(optionName));
        }

        /// <summary>The server's date and time.</summary>
        public DateTime GetServerDate()
        {
            return Done(new DorvitecServer().GetServerDateTime());
        }

        /// <summary>The captions stored for the form, as key/value pairs.</summary>
        public Property[] GetLocaleString(string formName, string languageID)
        {
            return Done(Store.Rows("Captions", "Form", formName).Select(r => new Property { key = (string)r["Name"], value = r["Caption"] }).ToArray());
        }

        /// <summary>Whether the store's table has the column.</summary>
        public bool IsExistColumn(string tableName, string columnName)
        {
            return Done(Store.Table(tableName) != null && Store.Table(tableName).Columns.Contains(columnName));
        }
    }
}
