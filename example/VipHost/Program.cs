// The host's part of the suite's shell: logs the data file's user in, opens each screen named
// on the command line (SCREEN or SCREEN=ARG) in turn and prints what a caller reads back.
using System;
using System.Linq;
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
                    case "PosVipInquire":
                        PosVipInquire inquire = new PosVipInquire(global.LanguageID, true, false, global);
                        if (arg == "Multi") inquire.VipFromType = VipFromType.Multi;
                        else inquire.VipNoFilter = arg;
                        Console.WriteLine("DialogResult=" + inquire.ShowDialog());
                        Console.WriteLine("VipNo=" + inquire.VipNo);
                        if (inquire.ResultValue != null)
                            Console.WriteLine("ResultValue=" + string.Join(",", inquire.ResultValue.Select("Select=true").Select(r => r["VIP"])));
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
