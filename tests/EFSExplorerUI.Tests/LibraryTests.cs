/*
 * Tests for two helpers. DialogState shows a file picker on a single-threaded apartment thread
 * even when it is called from a thread that is not. EfsItemSnapsort sorts by name through its own
 * comparison, or by type with directories first when an item is used as the comparer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Talvavan.EFSExplorerUI;
using Talvavan.PCATApp.DeviceConfig;
using Xunit;

namespace EFSExplorerUI.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void DialogState_ShowsFileDialogOnStaThreadForAnotherThread()
        {
            string path = Path.GetTempFileName();
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                DialogState dialogState = new DialogState();
                dialogState.SetFileDialog(fileDialog);
                ApartmentState apartment = ApartmentState.Unknown;
                DialogResult result = DialogResult.None;
                // The handler records the apartment of the thread the picker runs on, then accepts
                // the temp file.
                Ui.OnNextDialog(form => { apartment = Thread.CurrentThread.GetApartmentState(); Ui.PickFile(form, path); });

                // A new thread defaults to a multithreaded apartment, so STAShowDialog has to move
                // the picker onto an STA thread itself.
                Thread caller = new Thread(() => result = dialogState.STAShowDialog());
                caller.Start();
                // The wait is bounded so that a picker that never closes fails the test instead of
                // hanging it.
                Assert.True(caller.Join(20000));

                Assert.Equal(ApartmentState.STA, apartment);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(path, fileDialog.FileName);
            }
        }

        [Fact]
        public void EfsItems_SortByNameOrByTypeWithDirectoriesFirst()
        {
            List<EfsItemSnapsort> items = new List<EfsItemSnapsort>
            {
                new EfsItemSnapsort("nv.cfg", EFSType.File, "File"),
                new EfsItemSnapsort("nv", EFSType.Directory, "Directory"),
                new EfsItemSnapsort("apps.cfg", EFSType.File, "File"),
            };

            items.Sort();
            Assert.Equal(new[] { "apps.cfg", "nv", "nv.cfg" }, items.Select(item => item.Name));

            // Any item can serve as the comparer. By type, directories come first; the order of
            // the two files is not checked.
            items.Sort(items[0]);
            Assert.Equal(new[] { EFSType.Directory, EFSType.File, EFSType.File }, items.Select(item => item.EfsType).ToArray());
        }
    }
}
