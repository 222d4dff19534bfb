namespace belrara
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTHome = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.lblCurrentEmulator = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblStep3 = new System.Windows.Forms.Label();
            this.pnlAuthor = new System.Windows.Forms.Panel();
            this.txtAutorName = new System.Windows.Forms.TextBox();
            this.pnlProjectName = new System.Windows.Forms.Panel();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.pnlProjectPath = new System.Windows.Forms.Panel();
            this.btnOpenFolderProject = new System.Windows.Forms.Button();
            this.txtProjectPath = new System.Windows.Forms.TextBox();
            this.lblStep4 = new System.Windows.Forms.Label();
            this.pnlBuildProject = new System.Windows.Forms.Panel();
            this.BtnCreateNewProject = new System.Windows.Forms.Button();
            this.pbFileTransfer = new System.Windows.Forms.ProgressBar();
            this.pnlMenuItems = new System.Windows.Forms.Panel();
            this.BtnAppInfo = new System.Windows.Forms.Button();
            this.BtnNeoTile = new System.Windows.Forms.Button();
            this.BtnTracker = new System.Windows.Forms.Button();
            this.Bin2C = new System.Windows.Forms.Button();
            this.Force2Mb = new System.Windows.Forms.Button();
            this.BtnWave2C = new System.Windows.Forms.Button();
            this.btnCloseApp = new System.Windows.Forms.Button();
            this.btnBuildNew = new System.Windows.Forms.Button();
            this.pnlOpenMenu = new System.Windows.Forms.Panel();
            this.btnMenu = new System.Windows.Forms.Button();
            this.PnlSeparador = new System.Windows.Forms.Panel();
            this.ttInformation = new System.Windows.Forms.ToolTip(this.components);
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.btnChangeEmu = new System.Windows.Forms.Button();
            this.validation1 = new System.Windows.Forms.PictureBox();
            this.InfoText = new System.Windows.Forms.RichTextBox();
            this.LblDetallesError = new System.Windows.Forms.LinkLabel();
            this.pnlMenu.SuspendLayout();
            this.pnlAuthor.SuspendLayout();
            this.pnlProjectName.SuspendLayout();
            this.pnlProjectPath.SuspendLayout();
            this.pnlBuildProject.SuspendLayout();
            this.pnlMenuItems.SuspendLayout();
            this.pnlOpenMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validation1)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlMenu.Controls.Add(this.btnMinimize);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pnlMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(4);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(386, 29);
            this.pnlMenu.TabIndex = 11;
            this.pnlMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PnlMenu_MouseDown);
            this.pnlMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PnlMenu_MouseMove);
            this.pnlMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PnlMenu_MouseUp);
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackColor = System.Drawing.Color.Transparent;
            this.btnMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMinimize.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Image = global::belrara.Properties.Resources.app_minimice;
            this.btnMinimize.Location = new System.Drawing.Point(0, 0);
            this.btnMinimize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(44, 29);
            this.btnMinimize.TabIndex = 1;
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.BtnMinimize_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label4.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.label4.Location = new System.Drawing.Point(25, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 23);
            this.label4.TabIndex = 16;
            this.label4.Text = "THOME";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Bahnschrift", 10F);
            this.label3.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.label3.Location = new System.Drawing.Point(25, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "PATH";
            // 
            // lblTHome
            // 
            this.lblTHome.AutoSize = true;
            this.lblTHome.Font = new System.Drawing.Font("Bahnschrift", 10.2F);
            this.lblTHome.ForeColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.lblTHome.Location = new System.Drawing.Point(98, 93);
            this.lblTHome.Name = "lblTHome";
            this.lblTHome.Size = new System.Drawing.Size(53, 17);
            this.lblTHome.TabIndex = 14;
            this.lblTHome.Text = "#####";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Bahnschrift", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.ForeColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.lblPath.Location = new System.Drawing.Point(98, 73);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(53, 17);
            this.lblPath.TabIndex = 13;
            this.lblPath.Text = "#####";
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep1.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStep1.Location = new System.Drawing.Point(10, 38);
            this.lblStep1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(188, 24);
            this.lblStep1.TabIndex = 21;
            this.lblStep1.Text = "1. Environment Paths";
            this.lblStep1.Click += new System.EventHandler(this.LblStep1_Click);
            // 
            // lblCurrentEmulator
            // 
            this.lblCurrentEmulator.Font = new System.Drawing.Font("Bahnschrift", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentEmulator.ForeColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.lblCurrentEmulator.Location = new System.Drawing.Point(104, 252);
            this.lblCurrentEmulator.Name = "lblCurrentEmulator";
            this.lblCurrentEmulator.Size = new System.Drawing.Size(262, 19);
            this.lblCurrentEmulator.TabIndex = 26;
            this.lblCurrentEmulator.Text = "Current: ";
            this.lblCurrentEmulator.Click += new System.EventHandler(this.lblCurrentEmulator_Click);
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep2.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStep2.Location = new System.Drawing.Point(10, 207);
            this.lblStep2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(105, 24);
            this.lblStep2.TabIndex = 21;
            this.lblStep2.Text = "2. Emulator";
            // 
            // lblStep3
            // 
            this.lblStep3.AutoSize = true;
            this.lblStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep3.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStep3.Location = new System.Drawing.Point(10, 306);
            this.lblStep3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep3.Name = "lblStep3";
            this.lblStep3.Size = new System.Drawing.Size(177, 24);
            this.lblStep3.TabIndex = 21;
            this.lblStep3.Text = "3. Project properties";
            this.lblStep3.Click += new System.EventHandler(this.lblStep3_Click);
            // 
            // pnlAuthor
            // 
            this.pnlAuthor.BackColor = System.Drawing.SystemColors.Window;
            this.pnlAuthor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAuthor.Controls.Add(this.txtAutorName);
            this.pnlAuthor.Location = new System.Drawing.Point(28, 344);
            this.pnlAuthor.Margin = new System.Windows.Forms.Padding(2);
            this.pnlAuthor.Name = "pnlAuthor";
            this.pnlAuthor.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.pnlAuthor.Size = new System.Drawing.Size(332, 26);
            this.pnlAuthor.TabIndex = 35;
            // 
            // txtAutorName
            // 
            this.txtAutorName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAutorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAutorName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutorName.ForeColor = System.Drawing.Color.Gray;
            this.txtAutorName.Location = new System.Drawing.Point(8, 2);
            this.txtAutorName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAutorName.MaxLength = 60;
            this.txtAutorName.Name = "txtAutorName";
            this.txtAutorName.Size = new System.Drawing.Size(314, 16);
            this.txtAutorName.TabIndex = 28;
            this.txtAutorName.Text = "author name here..";
            this.txtAutorName.Click += new System.EventHandler(this.txtAutorName_Click);
            this.txtAutorName.Enter += new System.EventHandler(this.TxtAutorName_Enter_1);
            this.txtAutorName.Leave += new System.EventHandler(this.TxtAutorName_Leave_1);
            // 
            // pnlProjectName
            // 
            this.pnlProjectName.BackColor = System.Drawing.SystemColors.Window;
            this.pnlProjectName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProjectName.Controls.Add(this.txtProjectName);
            this.pnlProjectName.Location = new System.Drawing.Point(28, 388);
            this.pnlProjectName.Margin = new System.Windows.Forms.Padding(2);
            this.pnlProjectName.Name = "pnlProjectName";
            this.pnlProjectName.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.pnlProjectName.Size = new System.Drawing.Size(332, 26);
            this.pnlProjectName.TabIndex = 36;
            // 
            // txtProjectName
            // 
            this.txtProjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProjectName.ForeColor = System.Drawing.Color.Gray;
            this.txtProjectName.Location = new System.Drawing.Point(8, 2);
            this.txtProjectName.MaxLength = 12;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(314, 16);
            this.txtProjectName.TabIndex = 30;
            this.txtProjectName.Text = "project name (12 characters max)";
            this.txtProjectName.Click += new System.EventHandler(this.txtProjectName_Click);
            this.txtProjectName.Enter += new System.EventHandler(this.TxtProjectName_Enter);
            this.txtProjectName.Leave += new System.EventHandler(this.TxtProjectName_Leave);
            // 
            // pnlProjectPath
            // 
            this.pnlProjectPath.BackColor = System.Drawing.SystemColors.Window;
            this.pnlProjectPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProjectPath.Controls.Add(this.btnOpenFolderProject);
            this.pnlProjectPath.Controls.Add(this.txtProjectPath);
            this.pnlProjectPath.Location = new System.Drawing.Point(28, 431);
            this.pnlProjectPath.Margin = new System.Windows.Forms.Padding(2);
            this.pnlProjectPath.Name = "pnlProjectPath";
            this.pnlProjectPath.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.pnlProjectPath.Size = new System.Drawing.Size(332, 26);
            this.pnlProjectPath.TabIndex = 38;
            // 
            // btnOpenFolderProject
            // 
            this.btnOpenFolderProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFolderProject.BackColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.btnOpenFolderProject.FlatAppearance.BorderSize = 0;
            this.btnOpenFolderProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFolderProject.Image = global::belrara.Properties.Resources.folder_3;
            this.btnOpenFolderProject.Location = new System.Drawing.Point(304, 0);
            this.btnOpenFolderProject.Name = "btnOpenFolderProject";
            this.btnOpenFolderProject.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.btnOpenFolderProject.Size = new System.Drawing.Size(26, 24);
            this.btnOpenFolderProject.TabIndex = 34;
            this.btnOpenFolderProject.UseVisualStyleBackColor = false;
            this.btnOpenFolderProject.Click += new System.EventHandler(this.BtnOpenFolderProject_Click);
            // 
            // txtProjectPath
            // 
            this.txtProjectPath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProjectPath.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtProjectPath.Enabled = false;
            this.txtProjectPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProjectPath.ForeColor = System.Drawing.Color.Gray;
            this.txtProjectPath.Location = new System.Drawing.Point(8, 2);
            this.txtProjectPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtProjectPath.Name = "txtProjectPath";
            this.txtProjectPath.Size = new System.Drawing.Size(285, 16);
            this.txtProjectPath.TabIndex = 33;
            this.txtProjectPath.Text = "project path..";
            this.txtProjectPath.Click += new System.EventHandler(this.txtProjectPath_Click);
            // 
            // lblStep4
            // 
            this.lblStep4.AutoSize = true;
            this.lblStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStep4.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStep4.Location = new System.Drawing.Point(10, 481);
            this.lblStep4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStep4.Name = "lblStep4";
            this.lblStep4.Size = new System.Drawing.Size(72, 24);
            this.lblStep4.TabIndex = 21;
            this.lblStep4.Text = "4. Build";
            this.lblStep4.Click += new System.EventHandler(this.lblStep4_Click);
            // 
            // pnlBuildProject
            // 
            this.pnlBuildProject.Controls.Add(this.BtnCreateNewProject);
            this.pnlBuildProject.Controls.Add(this.pbFileTransfer);
            this.pnlBuildProject.Location = new System.Drawing.Point(28, 518);
            this.pnlBuildProject.Margin = new System.Windows.Forms.Padding(2);
            this.pnlBuildProject.Name = "pnlBuildProject";
            this.pnlBuildProject.Size = new System.Drawing.Size(332, 44);
            this.pnlBuildProject.TabIndex = 40;
            // 
            // BtnCreateNewProject
            // 
            this.BtnCreateNewProject.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BtnCreateNewProject.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnCreateNewProject.FlatAppearance.BorderSize = 0;
            this.BtnCreateNewProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCreateNewProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCreateNewProject.Location = new System.Drawing.Point(0, 0);
            this.BtnCreateNewProject.Name = "BtnCreateNewProject";
            this.BtnCreateNewProject.Size = new System.Drawing.Size(332, 34);
            this.BtnCreateNewProject.TabIndex = 41;
            this.BtnCreateNewProject.Text = "BUILD PROJECT";
            this.BtnCreateNewProject.UseVisualStyleBackColor = false;
            this.BtnCreateNewProject.Click += new System.EventHandler(this.BtnCreateNewProject_Click);
            // 
            // pbFileTransfer
            // 
            this.pbFileTransfer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbFileTransfer.Location = new System.Drawing.Point(0, 33);
            this.pbFileTransfer.Name = "pbFileTransfer";
            this.pbFileTransfer.Size = new System.Drawing.Size(332, 11);
            this.pbFileTransfer.TabIndex = 40;
            // 
            // pnlMenuItems
            // 
            this.pnlMenuItems.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlMenuItems.BackColor = System.Drawing.Color.FromArgb(85, 78, 95);
            this.pnlMenuItems.Controls.Add(this.BtnAppInfo);
            this.pnlMenuItems.Controls.Add(this.BtnNeoTile);
            this.pnlMenuItems.Controls.Add(this.BtnTracker);
            this.pnlMenuItems.Controls.Add(this.Bin2C);
            this.pnlMenuItems.Controls.Add(this.Force2Mb);
            this.pnlMenuItems.Controls.Add(this.BtnWave2C);
            this.pnlMenuItems.Controls.Add(this.btnCloseApp);
            this.pnlMenuItems.Controls.Add(this.btnBuildNew);
            this.pnlMenuItems.Location = new System.Drawing.Point(343, 71);
            this.pnlMenuItems.Margin = new System.Windows.Forms.Padding(2);
            this.pnlMenuItems.Name = "pnlMenuItems";
            this.pnlMenuItems.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.pnlMenuItems.Size = new System.Drawing.Size(42, 514);
            this.pnlMenuItems.TabIndex = 41;
            this.pnlMenuItems.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlMenuItems_Paint);
            // 
            // BtnAppInfo
            // 
            this.BtnAppInfo.BackColor = System.Drawing.Color.Transparent;
            this.BtnAppInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnAppInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnAppInfo.FlatAppearance.BorderSize = 0;
            this.BtnAppInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAppInfo.Image = global::belrara.Properties.Resources.info;
            this.BtnAppInfo.Location = new System.Drawing.Point(0, 422);
            this.BtnAppInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.BtnAppInfo.Name = "BtnAppInfo";
            this.BtnAppInfo.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.BtnAppInfo.Size = new System.Drawing.Size(42, 45);
            this.BtnAppInfo.TabIndex = 33;
            this.BtnAppInfo.UseVisualStyleBackColor = false;
            this.BtnAppInfo.Click += new System.EventHandler(this.BtnAppInfo_Click);
            this.BtnAppInfo.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // BtnNeoTile
            // 
            this.BtnNeoTile.BackColor = System.Drawing.Color.Transparent;
            this.BtnNeoTile.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnNeoTile.FlatAppearance.BorderSize = 0;
            this.BtnNeoTile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnNeoTile.Image = global::belrara.Properties.Resources.neo_tile;
            this.BtnNeoTile.Location = new System.Drawing.Point(0, 225);
            this.BtnNeoTile.Name = "BtnNeoTile";
            this.BtnNeoTile.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.BtnNeoTile.Size = new System.Drawing.Size(42, 45);
            this.BtnNeoTile.TabIndex = 32;
            this.BtnNeoTile.Tag = "NeoTile Editor";
            this.BtnNeoTile.UseVisualStyleBackColor = false;
            this.BtnNeoTile.Click += new System.EventHandler(this.BtnNeoTile_Click);
            this.BtnNeoTile.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // BtnTracker
            // 
            this.BtnTracker.BackColor = System.Drawing.Color.Transparent;
            this.BtnTracker.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnTracker.FlatAppearance.BorderSize = 0;
            this.BtnTracker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnTracker.Image = global::belrara.Properties.Resources.tracker;
            this.BtnTracker.Location = new System.Drawing.Point(0, 180);
            this.BtnTracker.Name = "BtnTracker";
            this.BtnTracker.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.BtnTracker.Size = new System.Drawing.Size(42, 45);
            this.BtnTracker.TabIndex = 31;
            this.BtnTracker.Tag = "NGPC Tracker";
            this.BtnTracker.UseVisualStyleBackColor = false;
            this.BtnTracker.Click += new System.EventHandler(this.BtnTracker_Click);
            this.BtnTracker.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // Bin2C
            // 
            this.Bin2C.BackColor = System.Drawing.Color.Transparent;
            this.Bin2C.Dock = System.Windows.Forms.DockStyle.Top;
            this.Bin2C.FlatAppearance.BorderSize = 0;
            this.Bin2C.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bin2C.Image = global::belrara.Properties.Resources.b2c;
            this.Bin2C.Location = new System.Drawing.Point(0, 135);
            this.Bin2C.Name = "Bin2C";
            this.Bin2C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.Bin2C.Size = new System.Drawing.Size(42, 45);
            this.Bin2C.TabIndex = 30;
            this.Bin2C.Tag = "Convert bin to C";
            this.Bin2C.UseVisualStyleBackColor = false;
            this.Bin2C.Click += new System.EventHandler(this.Bin2C_Click);
            this.Bin2C.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // Force2Mb
            // 
            this.Force2Mb.BackColor = System.Drawing.Color.Transparent;
            this.Force2Mb.Dock = System.Windows.Forms.DockStyle.Top;
            this.Force2Mb.FlatAppearance.BorderSize = 0;
            this.Force2Mb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Force2Mb.Image = global::belrara.Properties.Resources.f2mb;
            this.Force2Mb.Location = new System.Drawing.Point(0, 90);
            this.Force2Mb.Name = "Force2Mb";
            this.Force2Mb.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.Force2Mb.Size = new System.Drawing.Size(42, 45);
            this.Force2Mb.TabIndex = 29;
            this.Force2Mb.Tag = "Force 2Mb cartridge";
            this.Force2Mb.UseVisualStyleBackColor = false;
            this.Force2Mb.Click += new System.EventHandler(this.Force2Mb_Click);
            this.Force2Mb.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // BtnWave2C
            // 
            this.BtnWave2C.BackColor = System.Drawing.Color.Transparent;
            this.BtnWave2C.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtnWave2C.FlatAppearance.BorderSize = 0;
            this.BtnWave2C.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnWave2C.Image = global::belrara.Properties.Resources.w2c;
            this.BtnWave2C.Location = new System.Drawing.Point(0, 45);
            this.BtnWave2C.Name = "BtnWave2C";
            this.BtnWave2C.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.BtnWave2C.Size = new System.Drawing.Size(42, 45);
            this.BtnWave2C.TabIndex = 28;
            this.BtnWave2C.Tag = "Wave to C";
            this.BtnWave2C.UseVisualStyleBackColor = false;
            this.BtnWave2C.Click += new System.EventHandler(this.BtnWave2C_Click);
            this.BtnWave2C.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // btnCloseApp
            // 
            this.btnCloseApp.BackColor = System.Drawing.Color.Transparent;
            this.btnCloseApp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCloseApp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCloseApp.FlatAppearance.BorderSize = 0;
            this.btnCloseApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseApp.Image = global::belrara.Properties.Resources.close_1;
            this.btnCloseApp.Location = new System.Drawing.Point(0, 467);
            this.btnCloseApp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.btnCloseApp.Name = "btnCloseApp";
            this.btnCloseApp.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.btnCloseApp.Size = new System.Drawing.Size(42, 45);
            this.btnCloseApp.TabIndex = 27;
            this.btnCloseApp.UseVisualStyleBackColor = false;
            this.btnCloseApp.Click += new System.EventHandler(this.BtnCloseApp_Click_1);
            this.btnCloseApp.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // btnBuildNew
            // 
            this.btnBuildNew.BackColor = System.Drawing.Color.Transparent;
            this.btnBuildNew.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBuildNew.FlatAppearance.BorderSize = 0;
            this.btnBuildNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuildNew.Image = global::belrara.Properties.Resources.build_new_1;
            this.btnBuildNew.Location = new System.Drawing.Point(0, 0);
            this.btnBuildNew.Name = "btnBuildNew";
            this.btnBuildNew.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.btnBuildNew.Size = new System.Drawing.Size(42, 45);
            this.btnBuildNew.TabIndex = 26;
            this.btnBuildNew.Tag = "Create New";
            this.btnBuildNew.UseVisualStyleBackColor = false;
            this.btnBuildNew.Click += new System.EventHandler(this.BtnBuildNew_Click);
            this.btnBuildNew.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // pnlOpenMenu
            // 
            this.pnlOpenMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOpenMenu.Controls.Add(this.btnMenu);
            this.pnlOpenMenu.Location = new System.Drawing.Point(344, 32);
            this.pnlOpenMenu.Margin = new System.Windows.Forms.Padding(2);
            this.pnlOpenMenu.Name = "pnlOpenMenu";
            this.pnlOpenMenu.Size = new System.Drawing.Size(42, 39);
            this.pnlOpenMenu.TabIndex = 43;
            // 
            // btnMenu
            // 
            this.btnMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnMenu.FlatAppearance.BorderSize = 0;
            this.btnMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnMenu.Image")));
            this.btnMenu.Location = new System.Drawing.Point(-1, 0);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.btnMenu.Size = new System.Drawing.Size(42, 36);
            this.btnMenu.TabIndex = 43;
            this.btnMenu.UseVisualStyleBackColor = false;
            this.btnMenu.Click += new System.EventHandler(this.BtnMenu_Click);
            this.btnMenu.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // PnlSeparador
            // 
            this.PnlSeparador.BackColor = System.Drawing.Color.FromArgb(74, 68, 75);
            this.PnlSeparador.Location = new System.Drawing.Point(0, 29);
            this.PnlSeparador.Margin = new System.Windows.Forms.Padding(2);
            this.PnlSeparador.Name = "PnlSeparador";
            this.PnlSeparador.Size = new System.Drawing.Size(386, 2);
            this.PnlSeparador.TabIndex = 44;
            // 
            // ttInformation
            // 
            this.ttInformation.AutoPopDelay = 5000;
            this.ttInformation.InitialDelay = 300;
            this.ttInformation.ReshowDelay = 100;
            // 
            // imgIcon
            // 
            this.imgIcon.Location = new System.Drawing.Point(66, 247);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(32, 32);
            this.imgIcon.TabIndex = 25;
            this.imgIcon.TabStop = false;
            this.imgIcon.Click += new System.EventHandler(this.imgIcon_Click);
            // 
            // btnChangeEmu
            // 
            this.btnChangeEmu.BackColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.btnChangeEmu.FlatAppearance.BorderSize = 0;
            this.btnChangeEmu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeEmu.Image = global::belrara.Properties.Resources.folder_3;
            this.btnChangeEmu.Location = new System.Drawing.Point(28, 247);
            this.btnChangeEmu.Name = "btnChangeEmu";
            this.btnChangeEmu.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.btnChangeEmu.Size = new System.Drawing.Size(32, 32);
            this.btnChangeEmu.TabIndex = 24;
            this.btnChangeEmu.UseVisualStyleBackColor = false;
            this.btnChangeEmu.Click += new System.EventHandler(this.BtnChangeEmu_Click);
            this.btnChangeEmu.MouseHover += new System.EventHandler(this.EstablecerToolTip);
            // 
            // validation1
            // 
            this.validation1.Image = global::belrara.Properties.Resources.status_ok;
            this.validation1.InitialImage = global::belrara.Properties.Resources.status_ok;
            this.validation1.Location = new System.Drawing.Point(236, 31);
            this.validation1.Margin = new System.Windows.Forms.Padding(2);
            this.validation1.Name = "validation1";
            this.validation1.Size = new System.Drawing.Size(24, 26);
            this.validation1.TabIndex = 23;
            this.validation1.TabStop = false;
            // 
            // InfoText
            // 
            this.InfoText.BackColor = System.Drawing.Color.FromArgb(185, 172, 198);
            this.InfoText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.InfoText.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.InfoText.ForeColor = System.Drawing.SystemColors.Window;
            this.InfoText.Location = new System.Drawing.Point(28, 118);
            this.InfoText.Margin = new System.Windows.Forms.Padding(2);
            this.InfoText.Name = "InfoText";
            this.InfoText.ReadOnly = true;
            this.InfoText.Size = new System.Drawing.Size(332, 64);
            this.InfoText.TabIndex = 45;
            this.InfoText.Text = "";
            this.InfoText.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.InfoText_LinkClicked);
            this.InfoText.Click += new System.EventHandler(this.InfoText_Click);
            this.InfoText.TextChanged += new System.EventHandler(this.InfoText_TextChanged);
            // 
            // LblDetallesError
            // 
            this.LblDetallesError.AutoSize = true;
            this.LblDetallesError.Location = new System.Drawing.Point(28, 184);
            this.LblDetallesError.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LblDetallesError.Name = "LblDetallesError";
            this.LblDetallesError.Size = new System.Drawing.Size(29, 13);
            this.LblDetallesError.TabIndex = 48;
            this.LblDetallesError.TabStop = true;
            this.LblDetallesError.Text = "Error";
            this.LblDetallesError.Visible = false;
            this.LblDetallesError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblDetallesError_LinkClicked);
            this.LblDetallesError.Click += new System.EventHandler(this.LblDetallesError_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(87, 79, 98);
            this.ClientSize = new System.Drawing.Size(386, 585);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.LblDetallesError);
            this.Controls.Add(this.PnlSeparador);
            this.Controls.Add(this.pnlOpenMenu);
            this.Controls.Add(this.pnlMenuItems);
            this.Controls.Add(this.pnlBuildProject);
            this.Controls.Add(this.pnlProjectPath);
            this.Controls.Add(this.pnlProjectName);
            this.Controls.Add(this.pnlAuthor);
            this.Controls.Add(this.lblCurrentEmulator);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.btnChangeEmu);
            this.Controls.Add(this.validation1);
            this.Controls.Add(this.lblStep4);
            this.Controls.Add(this.lblStep3);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblTHome);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.InfoText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NeoGeo Pocket Project Manager";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Click += new System.EventHandler(this.frmMain_Click);
            this.pnlMenu.ResumeLayout(false);
            this.pnlAuthor.ResumeLayout(false);
            this.pnlAuthor.PerformLayout();
            this.pnlProjectName.ResumeLayout(false);
            this.pnlProjectName.PerformLayout();
            this.pnlProjectPath.ResumeLayout(false);
            this.pnlProjectPath.PerformLayout();
            this.pnlBuildProject.ResumeLayout(false);
            this.pnlMenuItems.ResumeLayout(false);
            this.pnlOpenMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validation1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTHome;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblStep1;
        private System.Windows.Forms.PictureBox validation1;
        private System.Windows.Forms.Label lblCurrentEmulator;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Button btnChangeEmu;
        private System.Windows.Forms.Label lblStep2;
        private System.Windows.Forms.Label lblStep3;
        private System.Windows.Forms.Panel pnlAuthor;
        private System.Windows.Forms.TextBox txtAutorName;
        private System.Windows.Forms.Panel pnlProjectName;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.Panel pnlProjectPath;
        private System.Windows.Forms.TextBox txtProjectPath;
        private System.Windows.Forms.Button btnOpenFolderProject;
        private System.Windows.Forms.Label lblStep4;
        private System.Windows.Forms.Panel pnlBuildProject;
        private System.Windows.Forms.Button BtnCreateNewProject;
        private System.Windows.Forms.ProgressBar pbFileTransfer;
        private System.Windows.Forms.Panel pnlMenuItems;
        private System.Windows.Forms.Button btnBuildNew;
        private System.Windows.Forms.Panel pnlOpenMenu;
        private System.Windows.Forms.Button btnMenu;
        private System.Windows.Forms.Button btnCloseApp;
        private System.Windows.Forms.Panel PnlSeparador;
        private System.Windows.Forms.Button BtnWave2C;
        private System.Windows.Forms.Button Force2Mb;
        private System.Windows.Forms.Button Bin2C;
        private System.Windows.Forms.Button BtnTracker;
        private System.Windows.Forms.Button BtnNeoTile;
        private System.Windows.Forms.ToolTip ttInformation;
        private System.Windows.Forms.Button BtnAppInfo;
        private System.Windows.Forms.RichTextBox InfoText;
        private System.Windows.Forms.LinkLabel LblDetallesError;
    }
}
