// The host's part of the suite's shell: logs the data file's user in, opens each screen named
// on the command line (SCREEN or SCREEN=ARG) in turn and prints what a caller reads back.
using System;
using System.Data;
using System.Windows.Forms;
using CalveDex;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace VipHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            GlobalDorvitec global = Store.Login();
            foreach (string screen in args)
            {
                string[] parts = screen.Split(new[] { '=' }, 2);
                string arg = parts.Length > 1 ? parts[1] : "";
                switch (parts[0])
                {
                    case "FormInputNewVip":
                        FormInputNewVip newVip = new FormInputNewVip(global, arg);
                        Console.WriteLine("DialogResult=" + newVip.ShowDialog());
                        Console.WriteLine("NewVip=" + newVip.NewVip);
                        Console.WriteLine("NewPsw=" + newVip.NewPsw);
                        break;
                    case "FindVipAddValue":
                        FindVipAddValue findAddValue = new FindVipAddValue(global);
                        Console.WriteLine("DialogResult=" + findAddValue.ShowDialog());
                        if (findAddValue.FilterTable != null)
                            foreach (DataRow row in findAddValue.FilterTable.Tables[0].Rows) Console.WriteLine("Filter " + row["ID"] + "=" + row["Data"]);
                        break;
                    case "PosVipPayment":
                        PosVipPayment payment = new PosVipPayment(global.LanguageID, arg);
                        payment.dataTableVipPayment = new DataTable();
                        Console.WriteLine("DialogResult=" + payment.ShowDialog());
                        Console.WriteLine("Payment=" + payment.Payment);
                        foreach (DataRow row in payment.dataTableVipPayment.Rows) Console.WriteLine("Row " + string.Join(" ", row.ItemArray));
                        break;
                    default:
                        Console.Error.WriteLine("unknown screen: " + parts[0]);
                        return 2;
                }
            }
            return 0;
        }
    }
}
