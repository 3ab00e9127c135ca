/*
 * Exercises the card-exchange dialog, which moves a member from an old card number to a new one,
 * and then checks the store. After an exchange, the old number's row is gone and the new row holds
 * the MD5 of the new number followed by the password. Options set through Store.SetOption switch
 * between typed and server-made numbers, default and random passwords, and a confirmation for
 * certain reused numbers. A right added to the Rights table turns on the scan-only rule.
 * Ui.Answering gives each message the dialog raises the stated answer and returns the message
 * texts.
 */
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FormInputNewVipTests
    {
        private static FormInputNewVip Open(string oldVip)
        {
            return Ui.Show(new FormInputNewVip(Ui.Login(), oldVip));
        }

        /// <summary>
        /// Builds the expected stored password: the 32-character MD5 of the card number and the
        /// plain password joined into one string, for example V7777 followed by 888888.
        /// </summary>
        private static string Hash(string vip, string password)
        {
            return GenericObject.ToMd5(vip + password, 32);
        }

        [Fact]
        public void TypedNumberExchangesTheCardWithTheDefaultPassword()
        {
            using (FormInputNewVip form = Open("V0001"))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V7777";
                Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("V7777", form.NewVip);
                Assert.Equal("888888", form.NewPsw);
                // The member is moved rather than copied, so after OK the old number no longer has
                // a row.
                Assert.Null(Store.Row("CustomerVip", "Vip", "V0001"));
                Assert.Equal(Hash("V7777", "888888"), Store.Row("CustomerVip", "Vip", "V7777")["Passwords"]);
            }
        }

        [Fact]
        public void ServerMakesTheNumberWhenTheOptionsSaySo()
        {
            Ui.Login();
            // With UseVipPrefix set to 1, the server picks the number. The box is disabled and
            // shows a placeholder, and OK reports the generated number in a message before saving
            // it.
            Store.SetOption("UseVipPrefix", "1");
            using (FormInputNewVip form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")))
            {
                TextBoxDorvitec box = Ui.Find<TextBoxDorvitec>(form, "txtNewVip");
                Assert.False(box.Enabled);
                Assert.Equal("自动生成", box.Text);
                var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick());
                Assert.Equal(new[] { "新卡号为：V009001" }, messages);
                Assert.Equal("V009001", form.NewVip);
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V009001"));
            }
        }

        [Fact]
        public void IssueCardQuestionDecidesBetweenTypedAndServerNumber()
        {
            Ui.Login();
            // With IsIssueVipCard set to 1, the dialog asks a question while it opens. Answering
            // No leaves the box disabled for a server-made number, and answering Yes enables
            // typing.
            Store.SetOption("IsIssueVipCard", "1");
            FormInputNewVip form = null;
            // The form is assigned inside the lambda because the question is raised during Show
            // and must be answered there.
            Ui.Answering(DialogResult.No, () => form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")));
            Assert.False(Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Enabled);
            // The form is disposed by hand because each instance is created inside a lambda rather
            // than in a using block.
            form.Dispose();
            Ui.Answering(DialogResult.Yes, () => form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")));
            Assert.True(Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Enabled);
            form.Dispose();
        }

        [Fact]
        public void OkRefusesAnEmptyBoxAndATakenNumber()
        {
            using (FormInputNewVip form = Open("V0001"))
            {
                ButtonDorvitec ok = Ui.Find<ButtonDorvitec>(form, "btnOK");
                // An empty box and an already existing number each raise exactly one message. The
                // dialog stays open and the old card keeps its row.
                Assert.Equal(new[] { "请输入新卡卡号" }, Ui.Answering(DialogResult.OK, ok.PerformClick));
                Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V0002";
                Assert.Equal(new[] { "新卡卡号已经存在" }, Ui.Answering(DialogResult.OK, ok.PerformClick));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V0001"));
            }
        }

        [Fact]
        public void UnpostedNumberIsReusedOnlyWhenConfirmed()
        {
            Ui.Login();
            // With VIPCannotUseWhenUnPosted set to 1, taking V0003 needs confirmation. Answering
            // No keeps the dialog open, and answering Yes completes the exchange and carries the
            // old member's name onto V0003's row.
            Store.SetOption("VIPCannotUseWhenUnPosted", "1");
            using (FormInputNewVip form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V0003";
                ButtonDorvitec ok = Ui.Find<ButtonDorvitec>(form, "btnOK");
                Ui.Answering(DialogResult.No, ok.PerformClick);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Ui.Answering(DialogResult.Yes, ok.PerformClick);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("张三", Store.Row("CustomerVip", "Vip", "V0003")["Name"]);
            }
        }

        [Fact]
        public void RandomPasswordIsSixDigitsAndStoredAsItsHash()
        {
            Ui.Login();
            // With BuildVipAutoPwd set to 1, the default password is replaced by a random
            // six-digit one with no leading zero. The stored hash is still made from the number
            // plus that password.
            Store.SetOption("BuildVipAutoPwd", "1");
            using (FormInputNewVip form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V7777";
                Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick();
                Assert.Matches("^[1-9][0-9]{5}$", form.NewPsw);
                Assert.Equal(Hash("V7777", form.NewPsw), Store.Row("CustomerVip", "Vip", "V7777")["Passwords"]);
            }
        }

        [Fact]
        public void ExchangeFailsForAnUnknownOldCard()
        {
            // NOPE has no row in the store, so OK reports the missing old number and the dialog
            // stays open.
            using (FormInputNewVip form = Open("NOPE"))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtNewVip").Text = "V5555";
                var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick());
                Assert.Equal(new[] { "原卡号不存在：NOPE" }, messages);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void ScanOnlyRuleClearsSlowlyTypedNumbersForTheRight()
        {
            Ui.Login();
            // Adding this right for U01 is what switches on the scan-only rule in this test.
            Store.Table("Rights").Rows.Add("U01", "PurchaseShowPurPrice");
            using (FormInputNewVip form = Ui.Show(new FormInputNewVip(GlobalDorvitec.GlobalDorvitecObject, "V0001")))
            {
                TextBoxDorvitec box = Ui.Find<TextBoxDorvitec>(form, "txtNewVip");
                box.Focus();
                box.Text = "V";
                // The pause of more than a second between keystrokes makes the entry count as
                // typed by hand. Enter then shows a message, empties the box and leaves the old
                // card untouched.
                System.Threading.Thread.Sleep(1100);
                box.Text = "V7777";
                var messages = Ui.Answering(DialogResult.OK, () => Ui.Key(box, Keys.Enter));
                Assert.Equal(new[] { "必须扫描输入新卡号" }, messages);
                Assert.Equal("", box.Text);
                Assert.NotNull(Store.Row("CustomerVip", "Vip", "V0001"));
            }
        }

        [Fact]
        public void CancelClosesWithoutExchange()
        {
            using (FormInputNewVip form = Open("V0001"))
            {
                Ui.Find<ButtonDorvitec>(form, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                // NewVip stays null when the dialog is cancelled.
                Assert.Null(form.NewVip);
            }
        }

        [Fact]
        public void ScreenKeyboardTypesIntoTheBox()
        {
            using (FormInputNewVip form = Open("V0001"))
            {
                TextBoxDorvitec box = Ui.Find<TextBoxDorvitec>(form, "txtNewVip");
                box.Focus();
                LinkLabel link = Ui.Find<LinkLabel>(form, "lnkKeyboard");
                // Both events go to the link's protected handlers through Ui.Raise. The box is
                // focused beforehand so that the keyboard which opens types into it.
                Ui.Raise(link, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
                Ui.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Form keyboard = FindKeyboard();
                // The keys sit on the keyboard form's first child control; clicking the one
                // labelled 8 puts 8 in the box.
                foreach (Control key in keyboard.Controls[0].Controls)
                    if (key.Text == "8") ((Button)key).PerformClick();
                Assert.Equal("8", box.Text);
                form.Close();
                // Closing the dialog also disposes the keyboard it opened.
                Assert.True(keyboard.IsDisposed);
            }
        }

        private static Form FindKeyboard()
        {
            // Searches the open forms by type and returns null when no screen keyboard is open.
            foreach (Form f in Application.OpenForms) if (f is ScreenKeyboard.ScreenKeyboard) return f;
            return null;
        }
    }
}
