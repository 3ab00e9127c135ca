// Stand-in for the suite's report renderer (ReportManager): it renders no layout; its preview
// window shows the data the report is given.
using System.Data;
using System.Windows.Forms;

namespace ReportManager
{
    public static class SizeManager
    {
        /// <summary>Shows the report's data (the set's first table) in a window named after the layout file, which is not read.</summary>
        public static void Preview(string reportFilePath, DataSet data)
        {
            Form preview = new Form { Name = "ReportPreview", Text = reportFilePath, Width = 640, Height = 200 };
            preview.Controls.Add(new DataGridView { Name = "gridReport", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = data.Tables[0] });
            preview.Show();
        }
    }
}
