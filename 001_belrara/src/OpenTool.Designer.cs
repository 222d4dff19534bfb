namespace belrara
{
    partial class OpenTool
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenTool));
            this.LblToolName = new System.Windows.Forms.Label();
            this.BtnToolCancel = new System.Windows.Forms.Button();
            this.BtnToolConvert = new System.Windows.Forms.Button();
            this.pnlProjectPath = new System.Windows.Forms.Panel();
            this.btnOpenFolderProject = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.LblHeader = new System.Windows.Forms.Label();
            this.OpenFileTool = new System.Windows.Forms.OpenFileDialog();
            this.LblProcessComplete = new System.Windows.Forms.Label();
            this.BtnCloseAbout = new System.Windows.Forms.Button();
            this.TextoInformacion = new System.Windows.Forms.RichTextBox();
            this.pnlProjectPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblToolName
            // 
            this.LblToolName.AutoSize = true;
            this.LblToolName.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblToolName.ForeColor = System.Drawing.SystemColors.Window;
            this.LblToolName.Location = new System.Drawing.Point(12, 9);
            this.LblToolName.Name = "LblToolName";
            this.LblToolName.Size = new System.Drawing.Size(99, 24);
            this.LblToolName.TabIndex = 22;
            this.LblToolName.Text = "ToolName";
            // 
            // BtnToolCancel
            // 
            this.BtnToolCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToolCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(172)))), ((int)(((byte)(198)))));
            this.BtnToolCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnToolCancel.ForeColor = System.Drawing.Color.DeepPink;
            this.BtnToolCancel.Location = new System.Drawing.Point(245, 185);
            this.BtnToolCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnToolCancel.Name = "BtnToolCancel";
            this.BtnToolCancel.Size = new System.Drawing.Size(143, 53);
            this.BtnToolCancel.TabIndex = 23;
            this.BtnToolCancel.Text = "CLOSE";
            this.BtnToolCancel.UseVisualStyleBackColor = false;
            this.BtnToolCancel.Click += new System.EventHandler(this.BtnToolCancel_Click);
            // 
            // BtnToolConvert
            // 
            this.BtnToolConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToolConvert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(172)))), ((int)(((byte)(198)))));
            this.BtnToolConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnToolConvert.ForeColor = System.Drawing.Color.PaleTurquoise;
            this.BtnToolConvert.Location = new System.Drawing.Point(88, 185);
            this.BtnToolConvert.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnToolConvert.Name = "BtnToolConvert";
            this.BtnToolConvert.Size = new System.Drawing.Size(143, 53);
            this.BtnToolConvert.TabIndex = 23;
            this.BtnToolConvert.Text = "CONVERT";
            this.BtnToolConvert.UseVisualStyleBackColor = false;
            this.BtnToolConvert.Click += new System.EventHandler(this.BtnToolConvert_Click);
            // 
            // pnlProjectPath
            // 
            this.pnlProjectPath.BackColor = System.Drawing.SystemColors.Window;
            this.pnlProjectPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProjectPath.Controls.Add(this.btnOpenFolderProject);
            this.pnlProjectPath.Controls.Add(this.txtFilePath);
            this.pnlProjectPath.Location = new System.Drawing.Point(19, 89);
            this.pnlProjectPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlProjectPath.Name = "pnlProjectPath";
            this.pnlProjectPath.Padding = new System.Windows.Forms.Padding(11, 2, 11, 2);
            this.pnlProjectPath.Size = new System.Drawing.Size(442, 32);
            this.pnlProjectPath.TabIndex = 39;
            // 
            // btnOpenFolderProject
            // 
            this.btnOpenFolderProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFolderProject.BackColor = System.Drawing.Color.Transparent;
            this.btnOpenFolderProject.FlatAppearance.BorderSize = 0;
            this.btnOpenFolderProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFolderProject.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFolderProject.Image")));
            this.btnOpenFolderProject.Location = new System.Drawing.Point(397, 2);
            this.btnOpenFolderProject.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenFolderProject.Name = "btnOpenFolderProject";
            this.btnOpenFolderProject.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnOpenFolderProject.Size = new System.Drawing.Size(32, 25);
            this.btnOpenFolderProject.TabIndex = 34;
            this.btnOpenFolderProject.UseVisualStyleBackColor = false;
            this.btnOpenFolderProject.Click += new System.EventHandler(this.BtnOpenFolderProject_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilePath.ForeColor = System.Drawing.Color.Gray;
            this.txtFilePath.Location = new System.Drawing.Point(11, 2);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(380, 16);
            this.txtFilePath.TabIndex = 33;
            // 
            // LblHeader
            // 
            this.LblHeader.BackColor = System.Drawing.Color.Transparent;
            this.LblHeader.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.LblHeader.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.LblHeader.Location = new System.Drawing.Point(13, 65);
            this.LblHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(452, 23);
            this.LblHeader.TabIndex = 40;
            this.LblHeader.Text = "File to convert";
            // 
            // OpenFileTool
            // 
            this.OpenFileTool.FileName = "openFileDialog1";
            // 
            // LblProcessComplete
            // 
            this.LblProcessComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblProcessComplete.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProcessComplete.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.LblProcessComplete.Location = new System.Drawing.Point(1, 267);
            this.LblProcessComplete.Name = "LblProcessComplete";
            this.LblProcessComplete.Size = new System.Drawing.Size(476, 34);
            this.LblProcessComplete.TabIndex = 42;
            this.LblProcessComplete.Text = "Process complete!";
            this.LblProcessComplete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblProcessComplete.Visible = false;
            // 
            // BtnCloseAbout
            // 
            this.BtnCloseAbout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCloseAbout.BackColor = System.Drawing.Color.Transparent;
            this.BtnCloseAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnCloseAbout.FlatAppearance.BorderSize = 0;
            this.BtnCloseAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCloseAbout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtnCloseAbout.Image = global::belrara.Properties.Resources.close_1;
            this.BtnCloseAbout.Location = new System.Drawing.Point(434, 1);
            this.BtnCloseAbout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnCloseAbout.Name = "BtnCloseAbout";
            this.BtnCloseAbout.Padding = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.BtnCloseAbout.Size = new System.Drawing.Size(43, 38);
            this.BtnCloseAbout.TabIndex = 43;
            this.BtnCloseAbout.UseVisualStyleBackColor = false;
            this.BtnCloseAbout.Visible = false;
            this.BtnCloseAbout.Click += new System.EventHandler(this.BtnToolCancel_Click);
            // 
            // TextoInformacion
            // 
            this.TextoInformacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextoInformacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(172)))), ((int)(((byte)(198)))));
            this.TextoInformacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextoInformacion.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.TextoInformacion.ForeColor = System.Drawing.SystemColors.Window;
            this.TextoInformacion.Location = new System.Drawing.Point(17, 65);
            this.TextoInformacion.Name = "TextoInformacion";
            this.TextoInformacion.Size = new System.Drawing.Size(444, 224);
            this.TextoInformacion.TabIndex = 44;
            this.TextoInformacion.Text = "";
            this.TextoInformacion.Visible = false;
            this.TextoInformacion.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.TextoInformacion_LinkClicked);
            // 
            // OpenTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(79)))), ((int)(((byte)(98)))));
            this.ClientSize = new System.Drawing.Size(479, 310);
            this.Controls.Add(this.BtnCloseAbout);
            this.Controls.Add(this.LblProcessComplete);
            this.Controls.Add(this.pnlProjectPath);
            this.Controls.Add(this.BtnToolConvert);
            this.Controls.Add(this.BtnToolCancel);
            this.Controls.Add(this.LblToolName);
            this.Controls.Add(this.LblHeader);
            this.Controls.Add(this.TextoInformacion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenTool";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OpenTool";
            this.Load += new System.EventHandler(this.OpenTool_Load);
            this.pnlProjectPath.ResumeLayout(false);
            this.pnlProjectPath.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblToolName;
        private System.Windows.Forms.Button BtnToolCancel;
        private System.Windows.Forms.Button BtnToolConvert;
        private System.Windows.Forms.Panel pnlProjectPath;
        private System.Windows.Forms.Button btnOpenFolderProject;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.OpenFileDialog OpenFileTool;
        private System.Windows.Forms.Label LblProcessComplete;
        private System.Windows.Forms.Button BtnCloseAbout;
        private System.Windows.Forms.RichTextBox TextoInformacion;
    }
}
