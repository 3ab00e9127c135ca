// The host's part of the suite's shell: logs the data file's user in, opens each screen named
// on the command line (SCREEN or SCREEN=ARG) in turn and prints what a caller reads back.
using System;
using System.Reflection;
using System.Windows.Forms;
using CalveDex;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;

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
                    case "FormUserVIPNoVipMode":
                        FormConsoleBase console = new FormConsoleBase(global);
                        console.WorkArea = new FormUserVIPNoVipMode(console);
                        Application.Run(console);
                        break;
                    case "FindUserVIP":
                        FindUserVIP find = new FindUserVIP(global);
                        find.Filter = new Dorvitec.Generic.WsDorvitecModule.CustomerVipFilter();
                        DialogResult result = find.ShowDialog();
                        Console.WriteLine("DialogResult=" + result);
                        if (result == DialogResult.OK)
                            foreach (PropertyInfo field in find.Filter.GetType().GetProperties())
                                Console.WriteLine("Filter." + field.Name + "=" + field.GetValue(find.Filter, null));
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
