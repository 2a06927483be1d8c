using System.Drawing;
using System.Windows.Forms;
using Talvavan.QcomControls;
using EFSExplorerUI.Properties;

namespace Talvavan.EFSExplorerUI
{
	public partial class CreateFile : Form
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.PanelTitlebar = new QcomControls.QcPanel();
            this.LabelImage = new QcomControls.QcLabel();
            this.LabelTitle = new QcomControls.QcLabel();
            this.CreateFileCheckBoxOverwrite = new QcomControls.QcCheckBox();
            this.CreateFileLabelCreateFileText = new QcomControls.QcLabel();
            this.CreateFileLabelCopyFileText = new QcomControls.QcLabel();
            this.ButtonBrowse = new QcomControls.QcButton();
            this.ButtonCancel = new QcomControls.QcButton();
            this.ButtonOK = new QcomControls.QcButton();
            this.TextBoxRemotePath = new QcomControls.QcTextbox();
            this.TextBoxLocalPath = new QcomControls.QcTextbox();
			this.PanelTitlebar.SuspendLayout();
			this.SuspendLayout();
			//
			// PanelTitlebar
			// 
			this.PanelTitlebar.Controls.Add(this.LabelImage);
			this.PanelTitlebar.Controls.Add(this.LabelTitle);
			this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
			this.PanelTitlebar.Name = "PanelTitlebar";
			this.PanelTitlebar.PanelBackColor = QcomControls.QcPanel.QcomBackColor.ControlCenterDifferentShade;
			this.PanelTitlebar.Size = new System.Drawing.Size(490, 25);
			this.PanelTitlebar.TabIndex = 13;
			// 
			// LabelImage
			// 
			this.LabelImage.AutoSize = true;
			this.LabelImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LabelImage.ForeColor = System.Drawing.Color.White;
			this.LabelImage.Image = global::EFSExplorerUI.Properties.Resources.folder_new_fff;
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
			this.LabelTitle.FontType = QcomControls.QcomFontType.MediumPlus;
			this.LabelTitle.ForeColor = System.Drawing.Color.White;
			this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelTitle.Location = new System.Drawing.Point(24, 5);
			this.LabelTitle.Name = "LabelTitle";
			this.LabelTitle.Size = new System.Drawing.Size(168, 14);
			this.LabelTitle.TabIndex = 1;
			this.LabelTitle.Text = "Upload EFS File to Phone";
			this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CreateFileCheckBoxOverwrite
			// 
			this.CreateFileCheckBoxOverwrite.AutoSize = true;
			this.CreateFileCheckBoxOverwrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CreateFileCheckBoxOverwrite.FontType = QcomControls.QcomFontType.Medium;
			this.CreateFileCheckBoxOverwrite.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.CreateFileCheckBoxOverwrite.Location = new System.Drawing.Point(14, 31);
			this.CreateFileCheckBoxOverwrite.Name = "CreateFileCheckBoxOverwrite";
			this.CreateFileCheckBoxOverwrite.Size = new System.Drawing.Size(136, 21);
			this.CreateFileCheckBoxOverwrite.TabIndex = 12;
			this.CreateFileCheckBoxOverwrite.Text = "Overwrite Allowed";
			this.CreateFileCheckBoxOverwrite.UseVisualStyleBackColor = false;
			// 
			// CreateFileLabelCreateFileText
			// 
			this.CreateFileLabelCreateFileText.AutoSize = true;
			this.CreateFileLabelCreateFileText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CreateFileLabelCreateFileText.FontType = QcomControls.QcomFontType.Normal;
			this.CreateFileLabelCreateFileText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.CreateFileLabelCreateFileText.Location = new System.Drawing.Point(14, 114);
			this.CreateFileLabelCreateFileText.Name = "CreateFileLabelCreateFileText";
			this.CreateFileLabelCreateFileText.Size = new System.Drawing.Size(286, 14);
			this.CreateFileLabelCreateFileText.TabIndex = 11;
			this.CreateFileLabelCreateFileText.Text = "Select path/filename for the phone (260 chars max)";
			// 
			// CreateFileLabelCopyFileText
			// 
			this.CreateFileLabelCopyFileText.AutoSize = true;
			this.CreateFileLabelCopyFileText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CreateFileLabelCopyFileText.FontType = QcomControls.QcomFontType.Normal;
			this.CreateFileLabelCopyFileText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.CreateFileLabelCopyFileText.Location = new System.Drawing.Point(14, 60);
			this.CreateFileLabelCopyFileText.Name = "CreateFileLabelCopyFileText";
			this.CreateFileLabelCopyFileText.Size = new System.Drawing.Size(198, 14);
			this.CreateFileLabelCopyFileText.TabIndex = 10;
			this.CreateFileLabelCopyFileText.Text = "Select file from hard drive for the pc";
			// 
			// ButtonBrowse
			// 
			this.ButtonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonBrowse.FontType = QcomControls.QcomFontType.Normal;
			this.ButtonBrowse.ForeColor = System.Drawing.Color.White;
			this.ButtonBrowse.Location = new System.Drawing.Point(403, 77);
			this.ButtonBrowse.Margin = new System.Windows.Forms.Padding(4);
			this.ButtonBrowse.Name = "ButtonBrowse";
			this.ButtonBrowse.QcBackColor = QcomControls.QcomColor.QcomColorEnums.Color24;
			this.ButtonBrowse.Size = new System.Drawing.Size(81, 24);
			this.ButtonBrowse.TabIndex = 9;
			this.ButtonBrowse.Text = "BROWSE";
			this.ButtonBrowse.UseVisualStyleBackColor = false;
			this.ButtonBrowse.Click += new System.EventHandler(this.CreateFileButtonBrowse_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonCancel.FontType = QcomControls.QcomFontType.Normal;
			this.ButtonCancel.ForeColor = System.Drawing.Color.White;
			this.ButtonCancel.Location = new System.Drawing.Point(403, 169);
			this.ButtonCancel.Margin = new System.Windows.Forms.Padding(4);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.QcBackColor = QcomControls.QcomColor.QcomColorEnums.Color24;
			this.ButtonCancel.Size = new System.Drawing.Size(81, 24);
			this.ButtonCancel.TabIndex = 8;
			this.ButtonCancel.Text = "CANCEL";
			this.ButtonCancel.UseVisualStyleBackColor = false;
			this.ButtonCancel.Click += new System.EventHandler(this.CreateFileButtonCancel_Click);
			// 
			// ButtonOK
			// 
			this.ButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButtonOK.FontType = QcomControls.QcomFontType.Normal;
			this.ButtonOK.ForeColor = System.Drawing.Color.White;
			this.ButtonOK.Location = new System.Drawing.Point(315, 169);
			this.ButtonOK.Margin = new System.Windows.Forms.Padding(4);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.QcBackColor = QcomControls.QcomColor.QcomColorEnums.Color24;
			this.ButtonOK.Size = new System.Drawing.Size(81, 24);
			this.ButtonOK.TabIndex = 7;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = false;
			this.ButtonOK.Click += new System.EventHandler(this.CreateFileButtonOK_Click);
			// 
			// TextBoxRemotePath
			// 
			this.TextBoxRemotePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxRemotePath.Location = new System.Drawing.Point(14, 131);
			this.TextBoxRemotePath.Name = "TextBoxRemotePath";
			this.TextBoxRemotePath.Size = new System.Drawing.Size(382, 24);
			this.TextBoxRemotePath.TabIndex = 3;
			// 
			// TextBoxLocalPath
			// 
			this.TextBoxLocalPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TextBoxLocalPath.Location = new System.Drawing.Point(14, 77);
			this.TextBoxLocalPath.Name = "TextBoxLocalPath";
			this.TextBoxLocalPath.Size = new System.Drawing.Size(382, 24);
			this.TextBoxLocalPath.TabIndex = 1;
			this.TextBoxLocalPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxLocalPath_KeyDown);
			// 
			// CreateFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.ClientSize = new System.Drawing.Size(490, 200);
			this.ControlBox = false;
			
			this.Controls.Add(this.PanelTitlebar);
			this.Controls.Add(this.CreateFileCheckBoxOverwrite);
			this.Controls.Add(this.CreateFileLabelCreateFileText);
			this.Controls.Add(this.CreateFileLabelCopyFileText);
			this.Controls.Add(this.ButtonBrowse);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOK);
			this.Controls.Add(this.TextBoxRemotePath);
			this.Controls.Add(this.TextBoxLocalPath);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateFile";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Shown += new System.EventHandler(this.CreateFile_Shown);
			this.PanelTitlebar.ResumeLayout(false);
			this.PanelTitlebar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private QcomControls.QcTextbox TextBoxLocalPath;
		private QcomControls.QcTextbox TextBoxRemotePath;
		private QcButton ButtonCancel;
		private QcButton ButtonOK;
		private QcButton ButtonBrowse;
		private QcLabel CreateFileLabelCopyFileText;
		private QcLabel CreateFileLabelCreateFileText;
		private QcCheckBox CreateFileCheckBoxOverwrite;
        private QcPanel PanelTitlebar;
        private QcLabel LabelImage;
        internal QcLabel LabelTitle;
		}
}
