// The library used as the EFS Explorer would: each dialog in turn, its result printed.
using System;
using System.Windows.Forms;
using Talvavan.EFSExplorerUI;

namespace EFSExplorerUI.Example
{
    /// <summary>
    /// Each dialog is shown modally in turn, and its getters are read after it closes. The upload's
    /// two paths are kept and passed on to the download dialog and to the open-with step. A
    /// cancelled upload therefore hands empty paths to those later steps.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms modal dialogs and the common file pickers need the UI thread to be in a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            using (CreateDirectory createDirectory = new CreateDirectory())
            {
                // The preset path is shown with the caret after it, so whatever the user types is
                // appended to "/".
                createDirectory.SetDirectoryPath("/");
                Console.WriteLine(createDirectory.ShowDialog() == DialogResult.OK
                    ? "Directory: " + createDirectory.GetUserEnteredDirectoryPath() : "Create directory: cancelled");
            }

            string localPath, remotePath;
            using (CreateFile upload = new CreateFile())
            {
                upload.SetRemotePath("/");
                upload.EnableOverWriteCheckbox();
                // The result is not checked here. On Cancel both getters return empty strings, as
                // the tests show.
                upload.ShowDialog();
                localPath = upload.GetLocalHostPath();
                remotePath = upload.GetRemoteEfsPath();
                Console.WriteLine("Upload: " + localPath + " -> " + remotePath + ", overwrite: " + upload.IsCheckedOverWriteCheckbox());
            }

            using (CreateFile download = new CreateFile())
            {
                // In copy-to-PC mode, Browse opens a save picker that suggests the remote file's
                // name.
                download.SetIsFileCopyToPC(true);
                download.SetCopyFileLabelText("Select where to save the phone file on the pc");
                download.SetRemotePath(remotePath);
                // FindSubString cuts remotePath at "/", and text without "/" comes back whole.
                // SetLocalHostPath points the local path into a temp folder that it creates.
                download.SetLocalHostPath(download.FindSubString(remotePath, "/", true));
                // This disables the remote path box, so the remote path set above stays as it is.
                download.DisableUserEnteredCreateFilePath();
                download.ShowDialog();
                Console.WriteLine("Download to: " + download.GetLocalHostPath());
            }

            using (SpcVerify spcVerify = new SpcVerify())
            {
                Console.WriteLine(spcVerify.ShowDialog() == DialogResult.OK
                    ? "SPC: " + spcVerify.GetUserEnteredSpcCode() : "SPC: cancelled");
            }

            OpenWithDialog openWithDialog = new OpenWithDialog();
            // OpenAs returns false when the shell call fails. GetLastErrorMsg then holds the Win32
            // error, for example "The last Win32 Error was 2" for a file that does not exist.
            Console.WriteLine(openWithDialog.OpenAs(localPath)
                ? "Open with: true" : "Open with: false, " + openWithDialog.GetLastErrorMsg());
        }
    }
}
