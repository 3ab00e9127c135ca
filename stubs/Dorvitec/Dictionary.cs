// Stand-in for the suite framework's Dorvitec.Common.Dictionary: fills the editors' drop-down
// lists from the store's dictionary tables.
using System.Data;
using Dorvitec.Server;
using Dorvitec.Windows;

namespace Dorvitec.Common
{
    public class Dictionary
    {
        /// <summary>The member groups (VipGroup table).</summary>
        public void GetGroupList(ComboBoxEditDorvitec combo)
        {
            Fill(combo, "VipGroup");
        }

        /// <summary>The member grades (VipGrade table).</summary>
        public void GetVipGradeList(ComboBoxEditDorvitec combo)
        {
            Fill(combo, "VipGrade");
        }

        /// <summary>The items: the table's column of its own name.</summary>
        private static void Fill(ComboBoxEditDorvitec combo, string table)
        {
            combo.Properties.Items.Clear();
            foreach (DataRow row in Store.Table(table).Select()) combo.Properties.Items.Add(row[table]);
        }
    }
}
