namespace Jp.Valdafen.ImgCollector
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.btnSelectDirectory = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkShowHelp = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTotalImgCnt = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCanseledCnt = new System.Windows.Forms.Label();
            this.lblDwnCompleteCnt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.pnlPameter = new System.Windows.Forms.Panel();
            this.btnExpandMenu = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lnkEditFormat = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.chkSkipSmallImage = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDestPath = new System.Windows.Forms.ComboBox();
            this.chkRenumbering = new System.Windows.Forms.CheckBox();
            this.pnlUrl = new System.Windows.Forms.Panel();
            this.btnInputUrl = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tmrCopyProgress = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowUrlDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowFolderDialog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowExtMenu = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMetroStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSkinColorSubMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColor1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColor2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColor3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiColor4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAutoHideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExec = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowTooltipHint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHomePage = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyright = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutoUpdateCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.履歴HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDestPathTitle = new System.Windows.Forms.ToolStripMenuItem();
            this.tscbDestPathHistoryCount = new System.Windows.Forms.ToolStripComboBox();
            this.tsmiSaveParentDestPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            this.pnlPameter.SuspendLayout();
            this.pnlUrl.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "幅(&W)：";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(49, 24);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(84, 12);
            label6.TabIndex = 2;
            label6.Text = "ダウンロード完了";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(271, 24);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(40, 12);
            label7.TabIndex = 6;
            label7.Text = "スキップ";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(130, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "高さ(&H)：";
            // 
            // txtSource
            // 
            this.txtSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSource.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtSource.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this.txtSource.Location = new System.Drawing.Point(91, 3);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(271, 19);
            this.txtSource.TabIndex = 1;
            this.txtSource.Text = "http://";
            this.toolTip1.SetToolTip(this.txtSource, resources.GetString("txtSource.ToolTip"));
            this.txtSource.DoubleClick += new System.EventHandler(this.txtSource_DoubleClick);
            this.txtSource.Enter += new System.EventHandler(this.txtSource_Enter);
            // 
            // btnSelectDirectory
            // 
            this.btnSelectDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectDirectory.Location = new System.Drawing.Point(368, 30);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new System.Drawing.Size(23, 23);
            this.btnSelectDirectory.TabIndex = 5;
            this.btnSelectDirectory.Text = "...";
            this.toolTip1.SetToolTip(this.btnSelectDirectory, "保存先フォルダの選択補助ダイアログを表示します。");
            this.btnSelectDirectory.UseVisualStyleBackColor = true;
            this.btnSelectDirectory.Click += new System.EventHandler(this.btnSelectDirectory_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "保存先の選択";
            // 
            // btnExecute
            // 
            this.btnExecute.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExecute.Location = new System.Drawing.Point(124, 10);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "実行";
            this.toolTip1.SetToolTip(this.btnExecute, "画像の収集を開始します。");
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(206, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる(&C)";
            this.toolTip1.SetToolTip(this.btnClose, "このアプリケーションを終了します。");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkShowHelp);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnExecute);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 185);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 3, 8, 3);
            this.panel1.Size = new System.Drawing.Size(404, 40);
            this.panel1.TabIndex = 3;
            // 
            // chkShowHelp
            // 
            this.chkShowHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowHelp.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkShowHelp.Checked = Jp.Valdafen.ImgCollector.Properties.Settings.Default.ShowTooltip;
            this.chkShowHelp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowHelp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "ShowTooltip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkShowHelp.Location = new System.Drawing.Point(377, 11);
            this.chkShowHelp.Name = "chkShowHelp";
            this.chkShowHelp.Size = new System.Drawing.Size(20, 20);
            this.chkShowHelp.TabIndex = 3;
            this.chkShowHelp.Text = "?";
            this.chkShowHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkShowHelp, "このメッセージを表示しないようにします。");
            this.chkShowHelp.UseVisualStyleBackColor = true;
            this.chkShowHelp.CheckedChanged += new System.EventHandler(this.chkShowHelp_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(8, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(388, 2);
            this.label8.TabIndex = 0;
            this.label8.Text = "label8";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.lblTotalImgCnt);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lblCanseledCnt);
            this.panel2.Controls.Add(label7);
            this.panel2.Controls.Add(this.lblDwnCompleteCnt);
            this.panel2.Controls.Add(label6);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(404, 40);
            this.panel2.TabIndex = 4;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.Location = new System.Drawing.Point(377, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(18, 18);
            this.btnCancel.TabIndex = 1;
            this.toolTip2.SetToolTip(this.btnCancel, "停止");
            this.toolTip1.SetToolTip(this.btnCancel, "処理をキャンセルします。");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTotalImgCnt
            // 
            this.lblTotalImgCnt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotalImgCnt.Location = new System.Drawing.Point(194, 24);
            this.lblTotalImgCnt.Name = "lblTotalImgCnt";
            this.lblTotalImgCnt.Size = new System.Drawing.Size(36, 12);
            this.lblTotalImgCnt.TabIndex = 5;
            this.lblTotalImgCnt.Text = "0";
            this.lblTotalImgCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(177, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "/";
            // 
            // lblCanseledCnt
            // 
            this.lblCanseledCnt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCanseledCnt.Location = new System.Drawing.Point(317, 24);
            this.lblCanseledCnt.Name = "lblCanseledCnt";
            this.lblCanseledCnt.Size = new System.Drawing.Size(36, 12);
            this.lblCanseledCnt.TabIndex = 7;
            this.lblCanseledCnt.Text = "0";
            this.lblCanseledCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDwnCompleteCnt
            // 
            this.lblDwnCompleteCnt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDwnCompleteCnt.Location = new System.Drawing.Point(135, 24);
            this.lblDwnCompleteCnt.Name = "lblDwnCompleteCnt";
            this.lblDwnCompleteCnt.Size = new System.Drawing.Size(36, 12);
            this.lblDwnCompleteCnt.TabIndex = 3;
            this.lblDwnCompleteCnt.Text = "0";
            this.lblDwnCompleteCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(11, 5);
            this.progressBar1.MaximumSize = new System.Drawing.Size(99999, 16);
            this.progressBar1.MinimumSize = new System.Drawing.Size(0, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(364, 16);
            this.progressBar1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.nudHeight);
            this.panel3.Controls.Add(this.nudWidth);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(101, 96);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(250, 26);
            this.panel3.TabIndex = 12;
            // 
            // nudHeight
            // 
            this.nudHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudHeight.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MinHeight", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudHeight.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudHeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHeight.Location = new System.Drawing.Point(180, 6);
            this.nudHeight.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.Size = new System.Drawing.Size(64, 19);
            this.nudHeight.TabIndex = 3;
            this.nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudHeight, "収集画像の最小サイズを入力してください。");
            this.nudHeight.Value = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MinHeight;
            // 
            // nudWidth
            // 
            this.nudWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudWidth.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MinWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudWidth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudWidth.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWidth.Location = new System.Drawing.Point(51, 6);
            this.nudWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(64, 19);
            this.nudWidth.TabIndex = 1;
            this.nudWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudWidth, "収集画像の最小サイズを入力してください。");
            this.nudWidth.Value = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MinWidth;
            // 
            // pnlPameter
            // 
            this.pnlPameter.Controls.Add(this.btnExpandMenu);
            this.pnlPameter.Controls.Add(this.label11);
            this.pnlPameter.Controls.Add(this.label10);
            this.pnlPameter.Controls.Add(this.lnkEditFormat);
            this.pnlPameter.Controls.Add(this.label5);
            this.pnlPameter.Controls.Add(this.panel3);
            this.pnlPameter.Controls.Add(this.chkSkipSmallImage);
            this.pnlPameter.Controls.Add(this.label2);
            this.pnlPameter.Controls.Add(this.txtDestPath);
            this.pnlPameter.Controls.Add(this.btnSelectDirectory);
            this.pnlPameter.Controls.Add(this.chkRenumbering);
            this.pnlPameter.Controls.Add(this.pnlUrl);
            this.pnlPameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPameter.Location = new System.Drawing.Point(0, 22);
            this.pnlPameter.Name = "pnlPameter";
            this.pnlPameter.Size = new System.Drawing.Size(404, 123);
            this.pnlPameter.TabIndex = 0;
            // 
            // btnExpandMenu
            // 
            this.btnExpandMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExpandMenu.Image = ((System.Drawing.Image)(resources.GetObject("btnExpandMenu.Image")));
            this.btnExpandMenu.Location = new System.Drawing.Point(377, 103);
            this.btnExpandMenu.Name = "btnExpandMenu";
            this.btnExpandMenu.Size = new System.Drawing.Size(18, 18);
            this.btnExpandMenu.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnExpandMenu, "拡張メニューを開きます。");
            this.btnExpandMenu.UseVisualStyleBackColor = true;
            this.btnExpandMenu.Click += new System.EventHandler(this.btnExpandMenu_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(383, 61);
            this.label11.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(9, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = ")";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(258, 61);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(9, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "(";
            // 
            // lnkEditFormat
            // 
            this.lnkEditFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkEditFormat.AutoEllipsis = true;
            this.lnkEditFormat.Location = new System.Drawing.Point(265, 60);
            this.lnkEditFormat.Margin = new System.Windows.Forms.Padding(0);
            this.lnkEditFormat.Name = "lnkEditFormat";
            this.lnkEditFormat.Size = new System.Drawing.Size(119, 16);
            this.lnkEditFormat.TabIndex = 9;
            this.lnkEditFormat.TabStop = true;
            this.lnkEditFormat.Text = "001.jpg,002.jpg,003.jpg";
            this.toolTip1.SetToolTip(this.lnkEditFormat, "ファイル名の書式を変更します。");
            this.lnkEditFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEditFormat_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "オプション：";
            // 
            // chkSkipSmallImage
            // 
            this.chkSkipSmallImage.AutoSize = true;
            this.chkSkipSmallImage.Checked = Jp.Valdafen.ImgCollector.Properties.Settings.Default.SkipSmallImages;
            this.chkSkipSmallImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSkipSmallImage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "SkipSmallImages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSkipSmallImage.Location = new System.Drawing.Point(91, 81);
            this.chkSkipSmallImage.Name = "chkSkipSmallImage";
            this.chkSkipSmallImage.Size = new System.Drawing.Size(211, 16);
            this.chkSkipSmallImage.TabIndex = 11;
            this.chkSkipSmallImage.Text = "次のサイズ以下の画像をスキップする(&S)";
            this.toolTip1.SetToolTip(this.chkSkipSmallImage, "チェックを付けると、指定サイズ以下の\r\n画像を収集対象外にします。");
            this.chkSkipSmallImage.UseVisualStyleBackColor = true;
            this.chkSkipSmallImage.CheckedChanged += new System.EventHandler(this.chkSkipSmallImage_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "保存先(&D)：";
            this.toolTip1.SetToolTip(this.label2, "取得した画像を保存するフォルダーを指定してください。");
            // 
            // txtDestPath
            // 
            this.txtDestPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestPath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDestPath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtDestPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "DestPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDestPath.Location = new System.Drawing.Point(91, 32);
            this.txtDestPath.MaxLength = 260;
            this.txtDestPath.Name = "txtDestPath";
            this.txtDestPath.Size = new System.Drawing.Size(271, 20);
            this.txtDestPath.TabIndex = 4;
            this.txtDestPath.Text = Jp.Valdafen.ImgCollector.Properties.Settings.Default.DestPath;
            this.toolTip1.SetToolTip(this.txtDestPath, "取得した画像を保存するフォルダーを指定してください。");
            this.txtDestPath.DoubleClick += new System.EventHandler(this.txtDestPath_DoubleClick);
            this.txtDestPath.DropDownClosed += new System.EventHandler(this.txtDestPath_DropDownClosed);
            this.txtDestPath.Enter += new System.EventHandler(this.txtDestPath_Enter);
            this.txtDestPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDestPath_KeyDown);
            this.txtDestPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtDestPath_Validating);
            // 
            // chkRenumbering
            // 
            this.chkRenumbering.AutoSize = true;
            this.chkRenumbering.Checked = Jp.Valdafen.ImgCollector.Properties.Settings.Default.Renumbering;
            this.chkRenumbering.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRenumbering.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "Renumbering", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkRenumbering.Location = new System.Drawing.Point(91, 59);
            this.chkRenumbering.Name = "chkRenumbering";
            this.chkRenumbering.Size = new System.Drawing.Size(164, 16);
            this.chkRenumbering.TabIndex = 7;
            this.chkRenumbering.Text = "ファイル名を新しく振り直す(&R)";
            this.toolTip1.SetToolTip(this.chkRenumbering, "チェックを付けると、固定文字+数字の形式で\r\nファイル名を付けて保存します。\r\nこのチェックをつけていないと、別の画像が\r\n同じ名前で保存される危険性があります。");
            this.chkRenumbering.UseVisualStyleBackColor = true;
            this.chkRenumbering.CheckedChanged += new System.EventHandler(this.chkRenumbering_CheckedChanged);
            // 
            // pnlUrl
            // 
            this.pnlUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUrl.Controls.Add(this.txtSource);
            this.pnlUrl.Controls.Add(this.label1);
            this.pnlUrl.Controls.Add(this.btnInputUrl);
            this.pnlUrl.Location = new System.Drawing.Point(0, 5);
            this.pnlUrl.Name = "pnlUrl";
            this.pnlUrl.Size = new System.Drawing.Size(404, 23);
            this.pnlUrl.TabIndex = 1;
            // 
            // btnInputUrl
            // 
            this.btnInputUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInputUrl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInputUrl.BackgroundImage")));
            this.btnInputUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnInputUrl.Location = new System.Drawing.Point(368, 0);
            this.btnInputUrl.Name = "btnInputUrl";
            this.btnInputUrl.Size = new System.Drawing.Size(23, 23);
            this.btnInputUrl.TabIndex = 2;
            this.btnInputUrl.TabStop = false;
            this.toolTip1.SetToolTip(this.btnInputUrl, "URLの入力補助ダイアログを表示します。");
            this.btnInputUrl.UseVisualStyleBackColor = true;
            this.btnInputUrl.Click += new System.EventHandler(this.btnInputUrl_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "対象URL(&U)：";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // tmrCopyProgress
            // 
            this.tmrCopyProgress.Interval = 500;
            this.tmrCopyProgress.Tick += new System.EventHandler(this.tmrCopyProgress_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiDisp,
            this.tsmiExec,
            this.tsmiHelp,
            this.履歴HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 0, 8, 1);
            this.menuStrip1.Size = new System.Drawing.Size(404, 22);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MenuActivate += new System.EventHandler(this.menuStrip1_MenuActivate);
            this.menuStrip1.MenuDeactivate += new System.EventHandler(this.menuStrip1_MenuDeactivate);
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(85, 21);
            this.tsmiFile.Text = "ファイル(&F)";
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.ShortcutKeyDisplayString = "Alt + F4";
            this.tsmiClose.Size = new System.Drawing.Size(156, 22);
            this.tsmiClose.Text = "終了";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // tsmiDisp
            // 
            this.tsmiDisp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowUrlDialog,
            this.tsmiShowFolderDialog,
            this.tsmiShowExtMenu,
            toolStripSeparator1,
            this.tsmiMetroStyle,
            this.tsmiSkinColorSubMenu,
            this.toolStripSeparator4,
            this.tsmiAutoHideMenu});
            this.tsmiDisp.Name = "tsmiDisp";
            this.tsmiDisp.Size = new System.Drawing.Size(63, 21);
            this.tsmiDisp.Text = "表示(&G)";
            // 
            // tsmiShowUrlDialog
            // 
            this.tsmiShowUrlDialog.Name = "tsmiShowUrlDialog";
            this.tsmiShowUrlDialog.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.tsmiShowUrlDialog.Size = new System.Drawing.Size(296, 22);
            this.tsmiShowUrlDialog.Text = "Url入力補助ダイアログ...";
            this.tsmiShowUrlDialog.Click += new System.EventHandler(this.tsmiShowUrlDialog_Click);
            // 
            // tsmiShowFolderDialog
            // 
            this.tsmiShowFolderDialog.Name = "tsmiShowFolderDialog";
            this.tsmiShowFolderDialog.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmiShowFolderDialog.Size = new System.Drawing.Size(296, 22);
            this.tsmiShowFolderDialog.Text = "保存先フォルダ選択ダイアログ...";
            this.tsmiShowFolderDialog.Click += new System.EventHandler(this.tsmiShowFolderDialog_Click);
            // 
            // tsmiShowExtMenu
            // 
            this.tsmiShowExtMenu.Name = "tsmiShowExtMenu";
            this.tsmiShowExtMenu.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.tsmiShowExtMenu.Size = new System.Drawing.Size(296, 22);
            this.tsmiShowExtMenu.Text = "拡張メニューを表示する／隠す";
            this.tsmiShowExtMenu.Click += new System.EventHandler(this.tsmiShowExtMenu_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(293, 6);
            // 
            // tsmiMetroStyle
            // 
            this.tsmiMetroStyle.CheckOnClick = true;
            this.tsmiMetroStyle.Name = "tsmiMetroStyle";
            this.tsmiMetroStyle.Size = new System.Drawing.Size(296, 22);
            this.tsmiMetroStyle.Text = "メトロ風スキン（再起動後に有効）";
            this.tsmiMetroStyle.Click += new System.EventHandler(this.tsmiMetroStyle_Click);
            // 
            // tsmiSkinColorSubMenu
            // 
            this.tsmiSkinColorSubMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiColor1,
            this.tsmiColor2,
            this.tsmiColor3,
            this.tsmiColor4});
            this.tsmiSkinColorSubMenu.Name = "tsmiSkinColorSubMenu";
            this.tsmiSkinColorSubMenu.ShowShortcutKeys = false;
            this.tsmiSkinColorSubMenu.Size = new System.Drawing.Size(296, 22);
            this.tsmiSkinColorSubMenu.Text = "　色";
            this.tsmiSkinColorSubMenu.Visible = false;
            // 
            // tsmiColor1
            // 
            this.tsmiColor1.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.bk1;
            this.tsmiColor1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsmiColor1.CheckOnClick = true;
            this.tsmiColor1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiColor1.Name = "tsmiColor1";
            this.tsmiColor1.ShowShortcutKeys = false;
            this.tsmiColor1.Size = new System.Drawing.Size(104, 22);
            this.tsmiColor1.Text = "配色１";
            this.tsmiColor1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            // 
            // tsmiColor2
            // 
            this.tsmiColor2.Name = "tsmiColor2";
            this.tsmiColor2.ShowShortcutKeys = false;
            this.tsmiColor2.Size = new System.Drawing.Size(104, 22);
            this.tsmiColor2.Text = "配色２";
            // 
            // tsmiColor3
            // 
            this.tsmiColor3.Name = "tsmiColor3";
            this.tsmiColor3.ShowShortcutKeys = false;
            this.tsmiColor3.Size = new System.Drawing.Size(104, 22);
            this.tsmiColor3.Text = "配色３";
            // 
            // tsmiColor4
            // 
            this.tsmiColor4.Name = "tsmiColor4";
            this.tsmiColor4.ShowShortcutKeys = false;
            this.tsmiColor4.Size = new System.Drawing.Size(104, 22);
            this.tsmiColor4.Text = "配色４";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(293, 6);
            // 
            // tsmiAutoHideMenu
            // 
            this.tsmiAutoHideMenu.Checked = true;
            this.tsmiAutoHideMenu.CheckOnClick = true;
            this.tsmiAutoHideMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiAutoHideMenu.Name = "tsmiAutoHideMenu";
            this.tsmiAutoHideMenu.Size = new System.Drawing.Size(296, 22);
            this.tsmiAutoHideMenu.Text = "メニューを自動的に隠す（Altで再表示）";
            this.tsmiAutoHideMenu.CheckedChanged += new System.EventHandler(this.tsmiAutoHideMenu_CheckedChanged);
            this.tsmiAutoHideMenu.Click += new System.EventHandler(this.tsmiAutoHideMenu_Click);
            // 
            // tsmiExec
            // 
            this.tsmiExec.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiStart});
            this.tsmiExec.Name = "tsmiExec";
            this.tsmiExec.Size = new System.Drawing.Size(61, 21);
            this.tsmiExec.Text = "実行(&E)";
            // 
            // tsmiStart
            // 
            this.tsmiStart.Name = "tsmiStart";
            this.tsmiStart.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiStart.Size = new System.Drawing.Size(218, 22);
            this.tsmiStart.Text = "画像の収集を開始する";
            this.tsmiStart.Click += new System.EventHandler(this.tsmiStart_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowTooltipHint,
            this.tsmiHomePage,
            toolStripSeparator2,
            this.tsmiProduct,
            this.tsmiVersion,
            this.tsmiCopyright,
            this.tsmiAutoUpdateCheck});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(71, 21);
            this.tsmiHelp.Text = "ヘルプ(&J)";
            // 
            // tsmiShowTooltipHint
            // 
            this.tsmiShowTooltipHint.Checked = global::Jp.Valdafen.ImgCollector.Properties.Settings.Default.ShowTooltip;
            this.tsmiShowTooltipHint.Name = "tsmiShowTooltipHint";
            this.tsmiShowTooltipHint.Size = new System.Drawing.Size(280, 22);
            this.tsmiShowTooltipHint.Text = "ヒントを表示する";
            this.tsmiShowTooltipHint.Click += new System.EventHandler(this.tsmiShowTooltipHint_Click);
            // 
            // tsmiHomePage
            // 
            this.tsmiHomePage.Name = "tsmiHomePage";
            this.tsmiHomePage.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.tsmiHomePage.Size = new System.Drawing.Size(280, 22);
            this.tsmiHomePage.Text = "ホームページを表示する...";
            this.tsmiHomePage.Click += new System.EventHandler(this.tsmiHomePage_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(277, 6);
            // 
            // tsmiProduct
            // 
            this.tsmiProduct.Enabled = false;
            this.tsmiProduct.Name = "tsmiProduct";
            this.tsmiProduct.Size = new System.Drawing.Size(280, 22);
            this.tsmiProduct.Text = "製品名　　　";
            // 
            // tsmiVersion
            // 
            this.tsmiVersion.Enabled = false;
            this.tsmiVersion.Name = "tsmiVersion";
            this.tsmiVersion.ShortcutKeyDisplayString = "X.X.X.XXXX";
            this.tsmiVersion.Size = new System.Drawing.Size(280, 22);
            this.tsmiVersion.Text = "製品バージョン";
            // 
            // tsmiCopyright
            // 
            this.tsmiCopyright.Enabled = false;
            this.tsmiCopyright.Name = "tsmiCopyright";
            this.tsmiCopyright.ShortcutKeyDisplayString = "©";
            this.tsmiCopyright.Size = new System.Drawing.Size(280, 22);
            this.tsmiCopyright.Text = "著作権情報";
            // 
            // tsmiAutoUpdateCheck
            // 
            this.tsmiAutoUpdateCheck.Checked = global::Jp.Valdafen.ImgCollector.Properties.Settings.Default.AutoUpdateCheck;
            this.tsmiAutoUpdateCheck.CheckOnClick = true;
            this.tsmiAutoUpdateCheck.Name = "tsmiAutoUpdateCheck";
            this.tsmiAutoUpdateCheck.Size = new System.Drawing.Size(280, 22);
            this.tsmiAutoUpdateCheck.Text = "プログラムの更新を自動的に確認する";
            this.tsmiAutoUpdateCheck.CheckedChanged += new System.EventHandler(this.tsmiAutoUpdateCheck_CheckedChanged);
            // 
            // 履歴HToolStripMenuItem
            // 
            this.履歴HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.tsmiDestPathTitle,
            this.tscbDestPathHistoryCount,
            this.tsmiSaveParentDestPath,
            this.toolStripSeparator5});
            this.履歴HToolStripMenuItem.Name = "履歴HToolStripMenuItem";
            this.履歴HToolStripMenuItem.Size = new System.Drawing.Size(63, 21);
            this.履歴HToolStripMenuItem.Text = "履歴(&H)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // tsmiDestPathTitle
            // 
            this.tsmiDestPathTitle.Enabled = false;
            this.tsmiDestPathTitle.Name = "tsmiDestPathTitle";
            this.tsmiDestPathTitle.Size = new System.Drawing.Size(220, 22);
            this.tsmiDestPathTitle.Text = "保存先の履歴";
            // 
            // tscbDestPathHistoryCount
            // 
            this.tscbDestPathHistoryCount.AutoSize = false;
            this.tscbDestPathHistoryCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbDestPathHistoryCount.Items.AddRange(new object[] {
            "保存しない",
            "5件まで記憶する",
            "10件まで記憶する",
            "15件まで記憶する",
            "20件まで記憶する",
            "25件まで記憶する",
            "30件まで記憶する",
            "40件まで記憶する",
            "50件まで記憶する"});
            this.tscbDestPathHistoryCount.Name = "tscbDestPathHistoryCount";
            this.tscbDestPathHistoryCount.Padding = new System.Windows.Forms.Padding(32, 0, 0, 0);
            this.tscbDestPathHistoryCount.Size = new System.Drawing.Size(230, 26);
            this.tscbDestPathHistoryCount.SelectedIndexChanged += new System.EventHandler(this.tscbDestPathHistoryCount_SelectedIndexChanged);
            // 
            // tsmiSaveParentDestPath
            // 
            this.tsmiSaveParentDestPath.Checked = global::Jp.Valdafen.ImgCollector.Properties.Settings.Default.SaveParentDestPathToHistory;
            this.tsmiSaveParentDestPath.CheckOnClick = true;
            this.tsmiSaveParentDestPath.Name = "tsmiSaveParentDestPath";
            this.tsmiSaveParentDestPath.Padding = new System.Windows.Forms.Padding(42, 1, 0, 1);
            this.tsmiSaveParentDestPath.Size = new System.Drawing.Size(262, 22);
            this.tsmiSaveParentDestPath.Text = "１つ上の階層を履歴に残す";
            this.tsmiSaveParentDestPath.CheckedChanged += new System.EventHandler(this.tsmiSaveParentDestPath_CheckedChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(217, 6);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlPameter);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.panel1);
            this.pnlMain.Controls.Add(this.menuStrip1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(404, 225);
            this.pnlMain.TabIndex = 6;
            // 
            // toolTip1
            // 
            this.toolTip1.Active = global::Jp.Valdafen.ImgCollector.Properties.Settings.Default.ShowTooltip;
            this.toolTip1.AutoPopDelay = global::Jp.Valdafen.ImgCollector.Properties.Settings.Default.TooltipDelay;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipTitle = "ヒント";
            // 
            // MainForm
            // 
            this.AcceptButton = this.btnExecute;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 225);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Webイメージコレクター.NET";
            this.toolTip1.SetToolTip(this, "ショートカット一覧\r\nF1：ヘルプページを表示します。\r\nF5：画像の収集を開始します。");
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            this.pnlPameter.ResumeLayout(false);
            this.pnlPameter.PerformLayout();
            this.pnlUrl.ResumeLayout(false);
            this.pnlUrl.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.TextBox txtSource;
        protected System.Windows.Forms.ComboBox txtDestPath;
        protected System.Windows.Forms.Button btnSelectDirectory;
        protected System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        protected System.Windows.Forms.Button btnExecute;
        protected System.Windows.Forms.Button btnClose;
        protected System.Windows.Forms.CheckBox chkRenumbering;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.ProgressBar progressBar1;
        protected System.Windows.Forms.CheckBox chkSkipSmallImage;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.NumericUpDown nudHeight;
        protected System.Windows.Forms.NumericUpDown nudWidth;
        protected System.Windows.Forms.Label lblCanseledCnt;
        protected System.Windows.Forms.Label lblDwnCompleteCnt;
        protected System.Windows.Forms.Label label8;
        protected System.Windows.Forms.Label lblTotalImgCnt;
        protected System.Windows.Forms.Label label9;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Panel pnlPameter;
        protected System.Windows.Forms.Timer tmrCopyProgress;
        protected System.Windows.Forms.Button btnInputUrl;
        protected System.Windows.Forms.Label label11;
        protected System.Windows.Forms.Label label10;
        protected System.Windows.Forms.LinkLabel lnkEditFormat;
        protected System.Windows.Forms.Button btnExpandMenu;
        protected System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.CheckBox chkShowHelp;
        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem tsmiExec;
        protected System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        protected System.Windows.Forms.ToolStripMenuItem tsmiFile;
        protected System.Windows.Forms.ToolStripMenuItem tsmiClose;
        protected System.Windows.Forms.ToolStripMenuItem tsmiDisp;
        protected System.Windows.Forms.ToolStripMenuItem tsmiShowUrlDialog;
        protected System.Windows.Forms.ToolStripMenuItem tsmiShowFolderDialog;
        protected System.Windows.Forms.ToolStripMenuItem tsmiShowExtMenu;
        protected System.Windows.Forms.ToolStripMenuItem tsmiStart;
        protected System.Windows.Forms.ToolStripMenuItem tsmiHomePage;
        protected System.Windows.Forms.ToolStripMenuItem tsmiAutoHideMenu;
        protected System.Windows.Forms.ToolStripMenuItem tsmiVersion;
        protected System.Windows.Forms.ToolStripMenuItem tsmiCopyright;
        protected System.Windows.Forms.ToolStripMenuItem tsmiProduct;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Panel pnlMain;
        protected System.Windows.Forms.Panel pnlUrl;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.ToolStripMenuItem tsmiMetroStyle;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowTooltipHint;
        private System.Windows.Forms.ToolStripMenuItem tsmiAutoUpdateCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 履歴HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDestPathTitle;
        private System.Windows.Forms.ToolStripComboBox tscbDestPathHistoryCount;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveParentDestPath;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiSkinColorSubMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiColor1;
        private System.Windows.Forms.ToolStripMenuItem tsmiColor2;
        private System.Windows.Forms.ToolStripMenuItem tsmiColor3;
        private System.Windows.Forms.ToolStripMenuItem tsmiColor4;

    }
}
