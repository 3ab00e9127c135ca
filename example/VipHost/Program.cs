// The host's part of the suite's shell: logs the data file's user in, opens each screen named
// on the command line (SCREEN or SCREEN=ARG) in turn and prints what a caller reads back.
using System;
using System.Data;
using System.Linq;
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
        /// <summary>
        /// The single-threaded apartment is what WinForms needs for its dialogs and OLE features
        /// such as the clipboard. Main returns 0 once every argument is handled. The first unknown
        /// screen name writes to standard error and returns 2 at once, so screens named after it
        /// never open, while earlier ones have already run. With no arguments it still logs in and
        /// returns 0.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Logged in once, before any screen opens; this one object is shared by every screen
            // of the run.
            GlobalDorvitec global = Store.Login();
            foreach (string screen in args)
            {
                // Splits at the first '=' only: "PosVipInquire=a=b" gives the screen
                // "PosVipInquire" and the argument "a=b", while a bare name gives one part and so
                // an empty argument.
                string[] parts = screen.Split(new[] { '=' }, 2);
                string arg = parts.Length > 1 ? parts[1] : "";
                // Names match exactly and case-sensitively. Screens open one after another in the
                // order given, each blocking until it closes.
                switch (parts[0])
                {
                    case "FormInputNewVip":
                        FormInputNewVip newVip = new FormInputNewVip(global, arg);
                        // ShowDialog blocks until the dialog closes, so NewVip and NewPsw are read
                        // from its final state and printed whatever the result.
                        Console.WriteLine("DialogResult=" + newVip.ShowDialog());
                        Console.WriteLine("NewVip=" + newVip.NewVip);
                        Console.WriteLine("NewPsw=" + newVip.NewPsw);
                        break;
                    case "FormVipGrad":
                        FormVipGrad grades = new FormVipGrad();
                        Console.WriteLine("DialogResult=" + grades.ShowDialog());
                        // ReturnValue is printed even when the dialog was cancelled.
                        Print(grades.ReturnValue);
                        break;
                    case "FormVipSimple":
                        FormVipSimple simple = new FormVipSimple(global, arg);
                        Console.WriteLine("DialogResult=" + simple.ShowDialog());
                        // VipObject is read only after OK.
                        if (simple.DialogResult == DialogResult.OK) Console.WriteLine("VipId=" + simple.VipObject.VipId);
                        break;
                    case "FormRecallbar":
                        // FormRecallbar is given a console that is never shown itself; the using
                        // block disposes it after the dialog closes, and nothing is printed.
                        using (FormConsoleBase console = new FormConsoleBase(global))
                            new FormRecallbar(console).ShowDialog();
                        break;
                    case "FormVipOneConsumerCategory":
                        // The argument is "user,shop", split at the first comma; without a comma
                        // the second value is empty, so "u1" gives ("u1", "").
                        string[] userShop = arg.Split(new[] { ',' }, 2);
                        FormVipOneConsumerCategory category = new FormVipOneConsumerCategory(userShop[0], userShop.Length > 1 ? userShop[1] : "");
                        Console.WriteLine("DialogResult=" + category.ShowDialog());
                        break;
                    case "FormRetailReturnSelect":
                        FormRetailReturnSelect returnSelect = new FormRetailReturnSelect(global);
                        Console.WriteLine("DialogResult=" + returnSelect.ShowDialog());
                        // This break leaves the switch, not the loop: on any result but OK nothing
                        // more is printed for this screen and the next argument is handled.
                        if (returnSelect.DialogResult != DialogResult.OK) break;
                        Console.WriteLine("ReturnType=" + returnSelect.ReturnType);
                        foreach (DataTable table in returnSelect.ReturnData.Tables) Print(table);
                        break;
                    case "FormUserVIPNoVipMode":
                        // The console becomes the main window of a message loop. WorkArea must be
                        // set before Application.Run, which blocks until the console closes; later
                        // screens then open in turn.
                        FormConsoleBase areaConsole = new FormConsoleBase(global);
                        areaConsole.WorkArea = new FormUserVIPNoVipMode(areaConsole);
                        Application.Run(areaConsole);
                        break;
                    case "FindUserVIP":
                        FindUserVIP find = new FindUserVIP(global);
                        // A fresh CustomerVipFilter is handed in before the dialog opens, so the
                        // dialog fills it. After OK, every public property of the filter's actual
                        // type is printed by reflection as Filter.Name=value.
                        find.Filter = new Dorvitec.Generic.WsDorvitecModule.CustomerVipFilter();
                        DialogResult result = find.ShowDialog();
                        Console.WriteLine("DialogResult=" + result);
                        if (result == DialogResult.OK)
                            foreach (PropertyInfo property in find.Filter.GetType().GetProperties())
                                Console.WriteLine("Filter." + property.Name + "=" + property.GetValue(find.Filter, null));
                        break;
                    case "FormReduceIntegral":
                        // A sale of 100.00 on tags of 125.00: a goods discount of 0.8.
                        FormReduceIntegral reduce = new FormReduceIntegral(arg, global, true, 100m / 125m) { SalseAmount = 100m, DpAmount = 125m };
                        Console.WriteLine("DialogResult=" + reduce.ShowDialog());
                        Console.WriteLine("Amount=" + reduce.Amount);
                        Console.WriteLine("Integral=" + reduce.Integral);
                        break;
                    case "FindVipAddValue":
                        FindVipAddValue findAddValue = new FindVipAddValue(global);
                        Console.WriteLine("DialogResult=" + findAddValue.ShowDialog());
                        // FilterTable is a DataSet. The rows of its first table are printed as
                        // ID=Data pairs whenever it was set, whatever the dialog result.
                        if (findAddValue.FilterTable != null)
                            foreach (DataRow row in findAddValue.FilterTable.Tables[0].Rows) Console.WriteLine("Filter " + row["ID"] + "=" + row["Data"]);
                        break;
                    case "PosVipPayment":
                        PosVipPayment payment = new PosVipPayment(global.LanguageID, arg);
                        // An empty table is handed to the dialog before it opens; after it closes,
                        // each of its rows is printed with its values joined by spaces.
                        payment.dataTableVipPayment = new DataTable();
                        Console.WriteLine("DialogResult=" + payment.ShowDialog());
                        Console.WriteLine("Payment=" + payment.Payment);
                        foreach (DataRow row in payment.dataTableVipPayment.Rows) Console.WriteLine("Row " + string.Join(" ", row.ItemArray));
                        break;
                    case "PosVipInquire":
                        PosVipInquire inquire = new PosVipInquire(global.LanguageID, true, false, global);
                        // The argument "Multi" switches the dialog to multi-member mode. Any other
                        // argument, the empty one included, becomes the card number filter.
                        if (arg == "Multi") inquire.VipFromType = VipFromType.Multi;
                        else inquire.VipNoFilter = arg;
                        Console.WriteLine("DialogResult=" + inquire.ShowDialog());
                        Console.WriteLine("VipNo=" + inquire.VipNo);
                        if (inquire.ResultValue != null)
                            Console.WriteLine("ResultValue=" + string.Join(",", inquire.ResultValue.Select("Select=true").Select(r => r["VIP"])));
                        break;
                    case "PosVipInquireOffline":
                        PosVipInquireOffline offline = new PosVipInquireOffline(global.LanguageID, true, false, global);
                        // Only the argument "Online" changes the mode; any other argument is
                        // ignored.
                        if (arg == "Online") offline.VipFromType = VipFromType.InquireOnline;
                        Console.WriteLine("DialogResult=" + offline.ShowDialog());
                        Console.WriteLine("VipNo=" + offline.VipNo);
                        Console.WriteLine("Mobile=" + offline.Mobile);
                        if (offline.ResultValue != null)
                            Console.WriteLine("ResultValue=" + string.Join(",", offline.ResultValue.Select("Select=true").Select(r => r["VIP"])));
                        break;
                    case "CalveDexPayByIntegral":
                        // This screen is a control, not a form, so it is hosted in a plain dialog.
                        // The dialog's client area takes the control's designed size before Add,
                        // so Dock Fill keeps that size. The card number goes both to Vip and to
                        // the control's text box.
                        CalveDexPayByIntegral exchanges = new CalveDexPayByIntegral { Dock = DockStyle.Fill, UserNo = global.UserID, Vip = arg };
                        exchanges.txtVipID.Text = arg;
                        using (Form panel = new Form { Text = parts[0], ClientSize = exchanges.Size })
                        {
                            panel.Controls.Add(exchanges);
                            panel.ShowDialog();
                        }
                        break;
                    case "FormIntegralTurnCard":
                        FormConsoleBase turnConsole = new FormConsoleBase(global) { Text = "积分转卡", Width = 940 };
                        turnConsole.WorkArea = new FormIntegralTurnCard(turnConsole);
                        Application.Run(turnConsole);
                        break;
                    case "FindIntegralTurnCard":
                        FindIntegralTurnCard findTurnCard = new FindIntegralTurnCard(global);
                        Console.WriteLine("DialogResult=" + findTurnCard.ShowDialog());
                        if (findTurnCard.DialogResult == DialogResult.OK) Print(findTurnCard.GetFilterForReturn());
                        break;
                    case "FormVipIntegralExchange":
                        FormConsoleBase exchangeConsole = new FormConsoleBase(global) { Text = "VIP积分换购" };
                        exchangeConsole.WorkArea = new FormVipIntegralExchange(exchangeConsole);
                        Application.Run(exchangeConsole);
                        break;
                    case "FindTokenCoilList":
                        FindTokenCoilList findTokenCoil = new FindTokenCoilList(global);
                        Console.WriteLine("DialogResult=" + findTokenCoil.ShowDialog());
                        Console.WriteLine("SelectID=" + findTokenCoil.SelectID);
                        break;
                    default:
                        Console.Error.WriteLine("unknown screen: " + parts[0]);
                        return 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints "[name]", then one line per row with each column as name=value, joined by spaces.
        /// A table T with columns A and B and the row (1, x) gives "[T]" and "A=1 B=x"; a DBNull
        /// value prints as "A=". Deleted rows are skipped because reading their values throws
        /// DeletedRowInaccessibleException.
        /// </summary>
        private static void Print(DataTable table)
        {
            Console.WriteLine("[" + table.TableName + "]");
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted)
                    Console.WriteLine(string.Join(" ", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + row[c])));
        }
    }
}
