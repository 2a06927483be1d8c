/*
 * Tests that OpenAs asks the shell to open a file and reports failure through the Win32 error
 * text. They also check that OpenAs2 starts rundll32.exe with "shell32.dll,OpenAs_RunDLL" and the
 * file's path.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Talvavan.EFSExplorerUI;
using Xunit;

namespace EFSExplorerUI.Tests
{
    public class OpenWithDialogTests
    {
        [Fact]
        public void OpenAs_AsksTheShellAndReportsItsError()
        {
            string file = Path.GetTempFileName();
            OpenWithDialog openWithDialog = new OpenWithDialog();

            Assert.True(openWithDialog.OpenAs(file));
            // A missing file makes OpenAs return false and leaves the Win32 error code 2 in the
            // message.
            Assert.False(openWithDialog.OpenAs(file + ".missing"));
            Assert.Equal("The last Win32 Error was 2", openWithDialog.GetLastErrorMsg());
        }

        [Fact]
        public void OpenAs2_RunsOpenAsRunDllThroughRundll32()
        {
            string file = Path.GetTempFileName();
            string log = Path.Combine(Directory.GetCurrentDirectory(), "rundll32.log");
            // The old log is removed so a log from an earlier run cannot pass the test.
            File.Delete(log);

            Assert.True(new OpenWithDialog().OpenAs2(file));

            // rundll32.exe runs on its own; its log shows what it was given.
            Stopwatch waited = Stopwatch.StartNew();
            // The log is polled every 50 ms for up to ten seconds.
            while (!File.Exists(log) && waited.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);
            // A short pause after the log appears gives it time to be fully written before it is
            // read.
            Thread.Sleep(100);
            Assert.Equal(new[] { "shell32.dll,OpenAs_RunDLL " + file }, File.ReadAllLines(log));
        }
    }
}
