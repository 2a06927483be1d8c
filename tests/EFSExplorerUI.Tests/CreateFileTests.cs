/*
 * Tests that drive CreateFile through its own controls with the Ui helper, in both upload and
 * download mode. In upload mode the remote name is built by appending the local file's name to the
 * remote folder. In download mode Browse opens a save picker that suggests the remote name. Other
 * tests check that OK refuses an empty path, that Cancel empties both paths, and that
 * SetLocalHostPath creates its temp folder. Steps run while the dialog is modal, and the getters
 * are asserted after Ui.ShowDialog returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Talvavan.EFSExplorerUI;
using Xunit;

namespace EFSExplorerUI.Tests
{
    public class CreateFileTests
    {
        [Fact]
        public void Upload_EnterInLocalBoxNamesTheRemoteFile()
        {
            using (CreateFile dialog = new CreateFile())
            {
                // The remote path is a folder ending in "/", so the local file's name is appended
                // to it: "C:\efs\nv.cfg" gives "/nv/nv.cfg".
                dialog.SetRemotePath("/nv/");
                dialog.EnableOverWriteCheckbox();
                // The checkbox is enabled before the dialog is ever shown, so no part of showing
                // is needed for it.
                CheckBox overwrite = Ui.Find<CheckBox>(dialog, "CreateFileCheckBoxOverwrite");
                Assert.True(overwrite.Enabled);
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    TextBox local = Ui.Find<TextBox>(dialog, "TextBoxLocalPath");
                    local.Text = @"C:\efs\nv.cfg";
                    Ui.PressKey(local, Keys.Return);
                    // Enter moved the focus to OK; back in the box, a second Enter names the same file
                    // again, not a second one behind it.
                    local.Focus();
                    Ui.PressKey(local, Keys.Return);
                    // Checking the box here is what makes IsCheckedOverWriteCheckbox report true
                    // after the dialog closes.
                    overwrite.Checked = true;
                    // With both paths filled, OK sets DialogResult to OK, which Ui.ShowDialog
                    // returns.
                    Ui.Find<Button>(dialog, "ButtonOK").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(@"C:\efs\nv.cfg", dialog.GetLocalHostPath());
                Assert.Equal("/nv/nv.cfg", dialog.GetRemoteEfsPath());
                Assert.True(dialog.IsCheckedOverWriteCheckbox());
            }
        }

        [Fact]
        public void Upload_BrowseNamesTheRemoteFileFromThePickedOne()
        {
            // A fresh folder per run, with two files, so that the two picks name different files
            // that really exist.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            File.WriteAllText(Path.Combine(folder, "nv.cfg"), "");
            File.WriteAllText(Path.Combine(folder, "a.cfg"), "");
            // A Windows path: the dialog finds the file through MONO_IOMAP.
            string picked = folder + @"\nv.cfg";
            using (CreateFile dialog = new CreateFile())
            {
                dialog.SetRemotePath("/nv/");
                Ui.ShowDialog(dialog, () =>
                {
                    // The second pick replaces the file name that the first put behind "/nv/".
                    Ui.OnNextDialog(fileDialog => Ui.PickFile(fileDialog, folder + @"\a.cfg"));
                    // The handler must be registered before the click, because PerformClick blocks
                    // in the modal picker until the handler accepts it.
                    Ui.Find<Button>(dialog, "ButtonBrowse").PerformClick();
                    Ui.OnNextDialog(fileDialog => Ui.PickFile(fileDialog, picked));
                    Ui.Find<Button>(dialog, "ButtonBrowse").PerformClick();
                });

                // The local path keeps the Windows-style text as picked, while the remote name
                // takes only the file name from it.
                Assert.Equal(picked, dialog.GetLocalHostPath());
                Assert.Equal("/nv/nv.cfg", dialog.GetRemoteEfsPath());
            }
        }

        [Fact]
        public void OkNeedsBothPathsAndCancelEmptiesThem()
        {
            // Slot 0 records the check on an empty local path and slot 1 the check on an empty
            // remote path.
            string[] messages = new string[2];
            DialogResult[] afterOk = new DialogResult[2];
            using (CreateFile dialog = new CreateFile())
            {
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    TextBox local = Ui.Find<TextBox>(dialog, "TextBoxLocalPath");
                    Button ok = Ui.Find<Button>(dialog, "ButtonOK");
                    // Whitespace alone counts as an empty local path.
                    local.Text = "   ";
                    dialog.SetRemotePath("/nv/nv.cfg");
                    // The message box is modal, so its handler must be in place before OK is
                    // clicked, or the click would not return.
                    Ui.OnNextDialog(messageBox => { messages[0] = Ui.MessageText(messageBox); messageBox.Close(); });
                    ok.PerformClick();
                    // None means the refusal left the dialog open rather than closing it.
                    afterOk[0] = dialog.DialogResult;
                    local.Text = @"C:\efs\nv.cfg";
                    dialog.SetRemotePath("");
                    Ui.OnNextDialog(messageBox => { messages[1] = Ui.MessageText(messageBox); messageBox.Close(); });
                    ok.PerformClick();
                    afterOk[1] = dialog.DialogResult;
                    // Both paths are filled again before Cancel, so the empty getters afterwards
                    // come from Cancel itself and not from the earlier steps.
                    dialog.SetRemotePath("/nv/nv.cfg");
                    Ui.Find<Button>(dialog, "ButtonCancel").PerformClick();
                });

                Assert.Equal("The localhost EFS file is empty. Verify the file contents and try again", messages[0]);
                Assert.Equal("The remote EFS file is empty. Verify the file contents and try again", messages[1]);
                Assert.Equal(new[] { DialogResult.None, DialogResult.None }, afterOk);
                Assert.Equal(DialogResult.Cancel, result);
                // Cancel empties the local path even though the box still holds "C:\efs\nv.cfg".
                Assert.Equal("", dialog.GetLocalHostPath());
                Assert.Equal("", dialog.GetRemoteEfsPath());
            }
        }

        [Fact]
        public void FindSubStringWithoutSeparatorGivesWholeText()
        {
            using (CreateFile dialog = new CreateFile())
            {
                Assert.Equal("a.cfg", dialog.FindSubString("a.cfg", "/", true));
            }
        }

        [Fact]
        public void Download_BrowseSavesUnderTheRemoteFileName()
        {
            // A unique file name, so that no earlier run's file is in the way.
            string saveTo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cfg");
            string suggested = null;
            using (CreateFile dialog = new CreateFile())
            {
                dialog.SetIsFileCopyToPC(true);
                dialog.SetCopyFileLabelText("Select where to save the phone file on the pc");
                dialog.SetRemotePath("/nv/item_files/a.cfg");
                dialog.DisableUserEnteredCreateFilePath();
                // Disabling the box takes effect before showing, so it is checked here.
                Assert.False(Ui.Find<TextBox>(dialog, "TextBoxRemotePath").Enabled);
                DialogResult result = Ui.ShowDialog(dialog, () =>
                {
                    // PickFile returns the name that the save picker proposed before overwriting
                    // it. From "/nv/item_files/a.cfg" that name is "a.cfg".
                    Ui.OnNextDialog(fileDialog => suggested = Ui.PickFile(fileDialog, saveTo));
                    Ui.Find<Button>(dialog, "ButtonBrowse").PerformClick();
                    // In download mode, Enter in the local box leaves the remote path as set; the
                    // last assertion checks this.
                    Ui.PressKey(Ui.Find<TextBox>(dialog, "TextBoxLocalPath"), Keys.Return);
                    Ui.Find<Button>(dialog, "ButtonOK").PerformClick();
                });

                Assert.Equal("Select where to save the phone file on the pc", Ui.Find<Label>(dialog, "CreateFileLabelCopyFileText").Text);
                Assert.Equal("a.cfg", suggested);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(saveTo, dialog.GetLocalHostPath());
                Assert.Equal("/nv/item_files/a.cfg", dialog.GetRemoteEfsPath());
            }
        }

        [Fact]
        public void Download_SetLocalHostPathMakesTheTempFolder()
        {
            // The temp folder is deleted first, so a file can be written there only if
            // SetLocalHostPath made the folder anew.
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string folder = Path.Combine(common, "Talvavan", "PCAT", "Temp");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            using (CreateFile dialog = new CreateFile())
            {
                dialog.SetLocalHostPath("a.cfg");

                // The path points into the folder made for it.
                File.WriteAllText(dialog.GetLocalHostPath(), "");
                // The write succeeds only because the folder exists, and the file lands at
                // Temp\a.cfg.
                Assert.True(File.Exists(Path.Combine(folder, "a.cfg")));
            }
        }
    }
}
