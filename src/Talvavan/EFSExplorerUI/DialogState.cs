using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Talvavan.EFSExplorerUI
{
    /// <summary>
    /// this class enables us to implement threaded variants of System.Windows.Forms dialogs
    /// 
    /// usage:
    ///  FileDialog fDialog = new FileDialog();
    ///  DialogState dState = new DialogState();
    ///  dState.SetFileDialog(fDialog);
    ///  dState.STAShowDialog();
    ///  string[] files = fDialog.FileNames;  // use any/all FileDialog-derived class properties here
    /// </summary>
    public class DialogState
    {
        /// <summary>
        /// Written on the dialog thread and read by STAShowDialog only after Join, so the read
        /// always sees the final result.
        /// </summary>
        DialogResult m_dialogResult;
        FileDialog m_fileDialog;

        public void ThreadProcessShowDialog()
        {
            m_dialogResult = m_fileDialog.ShowDialog();
        }

        public void SetFileDialog(FileDialog fileDialog)
        {
            m_fileDialog = fileDialog;
        }

        public DialogResult STAShowDialog()
        {
            // Windows Forms file dialogs need an STA thread; running one here lets callers on MTA
            // threads show the dialog. Join blocks the caller until the dialog closes.
            Thread t = new Thread(ThreadProcessShowDialog);
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();

            return m_dialogResult;
        }

    }
}
