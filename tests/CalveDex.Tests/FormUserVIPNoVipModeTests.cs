/*
 * Drives the member maintenance work area inside a console window through its toolbar buttons,
 * lookup grid and input boxes. It then checks box texts, enabled states, the messages raised and
 * the rows left in Store. Each test builds its own console with Open or OpenFresh. Tests that
 * change Store options call Ui.Login first, set the options, and only then call Open, so the form
 * is built after the options change. Click and Ui.Answering take the dialog answer to give and
 * return the list of messages shown, which the tests compare with the exact prompt texts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;
using static CalveDex.Tests.Ui;

namespace CalveDex.Tests
{
    public class FormUserVIPNoVipModeTests
    {
        /// <summary>The work area in a console window as VipHost builds it, for the logged-in user.</summary>
        private static FormConsoleBase Open()
        {
            // The console is built first and then passed to the work area's constructor, so the
            // work area is created knowing the console that hosts it.
            FormConsoleBase console = new FormConsoleBase(GlobalDorvitec.GlobalDorvitecObject);
            console.WorkArea = new FormUserVIPNoVipMode(console);
            // The console is returned shown so callers can wrap it in using, and disposing it also
            // disposes the work area.
            return Ui.Show(console);
        }

        private static FormConsoleBase OpenFresh()
        {
            // Logging in comes before building the form, so the lookup grid lists the three seeded
            // members V0001, V0002 and V0003 at rows 0, 1 and 2.
            Ui.Login();
            return Open();
        }

        private static Control Box(Control console, string name)
        {
            // Returns a plain Control so the same helper reads and sets Text and Enabled on text
            // boxes and combo boxes alike.
            return Ui.Find<Control>(console, name);
        }

        /// <summary>Types what a new member needs beside what Add presets.</summary>
        private static void Fill(Control console, string vip, string mobile)
        {
            // A null card number leaves the card box as Add left it, which the auto-numbering test
            // relies on.
            if (vip != null) Box(console, "txtVIP").Text = vip;
            Box(console, "txtName").Text = "赵六";
            Box(console, "comSex").Text = "女";
            // The caller passes a mobile number other than the seeded 13900000002, because Save
            // refuses a mobile that is already taken.
            Box(console, "txtMobileTel").Text = mobile;
            Box(console, "comVipGrade").Text = "金卡";
        }

        [Fact]
        public void PickingAMemberInTheLookupGridShowsIt()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                // Showing a picked member locks its fields until Modify is clicked, so Modify is
                // the only edit path offered and Save stays off.
                Pick(console, 1);
                Assert.Equal("V0002", Box(console, "txtVIP").Text);
                Assert.Equal("李四", Box(console, "txtName").Text);
                Assert.Equal("银卡", Box(console, "comVipGrade").Text);
                Assert.Equal("13900000002", Box(console, "txtMobileTel").Text);
                Assert.False(Box(console, "txtName").Enabled);
                Assert.True(Button(console, "Modify").Enabled);
                Assert.False(Button(console, "Save").Enabled);
            }
        }

        [Fact]
        public void AddAndSaveStoresTheNewMemberWithItsPasswordHash()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Click(console, "Add");
                // Add presets the handler box with the logged-in user's name and leaves the grade
                // empty for Fill to set.
                Assert.Equal("收银员一", Box(console, "txtJBUser").Text);
                Assert.Equal("", Box(console, "comVipGrade").Text);
                Fill(console, "V8888", "13600000008");
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                // Customer_ID and Group are not typed by Fill, so the expected S01 and A组 must be
                // supplied by Add or Save.
                DataRow row = Store.Row("CustomerVip", "Vip", "V8888");
                Assert.Equal("赵六", row["Name"]);
                Assert.Equal("S01", row["Customer_ID"]);
                Assert.Equal("A组", row["Group"]);
                Assert.Equal("金卡", row["VipGrade"]);
                // The expiry is not typed either; the saved row is expected to carry a date in
                // year 2999.
                Assert.Equal(2999, ((DateTime)row["ExpireDate"]).Year);
                // No password is typed, yet the stored value must equal the hash that
                // GenericObject.ToMd5 gives for this string.
                Assert.Equal(GenericObject.ToMd5("V8888888888", 32), row["Passwords"]);
                // Saving a new member also writes an SmsMessage row under the same card, carrying
                // the mobile number.
                Assert.Equal("13600000008", Store.Row("SmsMessage", "Vip", "V8888")["MobileTel"]);
                // The lookup grid grows from the three seeded members to four, and the saved
                // member stays shown with Modify enabled.
                Assert.Equal(4, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Assert.True(Button(console, "Modify").Enabled);
            }
        }

        [Fact]
        public void TheStoreNumbersTheCardWhenTheOptionsSaySo()
        {
            Ui.Login();
            // The option is set after Login and before Open, because Open builds the work area
            // that reads it.
            Store.SetOption("IsIssueVipCard", "1");
            using (FormConsoleBase console = Open())
            {
                // With card issuing on, Add asks whether to issue a card, and the answer Yes
                // leaves the card box editable for typing.
                Assert.Equal(new[] { "是否发卡" }, Click(console, "Add", DialogResult.Yes));
                Assert.True(Box(console, "txtVIP").Enabled);
                // Reset with Yes abandons the first Add, so the second Add asks again and can be
                // answered No.
                Click(console, "Reset", DialogResult.Yes);
                Click(console, "Add", DialogResult.No);
                Assert.False(Box(console, "txtVIP").Enabled);
                // Answering No locks the card box and shows a placeholder text instead of a
                // number.
                Assert.Equal("自动生成", Box(console, "txtVIP").Text);
                Fill(console, null, "13600000008");
                Click(console, "Save");
                // The number is assigned only at save time; after Save the box shows V009001 and
                // the stored row is found under it.
                Assert.Equal("V009001", Box(console, "txtVIP").Text);
                Assert.Equal("赵六", Store.Row("CustomerVip", "Vip", "V009001")["Name"]);
            }
            // The second console is built after both options change, so its Add asks nothing and
            // still leaves the card to be numbered.
            Store.SetOption("IsIssueVipCard", "0");
            Store.SetOption("UseVipPrefix", "1");
            using (FormConsoleBase console = Open())
            {
                Assert.Empty(Click(console, "Add"));
                Assert.Equal("自动生成", Box(console, "txtVIP").Text);
                Assert.False(Box(console, "txtVIP").Enabled);
            }
        }

        [Fact]
        public void ModifyAndSaveUpdatesTheMemberButNotItsPassword()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                // The stored password is changed before picking, so the test can tell whether Save
                // writes the password again.
                Store.Row("CustomerVip", "Vip", "V0002")["Passwords"] = "own";
                Pick(console, 1);
                Click(console, "Modify");
                // Card and grade stay locked while modifying, so neither can change through this
                // path.
                Assert.False(Box(console, "txtVIP").Enabled);
                Assert.False(Box(console, "comVipGrade").Enabled);
                Box(console, "txtName").Text = "李思";
                Box(console, "txtTel").Text = "021-5550202";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                DataRow row = Store.Row("CustomerVip", "Vip", "V0002");
                Assert.Equal("李思", row["Name"]);
                Assert.Equal("021-5550202", row["Tel"]);
                Assert.Equal("own", row["Passwords"]);
                // The discount was not touched and keeps its stored 0.95.
                Assert.Equal(0.95m, row["Discount"]);
                Click(console, "Modify");
                // A blank discount box is saved as 1.
                Box(console, "txtDiscount").Text = "";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                // The same DataRow object fetched before the first save now shows 1, so Save
                // updates the stored row in place.
                Assert.Equal(1m, row["Discount"]);
            }
        }

        [Fact]
        public void AfterASaveDeleteWorksOnTheSavedMember()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                // V0002 is picked before adding, so the delete that follows the save proves the
                // current record moved to V8888 while V0002 stays.
                Pick(console, 1);
                Click(console, "Add");
                Fill(console, "V8888", "13600000008");
                Click(console, "Save");
                Click(console, "Delete", DialogResult.Yes);
                Assert.Null(Store.Row("CustomerVip", "Vip", "V8888"));
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V0002"));
            }
        }

        [Fact]
        public void DeleteRemovesTheMemberOnlyWhenConfirmed()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Pick(console, 2);
                // The answer No leaves the member stored; only the confirmation text is shown.
                Assert.Equal(new[] { "确定删除该会员吗？" }, Click(console, "Delete", DialogResult.No));
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V0003"));
                Click(console, "Delete", DialogResult.Yes);
                Assert.Null(Store.Row("CustomerVip", "Vip", "V0003"));
                // After a confirmed delete the form is cleared, the grid drops from three rows to
                // two, and Delete is disabled because nothing is shown.
                Assert.Equal("", Box(console, "txtVIP").Text);
                Assert.Equal(2, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Assert.False(Button(console, "Delete").Enabled);
            }
        }

        [Fact]
        public void ResetBringsBackTheShownMemberWhenConfirmed()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Pick(console, 0);
                Click(console, "Modify");
                Box(console, "txtName").Text = "张叁";
                // The answer No keeps the typed change in the box.
                Assert.Equal(new[] { "确定放弃当前的修改吗？" }, Click(console, "Reset", DialogResult.No));
                Assert.Equal("张叁", Box(console, "txtName").Text);
                // The answer Yes reloads the shown member, locks the fields again and leaves the
                // stored name as it was.
                Click(console, "Reset", DialogResult.Yes);
                Assert.Equal("张三", Box(console, "txtName").Text);
                Assert.False(Box(console, "txtName").Enabled);
                Assert.True(Button(console, "Modify").Enabled);
                Assert.Equal("张三", Store.Row("CustomerVip", "Vip", "V0001")["Name"]);
            }
        }

        [Fact]
        public void CloseAsksOnlyWhileEditing()
        {
            // No using block here, because the confirmed Close disposes the console itself; the
            // second console is opened without editing and closes with no question.
            FormConsoleBase console = OpenFresh();
            Click(console, "Add");
            Assert.Equal(new[] { "当前记录未保存，请确认是否退出？" }, Click(console, "Close", DialogResult.No));
            Assert.False(console.IsDisposed);
            Click(console, "Close", DialogResult.Yes);
            Assert.True(console.IsDisposed);
            console = Open();
            Assert.Empty(Click(console, "Close"));
            Assert.True(console.IsDisposed);
        }

        [Fact]
        public void ChangeCardShowsTheMemberUnderItsNewCard()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Pick(console, 0);
                // Driving clicks ChangeCard and fills the FormInputNewVip dialog that it opens.
                Driving<FormInputNewVip>(Button(console, "ChangeCard").PerformClick, form =>
                {
                    Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V7777";
                    Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick();
                });
                Assert.Equal("V7777", Box(console, "txtVIP").Text);
                Assert.Equal("张三", Box(console, "txtName").Text);
                // The old card moves to txtOldVip, and no stored row is left under V0001.
                Assert.Equal("V0001", Box(console, "txtOldVip").Text);
                Assert.Null(Store.Row("CustomerVip", "Vip", "V0001"));
            }
        }

        [Fact]
        public void EnterInTheCardBoxWarnsOfATakenNumber()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Click(console, "Add");
                Control box = Box(console, "txtVIP");
                box.Text = "V0002";
                // The Enter key reaches the card box as a carriage return through OnKeyPress; a
                // taken number gives a warning and a free number gives none.
                Assert.Equal(new[] { "该VIP卡号已经存在" }, Ui.Answering(DialogResult.OK, () => Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'))));
                box.Text = "V9999";
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'))));
            }
        }

        [Fact]
        public void SaveRefusesMissingFieldsAndTakenNumbers()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Click(console, "Add");
                // Each Save stops at the first failing check: card, name, sex, phone or mobile,
                // grade, then a duplicate mobile and a duplicate telephone number.
                Assert.Equal(new[] { "VIP卡号不能为空" }, Click(console, "Save"));
                Box(console, "txtVIP").Text = "V8888";
                Assert.Equal(new[] { "姓名不能为空" }, Click(console, "Save"));
                Box(console, "txtName").Text = "赵六";
                Assert.Equal(new[] { "性别不能为空" }, Click(console, "Save"));
                Box(console, "comSex").Text = "女";
                Assert.Equal(new[] { "电话，移动电话至少填写一项，请检查。" }, Click(console, "Save"));
                Box(console, "txtMobileTel").Text = "13900000002";
                Assert.Equal(new[] { "等级不能为空" }, Click(console, "Save"));
                Box(console, "comVipGrade").Text = "金卡";
                Assert.Equal(new[] { "该手机号码已经存在" }, Click(console, "Save"));
                Box(console, "txtMobileTel").Text = "";
                Box(console, "txtTel").Text = "021-5550101";
                Assert.Equal(new[] { "该电话号码已经存在" }, Click(console, "Save"));
                // With this option set, the taken 021-5550101 no longer stops the save, so the
                // later checks on card, encrypted card and imprest are reached.
                Store.SetOption("CancelVipPhoneRepeatControl", "1");
                Box(console, "txtVIP").Text = "V0002";
                Assert.Equal(new[] { "该VIP卡号已经存在" }, Click(console, "Save"));
                Box(console, "txtVIP").Text = "V8888";
                Box(console, "txtEncryptVIP").Text = "1";
                Assert.Equal(new[] { "两次输入的加密卡号不一致" }, Click(console, "Save"));
                Box(console, "txtEncryptVIP").Text = "";
                Box(console, "txtImprest").Text = "abc";
                // A non-numeric imprest gives one message that names the field; nothing is stored
                // and Save stays enabled for another try.
                Assert.Contains("Imprest", Assert.Single(Click(console, "Save")));
                Assert.Null(Store.Row("CustomerVip", "Vip", "V8888"));
                Assert.True(Button(console, "Save").Enabled);
            }
        }

        [Fact]
        public void MobileNumberIsMadeHalfWidthAndAskedToBeCheckedOnceWhenNotElevenDigits()
        {
            using (FormConsoleBase console = OpenFresh())
            {
                Click(console, "Add");
                Control mobile = Box(console, "txtMobileTel");
                // The box is given seven full-width digits, which is fewer than a full mobile
                // number.
                mobile.Text = "１３６００００";
                Assert.Equal(new[] { "请确认手机号码" }, Ui.Answering(DialogResult.OK, () => Ui.Raise(mobile, "OnValidated", EventArgs.Empty)));
                // Validation turns the full-width digits into half-width ones and asks once for
                // the number to be checked.
                Assert.Equal("1360000", mobile.Text);
                // Validating the same short number again shows nothing, and an eleven-digit number
                // is never questioned.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Raise(mobile, "OnValidated", EventArgs.Empty)));
                mobile.Text = "13600000008";
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Raise(mobile, "OnValidated", EventArgs.Empty)));
            }
        }
    }
}
