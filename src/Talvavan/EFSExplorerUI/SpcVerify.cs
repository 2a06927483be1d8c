/*
 * Shows a small dialog that asks the user for an SPC code. The text box starts as "000000" with
 * the caret at its end. Each text change enables OK only when the text has six or more characters.
 * OK closes with DialogResult.OK, and Cancel closes with DialogResult.Cancel after resetting short
 * entries to "000000". Return and Escape are caught in ProcessCmdKey and sent to those same click
 * handlers, and the caller reads the text through GetUserEnteredSpcCode once the dialog returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Talvavan.QcomControls.QcomColor;

namespace Talvavan.EFSExplorerUI
{
    public class SpcVerify : Form
    {
        IContainer components;
        Talvavan.QcomControls.QcButton SpcVerifyButtonCancel;
        Talvavan.QcomControls.QcButton SpcVerifyButtonOK;
        Talvavan.QcomControls.QcTextbox SpcVerifyGroupBoxTextBoxValue;
        Talvavan.QcomControls.QcPanel PanelTitlebar;
        Talvavan.QcomControls.QcLabel LabelImage;
        Talvavan.QcomControls.QcLabel LabelTitle;
        Talvavan.QcomControls.QcLabel LabelPath;

        public SpcVerify()
        {
            InitializeComponent();
            // Setting Text raises TextChanged through the handler wired in InitializeComponent, so
            // OK starts enabled because "000000" has six characters.
            SpcVerifyGroupBoxTextBoxValue.Text = "000000";
            // To set the Cursor to be last character
            this.SpcVerifyGroupBoxTextBoxValue.SelectionStart = this.SpcVerifyGroupBoxTextBoxValue.Text.Length;
            this.SpcVerifyGroupBoxTextBoxValue.SelectionLength = 0;
        }

        private void SpcVerifyButtonOK_Click(Object sender, EventArgs e)
        {
            // Only empty text is refused here, since entries of one to five characters are kept
            // off this path by the Enabled checks in TextChanged and SpcVerify_KeyDown.
            if (string.IsNullOrEmpty(SpcVerifyGroupBoxTextBoxValue.Text))
            {
                MessageBox.Show("Please enter SPC code.", "Spc Verification");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SpcVerifyButtonCancel_Click(Object sender, EventArgs e)
        {
            // A partial entry such as "123" becomes "000000", so after Cancel the text is either
            // the default or an entry of six or more characters.
            if(SpcVerifyGroupBoxTextBoxValue.Text.Length < 6)
            {
                SpcVerifyGroupBoxTextBoxValue.Text = "000000";
                // To set the Cursor to be last character
                this.SpcVerifyGroupBoxTextBoxValue.SelectionStart = this.SpcVerifyGroupBoxTextBoxValue.Text.Length;
                this.SpcVerifyGroupBoxTextBoxValue.SelectionLength = 0;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SpcVerifyTextBox_TextChanged(Object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(SpcVerifyGroupBoxTextBoxValue.Text))
            {
                SpcVerifyButtonOK.Enabled = false;
                return;
            }

            // For example, "12345" disables OK and "123456" enables it, with no upper length or
            // digit check.
            if (SpcVerifyGroupBoxTextBoxValue.Text.Length < 6)
            {
                SpcVerifyButtonOK.Enabled = false;
                return;
            }
            SpcVerifyButtonOK.Enabled = true;
        }

        protected override bool ProcessCmdKey(ref Message message, Keys keys)
        {
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, seen here
            // before the focused text box gets them. The base call still runs afterward so normal
            // key handling continues.
            if (message.Msg == 0x100 || message.Msg == 0x104)
            {
                SpcVerify_KeyDown(this, new KeyEventArgs(keys));
            }
            return base.ProcessCmdKey(ref message, keys);
        }

        private void SpcVerify_KeyDown(object sender, KeyEventArgs e)
        {
            // Return follows the same Enabled rule as a mouse click, so it does nothing until six
            // characters are present.
            if (e.KeyCode == Keys.Return && SpcVerifyButtonOK.Enabled)
            {
                SpcVerifyButtonOK_Click(SpcVerifyButtonOK, new EventArgs());
            }
            else if (e.KeyCode == Keys.Escape)
            {
                SpcVerifyButtonCancel_Click(SpcVerifyButtonCancel, new EventArgs());
            }
        }

        public string GetUserEnteredSpcCode()
        {
            // Returns the raw text as typed, and DialogResult tells the caller whether it was
            // confirmed.
            return SpcVerifyGroupBoxTextBoxValue.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpcVerifyButtonCancel = new Talvavan.QcomControls.QcButton();
            this.SpcVerifyButtonOK = new Talvavan.QcomControls.QcButton();
            this.SpcVerifyGroupBoxTextBoxValue = new Talvavan.QcomControls.QcTextbox();
            this.PanelTitlebar = new Talvavan.QcomControls.QcPanel();
            this.LabelImage = new Talvavan.QcomControls.QcLabel();
            this.LabelTitle = new Talvavan.QcomControls.QcLabel();
            this.LabelPath = new Talvavan.QcomControls.QcLabel();
            this.PanelTitlebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // SpcVerifyButtonCancel
            // 
            this.SpcVerifyButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpcVerifyButtonCancel.ForeColor = System.Drawing.Color.White;
            this.SpcVerifyButtonCancel.Location = new System.Drawing.Point(348, 95);
            this.SpcVerifyButtonCancel.Margin = new Padding(5);
            this.SpcVerifyButtonCancel.Name = "SpcVerifyButtonCancel";
            this.SpcVerifyButtonCancel.QcBackColor = QcomColorEnums.Gray;
            this.SpcVerifyButtonCancel.Size = new System.Drawing.Size(91, 25);
            this.SpcVerifyButtonCancel.TabIndex = 6;
            this.SpcVerifyButtonCancel.Text = "CANCEL";
            this.SpcVerifyButtonCancel.UseVisualStyleBackColor = false;
            this.SpcVerifyButtonCancel.Click += new System.EventHandler(this.SpcVerifyButtonCancel_Click);
            // 
            // SpcVerifyButtonOK
            // 
            this.SpcVerifyButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SpcVerifyButtonOK.ForeColor = System.Drawing.Color.White;
            this.SpcVerifyButtonOK.Location = new System.Drawing.Point(242, 95);
            this.SpcVerifyButtonOK.Margin = new Padding(5);
            this.SpcVerifyButtonOK.Name = "SpcVerifyButtonOK";
            this.SpcVerifyButtonOK.QcBackColor = QcomColorEnums.Gray;
            this.SpcVerifyButtonOK.Size = new System.Drawing.Size(91, 25);
            this.SpcVerifyButtonOK.TabIndex = 5;
            this.SpcVerifyButtonOK.Text = "OK";
            this.SpcVerifyButtonOK.UseVisualStyleBackColor = false;
            this.SpcVerifyButtonOK.Click += new System.EventHandler(this.SpcVerifyButtonOK_Click);
            // 
            // SpcVerifyGroupBoxTextBoxValue
            // 
            this.SpcVerifyGroupBoxTextBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpcVerifyGroupBoxTextBoxValue.Location = new System.Drawing.Point(52, 50);
            this.SpcVerifyGroupBoxTextBoxValue.Margin = new System.Windows.Forms.Padding(5);
            this.SpcVerifyGroupBoxTextBoxValue.Name = "SpcVerifyGroupBoxTextBoxValue";
            this.SpcVerifyGroupBoxTextBoxValue.Size = new System.Drawing.Size(386, 24);
            this.SpcVerifyGroupBoxTextBoxValue.TabIndex = 0;
            this.SpcVerifyGroupBoxTextBoxValue.TextChanged += new System.EventHandler(this.SpcVerifyTextBox_TextChanged);
            // 
            // PanelTitlebar
            // 
            this.PanelTitlebar.Controls.Add(this.LabelImage);
            this.PanelTitlebar.Controls.Add(this.LabelTitle);
            this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitlebar.Name = "PanelTitlebar";
            this.PanelTitlebar.PanelBackColor = Talvavan.QcomControls.QcPanel.QcomBackColor.Gray;
            this.PanelTitlebar.Size = new System.Drawing.Size(448, 25);
            this.PanelTitlebar.TabIndex = 7;
            // 
            // LabelImage
            // 
            this.LabelImage.AutoSize = true;
            this.LabelImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelImage.ForeColor = System.Drawing.Color.White;
            this.LabelImage.Image = global::EFSExplorerUI.Properties.Resources.refresh_fff;
            this.LabelImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelImage.Location = new System.Drawing.Point(2, 4);
            this.LabelImage.Name = "LabelImage";
            this.LabelImage.Size = new System.Drawing.Size(20, 17);
            this.LabelImage.TabIndex = 2;
            this.LabelImage.Text = "    ";
            this.LabelImage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelTitle.FontType = Talvavan.QcomControls.QcomFontType.Bold;
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTitle.Location = new System.Drawing.Point(24, 5);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(110, 14);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "SPC Verification";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelPath
            // 
            this.LabelPath.AutoSize = true;
            this.LabelPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelPath.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LabelPath.Location = new System.Drawing.Point(4, 53);
            this.LabelPath.Name = "LabelPath";
            this.LabelPath.Size = new System.Drawing.Size(43, 17);
            this.LabelPath.TabIndex = 8;
            this.LabelPath.Text = "SPC : ";
            // 
            // SpcVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.ClientSize = new System.Drawing.Size(448, 140);
            this.ControlBox = false;
            this.Controls.Add(this.LabelPath);
            this.Controls.Add(this.SpcVerifyGroupBoxTextBoxValue);
            this.Controls.Add(this.PanelTitlebar);
            this.Controls.Add(this.SpcVerifyButtonCancel);
            this.Controls.Add(this.SpcVerifyButtonOK);
            this.Font = new System.Drawing.Font("Roboto", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpcVerify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.PanelTitlebar.ResumeLayout(false);
            this.PanelTitlebar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
