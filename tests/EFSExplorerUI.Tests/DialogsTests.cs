/*
 * Tests that drive the CreateDirectory and SpcVerify dialogs through their controls. They check
 * that typed text extends the preset path, that OK refuses an empty path, and that Cancel and
 * Escape give back no path and the default code "000000". They also check how a six-character SPC
 * code enables OK and is submitted by Enter. Parallel test runs are turned off for the whole
 * assembly because the Ui helpers watch every open form, so one test's handler could otherwise
 * catch another test's dialog.
 */
using System.Windows.Forms;
using Talvavan.EFSExplorerUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EFSExplorerUI.Tests
{
    public class DialogsTests
    {
        [Fact]
        public void CreateDirectory_TypingExtendsPresetPath()
        {
            using (CreateDirectory dialog = new CreateDirectory())
            {
                dialog.SetDirectoryPath("/nv/");
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    // Typed text lands at the caret, which SetDirectoryPath put after the preset path.
                    Ui.Find<TextBox>(dialog, "CreateDirectoryGroupBoxTextBoxValue").SelectedText = "item_files";
                    Ui.Find<Button>(dialog, "CreateDirectoryButtonOK").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                // The preset "/nv/" plus the typed "item_files" gives "/nv/item_files".
                Assert.Equal("/nv/item_files", dialog.GetUserEnteredDirectoryPath());
            }
        }

        [Fact]
        public void CreateDirectory_EmptyPathIsRefusedAndCancelGivesNoPath()
        {
            using (CreateDirectory dialog = new CreateDirectory())
            {
                string message = null;
                DialogResult afterOk = DialogResult.OK;
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    // The handler is registered before the click because the message box is modal
                    // and blocks PerformClick until it closes.
                    Ui.OnNextDialog(messageBox => { message = Ui.MessageText(messageBox); messageBox.Close(); });
                    Ui.Find<Button>(dialog, "CreateDirectoryButtonOK").PerformClick();
                    afterOk = dialog.DialogResult;
                    // A path is set before Cancel, so the empty result can only come from Cancel.
                    dialog.SetDirectoryPath("/nv/");
                    Ui.Find<Button>(dialog, "CreateDirectoryButtonCancel").PerformClick();
                });

                Assert.Equal("Please enter directory path.", message);
                Assert.Equal(DialogResult.None, afterOk);
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal("", dialog.GetUserEnteredDirectoryPath());
            }
        }

        [Fact]
        public void SpcVerify_EnterSubmitsSixCharacterCode()
        {
            using (SpcVerify dialog = new SpcVerify())
            {
                // Before any input, the code is the default "000000" and OK is enabled.
                Assert.Equal("000000", dialog.GetUserEnteredSpcCode());
                Assert.True(Ui.Find<Button>(dialog, "SpcVerifyButtonOK").Enabled);

                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    TextBox code = Ui.Find<TextBox>(dialog, "SpcVerifyGroupBoxTextBoxValue");
                    code.Text = "123456";
                    // Enter with six characters closes the dialog with OK, without any click on
                    // the OK button.
                    Ui.PressKey(code, Keys.Return);
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("123456", dialog.GetUserEnteredSpcCode());
            }
        }

        [Fact]
        public void SpcVerify_ShortCodeDisablesOkAndEnterThenEscapeRestoresDefault()
        {
            using (SpcVerify dialog = new SpcVerify())
            {
                bool okEnabled = true;
                DialogResult afterEnter = DialogResult.OK;
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    TextBox code = Ui.Find<TextBox>(dialog, "SpcVerifyGroupBoxTextBoxValue");
                    // Three characters disable OK, and Enter then leaves DialogResult as None.
                    code.Text = "123";
                    okEnabled = Ui.Find<Button>(dialog, "SpcVerifyButtonOK").Enabled;
                    Ui.PressKey(code, Keys.Return);
                    afterEnter = dialog.DialogResult;
                    // Escape closes the dialog with Cancel and the code reverts to "000000", not
                    // "123".
                    Ui.PressKey(code, Keys.Escape);
                });

                Assert.False(okEnabled);
                Assert.Equal(DialogResult.None, afterEnter);
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal("000000", dialog.GetUserEnteredSpcCode());
            }
        }
    }
}
