using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Talvavan.EFSExplorerUI
{
    /// <summary>
    /// HINSTANCE wrapper class for .NET
    /// </summary>
    public struct HINSTANCE
    {
        private IntPtr Instance;
    }

    /// <summary>
    /// container class for ShellExecute API
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 60, CharSet = CharSet.Auto)]
    public struct ShellExecuteInfo
    {
        public int iSize;                
        public uint uiMask;
        public IntPtr hWnd;
        public string sVerb;
        public string sFile;
        public string sParameters;
        public string sDirectory;
        public uint uiShow;
        public HINSTANCE hInstApp;
        public IntPtr pMemIDList;
        public IntPtr hClass;
        public IntPtr hDummy;
        public int iHotKey;
        public IntPtr hIcon;
        public IntPtr hProcess;
    }

    
    /// <summary>
    /// this class contains the method for invoking the OpenWith (AKA "OpenAs") dialog
    /// </summary>
    public class OpenWithDialog
    {
        const uint SW_NORMAL = 1;

        string m_errorMsg;
        ShellExecuteInfo m_shellExecuteInfo;
        ProcessStartInfo m_processStartInfo;

        [DllImport("shell32.dll", SetLastError =true, CallingConvention = CallingConvention.Winapi)]
        public extern static bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);

        [DllImport("kernel32.dll")]
        public extern static uint GetLastError();

        public OpenWithDialog()
        {
            m_errorMsg = "";
            m_shellExecuteInfo = new ShellExecuteInfo();
            m_processStartInfo = new ProcessStartInfo("notepad.exe");
        }

        /// <summary>
        /// invokes the OpenAs dialog using the ShellExecuteEx API
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool OpenAs(string strFileName)
        {
            // ShellExecuteEx checks cbSize against the native struct size, so it is set from the
            // marshalled layout on every call rather than hard-coded.
            m_shellExecuteInfo.iSize = Marshal.SizeOf(m_shellExecuteInfo);
            // The "openas" verb asks the shell for the Open With chooser instead of launching the
            // default handler.
            m_shellExecuteInfo.sVerb = "openas";
            m_shellExecuteInfo.sFile = strFileName;
            m_shellExecuteInfo.uiShow = SW_NORMAL;

            // invoke the dialog
            if( !ShellExecuteEx(ref m_shellExecuteInfo) )
            {
                // Reads the last error that the marshaller saved right after the failed call
                // (SetLastError), before any other call could overwrite it.
                uint uiLastError = (uint)Marshal.GetLastWin32Error();
                // Only failures update this message, so after a later success it still holds the
                // previous error.
                m_errorMsg = "The last Win32 Error was " + uiLastError.ToString();
                return false;
            }

            return true;
        }

        /// <summary>
        /// invokes the OpenAs dialog using the .NET Process API
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public bool OpenAs2(string strFileName)
        {
            // Builds the path to shell32.dll under the system folder, which rundll32 then loads.
            string runDllPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System), "shell32.dll");
            // The file name is appended unquoted, so a name with spaces reaches OpenAs_RunDLL
            // split into several arguments.
            string runDllArgs = runDllPath + ",OpenAs_RunDLL " + strFileName;

            Process.Start("rundll32.exe", runDllArgs);

            // Process.Start throws rather than returning false, so a true result means only that
            // rundll32 was started.
            return true;
        }


        /// <summary>
        /// gets the last error, as string format, that occured on the OpenAs invocation
        /// </summary>
        /// <returns></returns>
        public string GetLastErrorMsg()
        {
            return m_errorMsg;
        }
    }


}
