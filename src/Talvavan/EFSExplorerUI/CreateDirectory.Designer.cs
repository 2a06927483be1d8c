namespace Talvavan.EFSExplorerUI
{
    using Talvavan.QcomControls;

    partial class CreateDirectory
    {
        private System.ComponentModel.IContainer components = null;
        private QcButton CreateDirectoryButtonCancel;
        private QcButton CreateDirectoryButtonOK;
        private QcTextbox CreateDirectoryGroupBoxTextBoxValue;
        private QcPanel PanelTitlebar;
        private QcLabel LabelImage;
        private QcLabel LabelTitle;
        private QcLabel LabelPath;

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
            this.CreateDirectoryButtonCancel = new Talvavan.QcomControls.QcButton();
            this.CreateDirectoryButtonOK = new Talvavan.QcomControls.QcButton();
            this.CreateDirectoryGroupBoxTextBoxValue = new Talvavan.QcomControls.QcTextbox();
            this.PanelTitlebar = new Talvavan.QcomControls.QcPanel();
            this.LabelImage = new Talvavan.QcomControls.QcLabel();
            this.LabelTitle = new Talvavan.QcomControls.QcLabel();
            this.LabelPath = new Talvavan.QcomControls.QcLabel();
            this.PanelTitlebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // CreateDirectoryButtonCancel
            // 
            this.CreateDirectoryButtonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CreateDirectoryButtonCancel.ForeColor = System.Drawing.Color.White;
            this.CreateDirectoryButtonCancel.Location = new System.Drawing.Point(348, 131);
            this.CreateDirectoryButtonCancel.Margin = new System.Windows.Forms.Padding(5);
            this.CreateDirectoryButtonCancel.Name = "CreateDirectoryButtonCancel";
            this.CreateDirectoryButtonCancel.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.Red;
            this.CreateDirectoryButtonCancel.Size = new System.Drawing.Size(91, 25);
            this.CreateDirectoryButtonCancel.TabIndex = 6;
            this.CreateDirectoryButtonCancel.Text = "CANCEL";
            this.CreateDirectoryButtonCancel.UseVisualStyleBackColor = false;
            this.CreateDirectoryButtonCancel.Click += new System.EventHandler(this.CreateDirectoryButtonCancel_Click);
            // 
            // CreateDirectoryButtonOK
            // 
            this.CreateDirectoryButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CreateDirectoryButtonOK.ForeColor = System.Drawing.Color.White;
            this.CreateDirectoryButtonOK.Location = new System.Drawing.Point(242, 131);
            this.CreateDirectoryButtonOK.Margin = new System.Windows.Forms.Padding(5);
            this.CreateDirectoryButtonOK.Name = "CreateDirectoryButtonOK";
            this.CreateDirectoryButtonOK.QcBackColor = Talvavan.QcomControls.QcomColor.QcomColorEnums.Red;
            this.CreateDirectoryButtonOK.Size = new System.Drawing.Size(91, 25);
            this.CreateDirectoryButtonOK.TabIndex = 5;
            this.CreateDirectoryButtonOK.Text = "OK";
            this.CreateDirectoryButtonOK.UseVisualStyleBackColor = false;
            this.CreateDirectoryButtonOK.Click += new System.EventHandler(this.CreateDirectoryButtonOK_Click);
            // 
            // CreateDirectoryGroupBoxTextBoxValue
            // 
            this.CreateDirectoryGroupBoxTextBoxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDirectoryGroupBoxTextBoxValue.Location = new System.Drawing.Point(10, 83);
            this.CreateDirectoryGroupBoxTextBoxValue.Margin = new System.Windows.Forms.Padding(5);
            this.CreateDirectoryGroupBoxTextBoxValue.Name = "CreateDirectoryGroupBoxTextBoxValue";
            this.CreateDirectoryGroupBoxTextBoxValue.Size = new System.Drawing.Size(429, 24);
            this.CreateDirectoryGroupBoxTextBoxValue.TabIndex = 0;
            // 
            // PanelTitlebar
            // 
            this.PanelTitlebar.Controls.Add(this.LabelImage);
            this.PanelTitlebar.Controls.Add(this.LabelTitle);
            this.PanelTitlebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitlebar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitlebar.Name = "PanelTitlebar";
            this.PanelTitlebar.PanelBackColor = Talvavan.QcomControls.QcPanel.QcomBackColor.Red;
            this.PanelTitlebar.Size = new System.Drawing.Size(448, 25);
            this.PanelTitlebar.TabIndex = 7;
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
            this.LabelTitle.FontType = Talvavan.QcomControls.QcomFontType.Open_Sans_Extrabold;
            this.LabelTitle.ForeColor = System.Drawing.Color.White;
            this.LabelTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelTitle.Location = new System.Drawing.Point(24, 5);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(137, 14);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "Create EFS Directory";
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelPath
            // 
            this.LabelPath.AutoSize = true;
            this.LabelPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LabelPath.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LabelPath.Location = new System.Drawing.Point(10, 63);
            this.LabelPath.Name = "LabelPath";
            this.LabelPath.Size = new System.Drawing.Size(232, 17);
            this.LabelPath.TabIndex = 8;
            this.LabelPath.Text = "EFS Directory Name( max 260 char )";
            // 
            // CreateDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.ClientSize = new System.Drawing.Size(448, 170);
            this.ControlBox = false;
            this.Controls.Add(this.LabelPath);
            this.Controls.Add(this.CreateDirectoryGroupBoxTextBoxValue);
            this.Controls.Add(this.PanelTitlebar);
            this.Controls.Add(this.CreateDirectoryButtonCancel);
            this.Controls.Add(this.CreateDirectoryButtonOK);
            this.Font = new System.Drawing.Font("Roboto", 10F);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDirectory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.CreateDirectory_Shown);
            this.PanelTitlebar.ResumeLayout(false);
            this.PanelTitlebar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
