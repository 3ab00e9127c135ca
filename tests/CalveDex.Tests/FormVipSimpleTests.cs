/*
 * Tests the quick member registration dialog, opened for the 金卡 grade with the global session
 * object. Open wraps Show in Ui.Answering because Load may ask a question, and the answer decides
 * whether the card number can be typed. Fill types in a member, and Ok clicks OK while answering
 * message boxes and returns their texts. Results are checked on the form's DialogResult and
 * VipObject and on CustomerVip and SmsMessage rows in the store. The option and plugin tests
 * change shared settings before opening the form: a store option, or a PluginManager.ini file
 * beside the test assembly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.Server;
using PosInterface;
using Xunit;

namespace CalveDex.Tests
{
    public class FormVipSimpleTests
    {
        /// <summary>The dialog as VipHost opens it for a grade; its Load may ask "是否发卡", answered so.</summary>
        private static FormVipSimple Open(DialogResult answer = DialogResult.OK)
        {
            FormVipSimple form = null;
            // The lambda assigns the form inside Answering, so any question Load shows has been
            // answered before Open returns.
            Ui.Answering(answer, () => form = Ui.Show(new FormVipSimple(GlobalDorvitec.GlobalDorvitecObject, "金卡")));
            return form;
        }

        private static void Fill(Form form, string vip, string mobile)
        {
            // A null vip leaves txtVip as the form set it, for cases where the card number is not
            // typed.
            if (vip != null) Ui.Find<Control>(form, "txtVip").Text = vip;
            Ui.Find<Control>(form, "txtName").Text = "赵六";
            Ui.Find<Control>(form, "dateBirthDate").Text = "1990-05-06";
            Ui.Find<Control>(form, "comSex").Text = "女";
            Ui.Find<Control>(form, "txtMobileTel").Text = mobile;
        }

        private static List<string> Ok(Form form)
        {
            return Ui.Answering(DialogResult.OK, Ui.Find<Button>(form, "btnOK").PerformClick);
        }

        [Fact]
        public void OkStoresTheNewMemberWithItsPasswordHash()
        {
            Ui.Login();
            using (FormVipSimple form = Open())
            {
                Fill(form, "C1001", "13600000008");
                // A valid member is saved without any message box.
                Assert.Empty(Ok(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("C1001", form.VipObject.VipId);
                DataRow row = Store.Row("CustomerVip", "Vip", "C1001");
                Assert.Equal("赵六", row["Name"]);
                Assert.Equal("金卡", row["VipGrade"]);
                Assert.Equal("S01", row["Customer_ID"]);
                Assert.Equal(new DateTime(1990, 5, 6), row["BirthDate"]);
                // The stored password is the 32-character MD5 of the card number followed by
                // 888888.
                Assert.Equal(GenericObject.ToMd5("C1001888888", 32), row["Passwords"]);
                // The expiry keeps today's month and day in the year 2999, clamped to that month's
                // length: on 29 February, Math.Min(29, 28) gives 28 February 2999.
                Assert.Equal(new DateTime(2999, DateTime.Today.Month, Math.Min(DateTime.Today.Day, DateTime.DaysInMonth(2999, DateTime.Today.Month))), row["ExpireDate"]);
                // The mobile number is also written to an SmsMessage row keyed by the card.
                Assert.Equal("13600000008", Store.Row("SmsMessage", "Vip", "C1001")["MobileTel"]);
            }
        }

        [Fact]
        public void AnEmptyNameOrABadMobileIsRefused()
        {
            Ui.Login();
            using (FormVipSimple form = Open())
            {
                Fill(form, "C1001", "");
                // Only the name is blanked, so the first refusal is the name message.
                Ui.Find<Control>(form, "txtName").Text = "";
                Assert.Equal(new[] { "姓名不能为空" }, Ok(form));
                Ui.Find<Control>(form, "txtName").Text = "赵六";
                TextEdit mobile = Ui.Find<TextEdit>(form, "txtMobileTel");
                // Seven digits, short of the eleven required.
                mobile.Text = "1360000";
                mobile.Focus();
                // Moving focus to OK fails while the number is invalid, so the mobile box keeps
                // focus.
                Ui.Find<Button>(form, "btnOK").Focus();
                Assert.True(mobile.Focused);
                // The error text is read from TextEdit's private _Error field through reflection.
                ErrorProvider error = (ErrorProvider)typeof(TextEdit).GetField("_Error", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mobile);
                Assert.Equal("请输入11位数字", error.GetError(mobile));
                // Neither refusal closes the dialog or stores the member.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Null(Store.Row("CustomerVip", "Vip", "C1001"));
            }
        }

        [Fact]
        public void ATakenCardOrMobileIsRefused()
        {
            Ui.Login();
            using (FormVipSimple form = Open())
            {
                Fill(form, "V0001", "13600000008");
                Assert.Equal(new[] { "该VIP卡号已经存在" }, Ok(form));
                // The same form is reused because a refusal leaves it open; 13900000002 already
                // belongs to another member.
                Fill(form, "C1001", "13900000002");
                Assert.Equal(new[] { "该手机号码已经存在" }, Ok(form));
                Assert.Null(Store.Row("CustomerVip", "Vip", "C1001"));
            }
        }

        [Fact]
        public void TheStoreNumbersTheCardWhenTheOptionsSaySo()
        {
            Ui.Login();
            // With card issuing on, Load asks a question. Yes lets the card number be typed, while
            // No disables the box and the store numbers the card.
            Store.SetOption("IsIssueVipCard", "1");
            using (FormVipSimple form = Open(DialogResult.Yes))
                Assert.True(Ui.Find<Control>(form, "txtVip").Enabled);
            using (FormVipSimple form = Open(DialogResult.No))
            {
                Assert.False(Ui.Find<Control>(form, "txtVip").Enabled);
                Fill(form, null, "13600000008");
                Ok(form);
                Assert.Equal("V009001", form.VipObject.VipId);
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V009001"));
            }
            Store.SetOption("IsIssueVipCard", "0");
            // With the prefix option on, the box shows the placeholder 自动生成 and stays disabled.
            Store.SetOption("UseVipPrefix", "1");
            using (FormVipSimple form = Open())
            {
                Assert.Equal("自动生成", Ui.Find<Control>(form, "txtVip").Text);
                Assert.False(Ui.Find<Control>(form, "txtVip").Enabled);
            }
        }

        [Fact]
        public void CancelClosesWithoutStoring()
        {
            Ui.Login();
            // The count is taken before opening, so the comparison covers anything the dialog
            // might add.
            int members = Store.Table("CustomerVip").Rows.Count;
            FormVipSimple form = Open();
            Fill(form, "C1001", "13600000008");
            Ui.Find<Button>(form, "btnCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.True(form.IsDisposed);
            Assert.Equal(members, Store.Table("CustomerVip").Rows.Count);
        }

        /// <summary>
        /// Records the module and form name it is asked about and refuses every member.
        /// </summary>
        public class Refusing : IValidateVip
        {
            /// <summary>
            /// Static so the test can read it after the form calls a plugin instance it built
            /// itself; the value persists across tests.
            /// </summary>
            public static string Asked;

            public bool Validate(string module, Form owner, DataTable data, string formName)
            {
                Asked = module + " " + formName;
                return false;
            }
        }

        [Fact]
        public void ANamedValidatingPluginMayStopTheRegistration()
        {
            Ui.Login();
            // The settings file is written to the base directory and deleted in finally, so later
            // tests open the form without the plugin.
            string settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginManager.ini");
            // The file names Refusing by its assembly-qualified name under the IValidateVip key.
            File.WriteAllText(settings, "IValidateVip=" + typeof(Refusing).AssemblyQualifiedName);
            try
            {
                using (FormVipSimple form = Open())
                {
                    Fill(form, "C1001", "13600000008");
                    // The refusal shows no message, and the dialog stays open with nothing stored.
                    Assert.Empty(Ok(form));
                    // The plugin is asked with module PosVIP and form name FormUserVIP.
                    Assert.Equal("PosVIP FormUserVIP", Refusing.Asked);
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    Assert.Null(Store.Row("CustomerVip", "Vip", "C1001"));
                }
            }
            finally { File.Delete(settings); }
        }
    }
}
