using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace EFSExplorerUI.Tests
{
    // Drives the dialogs through their own controls, as a user would.
    static class Ui
    {
        const int WM_KEYDOWN = 0x100;

        // Shows the dialog modally, as the EFS Explorer does, and runs the steps once it is up.
        // Returns the DialogResult that the steps left: None when the dialog stayed open, which this
        // then closes. After twenty seconds the newest open form is closed each second, so that no
        // test hangs.
        public static DialogResult ShowDialog(Form dialog, Action steps)
        {
            using (new System.Threading.Timer(state => CloseNewestForm(), null, 20000, 1000))
                return ShowDialogSteps(dialog, steps);
        }

        static void CloseNewestForm()
        {
            Form newest = OpenForms().LastOrDefault();
            if (newest != null && newest.IsHandleCreated)
                newest.BeginInvoke((Action)newest.Close);
        }

        static DialogResult ShowDialogSteps(Form dialog, Action steps)
        {
            DialogResult result = DialogResult.None;
            ExceptionDispatchInfo failure = null;
            dialog.Shown += (sender, e) => dialog.BeginInvoke((Action)(() =>
            {
                try { steps(); }
                catch (Exception exception) { failure = ExceptionDispatchInfo.Capture(exception); }
                result = dialog.DialogResult;
                dialog.Close();
            }));
            dialog.ShowDialog();
            if (failure != null)
                failure.Throw();
            return result;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        // A key press as the message loop delivers it: the form's ProcessCmdKey first, then the
        // control's own KeyDown.
        public static void PressKey(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                control.WindowTarget.OnMessage(ref message);
        }

        // Hands the next form that opens (a message box or a file dialog) to the handler, on that
        // form's thread. The handler should only record what it sees and close the form. The watch
        // gives up after ten seconds, so that no test hangs.
        public static void OnNextDialog(Action<Form> handler)
        {
            Form[] before = OpenForms();
            new Thread(() =>
            {
                for (int tries = 0; tries < 200; tries++)
                {
                    Thread.Sleep(50);
                    Form opened = OpenForms().FirstOrDefault(form => !before.Contains(form) && form.Visible && form.IsHandleCreated);
                    if (opened != null)
                    {
                        opened.BeginInvoke(handler, opened);
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        static Form[] OpenForms()
        {
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { }
            }
        }

        // The text of a message box: Mono's message box form keeps it in a private field.
        public static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        // In a file dialog, reads the suggested file name, then enters path and accepts it.
        public static string PickFile(Form fileDialog, string path)
        {
            ComboBox fileName = fileDialog.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown);
            string suggested = fileName.Text;
            fileName.Text = path;
            fileDialog.Controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            return suggested;
        }
    }
}
