/*
 * Collects a directory name in a modal dialog: a caller may prefill the box with SetDirectoryPath,
 * shows the form, then reads the text through GetUserEnteredDirectoryPath. OK closes with
 * DialogResult.OK only when the box is non-empty, while Cancel clears it first, so the getter then
 * returns "".
 */
using EFSExplorerUI.Properties;
using System;
using System.Windows.Forms;

namespace Talvavan.EFSExplorerUI
{
    public partial class CreateDirectory : Form
    {
        public CreateDirectory ()
        {
            InitializeComponent();
            CreateDirectoryGroupBoxTextBoxValue.Text = "";
        }

        public void SetDirectoryPath (string directoryPath)
        {
            CreateDirectoryGroupBoxTextBoxValue.Text = directoryPath;
            // Puts the caret after the prefilled path with nothing selected, so typing appends to
            // it instead of replacing it.
            CreateDirectoryGroupBoxTextBoxValue.SelectionStart = CreateDirectoryGroupBoxTextBoxValue.Text.Length;
            CreateDirectoryGroupBoxTextBoxValue.SelectionLength = 0;
        }

        private void CreateDirectoryButtonOK_Click (object sender, EventArgs e)
        {
            // Empty text leaves the dialog open with no DialogResult set.
            if (string.IsNullOrEmpty(CreateDirectoryGroupBoxTextBoxValue.Text))
            {
                MessageBox.Show("Please enter directory path.", "Create Directory");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }   // CreateDirectoryButtonOK_Click

        private void CreateDirectoryButtonCancel_Click (object sender, EventArgs e)
        {
            CreateDirectoryGroupBoxTextBoxValue.Text = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }   // CreateDirectoryButtonCancel_Click

        public string GetUserEnteredDirectoryPath ()
        {
            return CreateDirectoryGroupBoxTextBoxValue.Text;
        }   // GetUserEnteredDirectoryPath

        private void CreateDirectory_Shown (object sender, EventArgs e)
        {
            // Focus is set once the form is visible, since a control on a hidden form cannot take
            // focus.
            CreateDirectoryGroupBoxTextBoxValue.Focus(); 
        }
    }
}
