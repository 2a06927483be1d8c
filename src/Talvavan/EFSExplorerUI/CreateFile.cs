using System;
using System.IO;
using System.Windows.Forms;
using Talvavan.CommonUtils;
using EFSExplorerUI.Properties;
using Talvavan.Logging;
using Talvavan.QcomControls;

namespace Talvavan.EFSExplorerUI
{
public partial class CreateFile : Form
{
DialogState dialogState;
bool isFileCopyToPC;
//Constructor, initialize the dialog with empty paths
//when the dialog is created
public CreateFile()
{
InitializeComponent();
TextBoxLocalPath.Text = String.Empty;
TextBoxRemotePath.Text = String.Empty;
dialogState = new DialogState();
//Disable overwrite check box
CreateFileCheckBoxOverwrite.Enabled = false;
}

//Event handler that occurrs when user clicks OK button
//Check if paths are valid before exiting
private void CreateFileButtonOK_Click(object sender, EventArgs e)
{
    // Whitespace-only counts as empty. DialogResult is set to OK only after both paths pass.
    if (String.IsNullOrWhiteSpace(TextBoxLocalPath.Text))
    {
        QcDialogWindow.ShowDialog("EFS Explorer", "The localhost EFS file is empty. Verify the file contents and try again", QcDialogWindow.MessageBoxButtons.OK);
        return;
    }

    //check if remote path is empty
    if (String.IsNullOrWhiteSpace(TextBoxRemotePath.Text))
    {
        QcDialogWindow.ShowDialog("EFS Explorer", "The remote EFS file is empty. Verify the file contents and try again", QcDialogWindow.MessageBoxButtons.OK);
        return;
    }
    this.DialogResult = DialogResult.OK;
    this.Close();
}

//Event handler that occurrs when user clicks Cancel button
private void CreateFileButtonCancel_Click(object sender, EventArgs e)
{
    // Clearing both paths means GetLocalHostPath and GetRemoteEfsPath return empty after a cancel.
    TextBoxLocalPath.Text = "";
    TextBoxRemotePath.Text = "";
    this.DialogResult = DialogResult.Cancel;
    this.Close();
}

//Method called from CreateNewPath and CopyToPhone to edit the label text
//to be different for Copy and Create commands
public void SetCopyFileLabelText(string labelText)
{
    CreateFileLabelCopyFileText.Text = labelText;
}

//Event handler to browse files on PC
//Open explorer and set the path
private void CreateFileButtonBrowse_Click(object sender, EventArgs e)
{
    try
    {
        // False means upload: pick an existing local file. True means download: choose where to
        // save the phone file.
        if (!isFileCopyToPC)
        {
            string filePath = ControlUtils.ChooseFile("Select File", "Files (*.*)|*.*", true, true, true);
            if (!String.IsNullOrEmpty(filePath))
            {
                TextBoxLocalPath.Text = filePath;
                TextBoxLocalPath.Select(0, 0);
                string fileStr = FindSubString(TextBoxLocalPath.Text, "\\", true);
                if (!String.IsNullOrEmpty(fileStr))
                {
                    // Replaces only the text after the last '/', so a directory prefix already in
                    // the remote box is kept in front of the file name.
                    TextBoxRemotePath.Text = TextBoxRemotePath.Text.Substring(0, TextBoxRemotePath.Text.LastIndexOf('/') + 1) + fileStr;
                    TextBoxRemotePath.Select(0, 0);
                    ButtonOK.Focus();
                }
            }
            else
                // If user canceled the selection
                ButtonCancel.Focus();
        }
        else
        {
            // Text after the last '/' of the remote path becomes the suggested save name. With no
            // '/', the whole remote text is used.
            string inputFileName = FindSubString(TextBoxRemotePath.Text, "/", true);
            string filePath = ControlUtils.SaveFile("Save File", "Files (*.*)|*.*", true, false, true, inputFileName);
            if (!String.IsNullOrEmpty(filePath))
            {
                TextBoxLocalPath.Text = filePath;
                TextBoxLocalPath.Select(0, 0);
                ButtonOK.Focus();
            }
            else
                // If user canceled the selection
                ButtonCancel.Focus();
        }
    }
    catch (Exception ex)
    {
        // The exception is logged and swallowed, so the dialog stays open with its previous text.
        Logger.LogException(ex, "Exception in CreateFileButtonBrowse_Click");
    }
}

//Method to manipulate a string and return a file path based on 
//parameter passed to the method
public string FindSubString(string inputString, string subString,
     //If last is true, last instance of the subString is found
     //i.e. if string is <C:\text.cfg> and last is true, then
     //<text.cfg> is returned
     bool isLast = false,
     bool isFirst = false)
{
    int index;
    if (isLast)
    {
        // LastIndexOf gives -1 when the separator is absent, so +1 makes index 0 and the whole
        // string comes back unchanged. For "C:\text.cfg" the last '\' is at 2, so index is 3 and
        // "text.cfg" is returned.
        index = inputString.LastIndexOf(subString) + 1;
        inputString = inputString.Substring(index, inputString.Length - index);
    }
    return inputString;
}

//Accessor to CreateNewPath class
public string GetLocalHostPath()
{
    return TextBoxLocalPath.Text;
}

//Accessor to CreateNewPath class
public string GetRemoteEfsPath()
{
    return TextBoxRemotePath.Text;
}

//Set-ter to update the text in the Remote EFS Path textbox
public void SetRemotePath(string filePath)
{
    TextBoxRemotePath.Text = filePath;
}

/// <summary>
/// The default is false (upload). Set this before the user can press Browse or Enter.
/// </summary>
public void SetIsFileCopyToPC(bool isCopy)
{
    isFileCopyToPC = isCopy;
}

// Disable TextBoxRemotePath - TC104A-E
public void DisableUserEnteredCreateFilePath()
{
    TextBoxRemotePath.Enabled = false;
}

//Update Remote Path textbox based on parameter - True to enable textbox, 
//False to disable textbox
public void UpdateRemotePath(bool enable)
{
    TextBoxRemotePath.Enabled = enable;
}

//Enable checkbox for overwrite files in remote EFS
public void EnableOverWriteCheckbox()
{
    CreateFileCheckBoxOverwrite.Enabled = true;
}

//Returns whether the overwrite checkbox is checked. True/False
public bool IsCheckedOverWriteCheckbox()
{
    return CreateFileCheckBoxOverwrite.Checked;
}

//Automatically update localhost path based on specific remote EFS path
internal void SetLocalHostPath(string remoteEfsFile)
{
    string localEfsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Talvavan\PCAT\Temp\");
    // The temp folder is created if missing, so the combined path points into an existing
    // directory.
    if (!Utils.IsDirectoryExists(localEfsPath))
    {
        Utils.CreateDirectory(localEfsPath, false);
    }
    TextBoxLocalPath.Text = Path.Combine(localEfsPath, remoteEfsFile);
}

private void TextBoxLocalPath_KeyDown(object sender, KeyEventArgs e)
{
    // Enter fills in the remote name the same way Browse does, but only in the upload direction.
    if (e.KeyCode == Keys.Return && !isFileCopyToPC)
    {
        string fileStr = FindSubString(TextBoxLocalPath.Text, "\\", true);
        if (!String.IsNullOrEmpty(fileStr))
        {
            TextBoxRemotePath.Text = TextBoxRemotePath.Text.Substring(0, TextBoxRemotePath.Text.LastIndexOf('/') + 1) + fileStr;
            TextBoxRemotePath.Select(0, 0);
            ButtonOK.Focus();
        }
    }
}

private void CreateFile_Shown(object sender, EventArgs e)
{
    TextBoxLocalPath.Focus();
}
}
}
