namespace Jp.Valdafen.ImgCollector
{

    partial class DetailSettingPanel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailSettingPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.nudCollectionDelay = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.nudTimeout = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.chkSkipDuplicativeUrl = new System.Windows.Forms.CheckBox();
            this.nudPort = new System.Windows.Forms.NumericUpDown();
            this.chkPort = new System.Windows.Forms.CheckBox();
            this.btnDefaultAgent = new System.Windows.Forms.Button();
            this.txtUserAgent = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblExtention = new System.Windows.Forms.Label();
            this.nudConnectCount = new System.Windows.Forms.NumericUpDown();
            this.btnResetExcludeUrl = new System.Windows.Forms.Button();
            this.btnClearExcludeUrl = new System.Windows.Forms.Button();
            this.txtExcludeUrl = new System.Windows.Forms.TextBox();
            this.btnFilterEdit = new System.Windows.Forms.Button();
            this.lblTargetUrl = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.pnlHelpToolMenu = new System.Windows.Forms.Panel();
            this.rbtnFtp = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.btSearchImage = new System.Windows.Forms.Button();
            this.rbtn_http = new System.Windows.Forms.RadioButton();
            this.CollapseHideeMenuButton = new System.Windows.Forms.Button();
            this.EditHideMenuButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.txtExt = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCollectionDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConnectCount)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlHelpToolMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.txtExt);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.nudCollectionDelay);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.nudTimeout);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.chkSkipDuplicativeUrl);
            this.panel1.Controls.Add(this.nudPort);
            this.panel1.Controls.Add(this.chkPort);
            this.panel1.Controls.Add(this.btnDefaultAgent);
            this.panel1.Controls.Add(this.txtUserAgent);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblExtention);
            this.panel1.Controls.Add(this.nudConnectCount);
            this.panel1.Controls.Add(this.btnResetExcludeUrl);
            this.panel1.Controls.Add(this.btnClearExcludeUrl);
            this.panel1.Controls.Add(this.txtExcludeUrl);
            this.panel1.Controls.Add(this.btnFilterEdit);
            this.panel1.Controls.Add(this.lblTargetUrl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1030, 156);
            this.panel1.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(206, 86);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 12);
            this.label18.TabIndex = 15;
            this.label18.Text = "除外ファイルの形式";
            this.toolTip1.SetToolTip(this.label18, "収集の対象外にしたいファイルの形式を\r\n入力してください。\r\n書式 \"Regex:\"で正規表現を使って\r\nURL判定を行う（要求レベル：最高）");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 60);
            this.label16.Name = "label16";
            this.label16.TabIndex = 11;
            this.label16.Text = "遅延実行";
            // 
            // nudCollectionDelay
            // 
            this.nudCollectionDelay.Location = new System.Drawing.Point(68, 58);
            this.nudCollectionDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "CollectionDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudCollectionDelay.Name = "nudCollectionDelay";
            this.nudCollectionDelay.Size = new System.Drawing.Size(55, 19);
            this.nudCollectionDelay.TabIndex = 12;
            this.nudCollectionDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudCollectionDelay, "このフォームで指定したオプションに基づき、\r\n対象画像収集実行の遅延時間を\r\n秒単位で指定する。");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(125, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(22, 12);
            this.label17.TabIndex = 13;
            this.label17.Text = "秒後";
            // 
            // nudTimeout
            // 
            this.nudTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudTimeout.Location = new System.Drawing.Point(98, 112);
            this.nudTimeout.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "Timeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Size = new System.Drawing.Size(68, 19);
            this.nudTimeout.TabIndex = 10;
            this.nudTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudTimeout, "異常に時間がかかる場合の処理を限定し、\r\nそれにかかる時間をミリ秒単位で指定する。\r\n通常はいじらないほうが良い。");
            this.nudTimeout.Value = new decimal(new int[] {
            500000,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(167, 114);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "ミリ秒";
            // 
            // chkSkipDuplicativeUrl
            // 
            this.chkSkipDuplicativeUrl.AutoSize = true;
            this.chkSkipDuplicativeUrl.Location = new System.Drawing.Point(132, 134);
            this.chkSkipDuplicativeUrl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "SkipDuplicativeUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSkipDuplicativeUrl.Name = "chkSkipDuplicativeUrl";
            this.chkSkipDuplicativeUrl.Size = new System.Drawing.Size(184, 16);
            this.chkSkipDuplicativeUrl.TabIndex = 17;
            this.chkSkipDuplicativeUrl.Text = "同じファイル名があったら取得しない";
            this.toolTip1.SetToolTip(this.chkSkipDuplicativeUrl, "URLが同じファイルがあったら、\r\nそのページをパスします。");
            this.chkSkipDuplicativeUrl.UseVisualStyleBackColor = true;
            // 
            // nudPort
            // 
            this.nudPort.DecimalPlaces = 0;
            this.nudPort.Enabled = false;
            this.nudPort.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPort.Location = new System.Drawing.Point(98, 7);
            this.nudPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPort.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(68, 19);
            this.nudPort.TabIndex = 8;
            this.nudPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudPort, "ポート番号を入力してください。\r\n通常は変更する必要がありません。\r\n一般的には80（HTTP），8888（Fiddlerで閲覧），21（FTP）\r\nを使用してください。\r\n現在，FTPは接続できません。");
            this.nudPort.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // chkPort
            // 
            this.chkPort.AutoSize = true;
            this.chkPort.Location = new System.Drawing.Point(8, 9);
            this.chkPort.Name = "chkPort";
            this.chkPort.Size = new System.Drawing.Size(70, 16);
            this.chkPort.TabIndex = 7;
            this.chkPort.Text = "ポート番号";
            this.toolTip1.SetToolTip(this.chkPort, "ポート番号を入力してください。\r\n通常は変更する必要がありません。\r\n一般的には80（HTTP），8888（Fiddlerで閲覧），21（FTP）\r\nを使用してください。\r\n現在，FTPは接続できません。");
            this.chkPort.UseVisualStyleBackColor = true;
            this.chkPort.CheckedChanged += new System.EventHandler(this.chkPort_CheckedChanged);
            // 
            // btnDefaultAgent
            // 
            this.btnDefaultAgent.Location = new System.Drawing.Point(131, 31);
            this.btnDefaultAgent.Name = "btnDefaultAgent";
            this.btnDefaultAgent.Size = new System.Drawing.Size(95, 23);
            this.btnDefaultAgent.TabIndex = 9;
            this.btnDefaultAgent.Text = "既定値に戻す";
            this.toolTip1.SetToolTip(this.btnDefaultAgent, "初期値に戻します。\r\n\"\"にすると、%PLATFORM%でprintlnしたのと\r\n同様のユーザーエージェント名が\r\nリクエストヘッダに格納されます。");
            this.btnDefaultAgent.UseVisualStyleBackColor = true;
            this.btnDefaultAgent.Click += new System.EventHandler(this.btnDefaultAgent_Click);
            // 
            // txtUserAgent
            // 
            this.txtUserAgent.Location = new System.Drawing.Point(226, 32);
            this.txtUserAgent.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "UserAgent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUserAgent.Name = "txtUserAgent";
            this.txtUserAgent.Size = new System.Drawing.Size(362, 20);
            this.txtUserAgent.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtUserAgent, "ユーザーエージェントはいつでも変更できます。\r\n詳しい説明は開発元まで");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(83, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 12);
            this.label14.TabIndex = 3;
            this.label14.Text = "ＵＡ名：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "ユーザーエージェ";
            // 
            // lblExtention
            // 
            this.lblExtention.AutoSize = true;
            this.lblExtention.Location = new System.Drawing.Point(8, 85);
            this.lblExtention.Name = "lblExtention";
            this.lblExtention.Size = new System.Drawing.Size(67, 12);
            this.lblExtention.TabIndex = 6;
            this.lblExtention.Text = "偽装拡張子(&X)";
            this.toolTip1.SetToolTip(this.lblExtention, "画像を偽装してアイキャッチ画像を\r\nオカズの取締り役と思わせてそれを\r\n取得されないようにする。");
            // 
            // nudConnectCount
            // 
            this.nudConnectCount.Location = new System.Drawing.Point(9, 57);
            this.nudConnectCount.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.nudConnectCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConnectCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "ConnectionsCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudConnectCount.Name = "nudConnectCount";
            this.nudConnectCount.Size = new System.Drawing.Size(50, 19);
            this.nudConnectCount.TabIndex = 10;
            this.nudConnectCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nudConnectCount, "同時ダウンロード数を 1 から 256 までの範囲で\r\n任意の数を入力してください。\r\nあまり大きな値にしないでください。\r\nサーバーなりキャッシュなりに設定してある\r\n許容時間がオーバーフローして\r\nCPUやメモリに悪影響を及ぼす場合があります。");
            this.nudConnectCount.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // btnResetExcludeUrl
            // 
            this.btnResetExcludeUrl.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.Message_Help_Icon_240x240_000000_none_16;
            this.btnResetExcludeUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnResetExcludeUrl.Location = new System.Drawing.Point(1009, 83);
            this.btnResetExcludeUrl.Name = "btnResetExcludeUrl";
            this.btnResetExcludeUrl.Size = new System.Drawing.Size(19, 19);
            this.btnResetExcludeUrl.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnResetExcludeUrl, "初期値に戻します。");
            this.btnResetExcludeUrl.Click += new System.EventHandler(this.btnResetExcludeUrl_Click);
            // 
            // btnClearExcludeUrl
            // 
            this.btnClearExcludeUrl.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.remove_2646;
            this.btnClearExcludeUrl.Location = new System.Drawing.Point(386, 83);
            this.btnClearExcludeUrl.Name = "btnClearExcludeUrl";
            this.btnClearExcludeUrl.Size = new System.Drawing.Size(20, 20);
            this.btnClearExcludeUrl.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnClearExcludeUrl, "何も入力しないようにします。");
            this.btnClearExcludeUrl.Click += new System.EventHandler(this.btnClearExcludeUrl_Click);
            // 
            // txtExcludeUrl
            // 
            this.txtExcludeUrl.Location = new System.Drawing.Point(313, 85);
            this.txtExcludeUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "ExcludeFileFilter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtExcludeUrl.Name = "txtExcludeUrl";
            this.txtExcludeUrl.Size = new System.Drawing.Size(694, 19);
            this.txtExcludeUrl.TabIndex = 14;
            this.toolTip1.SetToolTip(this.txtExcludeUrl, "FTP対象URLから、\r\nこのURLは除いてほしいって時に指定。\r\n書式(VB.NET風)\r\n\"Extent:\"で拡張子判定\r\n\"Regex:\"で正規表現を使ってURL判定を行う\r\n\"Or:\"でOR条件を指定\r\n\"And:\"でAND条件を指定\r\nこちらは基本的に上級者向けの機能なので、\r\nわからないかわからない奴は\r\n行われず、\r\nされたとしてもぁする\r\n（要求レベル：最高）");
            // 
            // btnFilterEdit
            // 
            this.btnFilterEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterEdit.Image")));
            this.btnFilterEdit.Location = new System.Drawing.Point(255, 83);
            this.btnFilterEdit.Name = "btnFilterEdit";
            this.btnFilterEdit.Size = new System.Drawing.Size(46, 23);
            this.btnFilterEdit.TabIndex = 15;
            this.btnFilterEdit.Text = "...";
            this.toolTip1.SetToolTip(this.btnFilterEdit, "除外ファイルの詳細を入力します。\r\nうまく使えないと思いますが、\r\nちょっと頑張ってみてね(```･ω･´)ﾉﾜｨ゛ ｼﾞｬﾝ☆ﾟ.*･｡ﾟ♪");
            this.btnFilterEdit.UseVisualStyleBackColor = true;
            this.btnFilterEdit.Click += new System.EventHandler(this.btnFilterEdit_Click);
            // 
            // lblTargetUrl
            // 
            this.lblTargetUrl.AutoSize = true;
            this.lblTargetUrl.Location = new System.Drawing.Point(191, 8);
            this.lblTargetUrl.Name = "lblTargetUrl";
            this.lblTargetUrl.Size = new System.Drawing.Size(115, 12);
            this.lblTargetUrl.TabIndex = 11;
            this.lblTargetUrl.Text = "ただ今対象外にしてるURL";
            this.toolTip1.SetToolTip(this.lblTargetUrl, "ここを右クリックすると\r\nプロジェクトの作者サイトへ移動します。");
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.webBrowser);
            this.panel2.Controls.Add(this.pnlHelpToolMenu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1030, 500);
            this.panel2.TabIndex = 4;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1030, 475);
            this.webBrowser.TabIndex = 8;
            // 
            // pnlHelpToolMenu
            // 
            this.pnlHelpToolMenu.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.グラデーション;
            this.pnlHelpToolMenu.Controls.Add(this.rbtnFtp);
            this.pnlHelpToolMenu.Controls.Add(this.label28);
            this.pnlHelpToolMenu.Controls.Add(this.btSearchImage);
            this.pnlHelpToolMenu.Controls.Add(this.rbtn_http);
            this.pnlHelpToolMenu.Controls.Add(this.CollapseHideeMenuButton);
            this.pnlHelpToolMenu.Controls.Add(this.EditHideMenuButton);
            this.pnlHelpToolMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHelpToolMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlHelpToolMenu.Name = "pnlHelpToolMenu";
            this.pnlHelpToolMenu.Size = new System.Drawing.Size(1030, 25);
            this.pnlHelpToolMenu.TabIndex = 9;
            // 
            // rbtnFtp
            // 
            this.rbtnFtp.Image = global::Jp.Valdafen.ImgCollector.Properties.Resources.rbtFtpImage;
            this.rbtnFtp.Location = new System.Drawing.Point(479, 0);
            this.rbtnFtp.Name = "rbtnFtp";
            this.rbtnFtp.Size = new System.Drawing.Size(179, 24);
            this.rbtnFtp.TabIndex = 10;
            this.rbtnFtp.Text = "ｆｔｐ";
            this.rbtnFtp.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.Image = global::Jp.Valdafen.ImgCollector.Properties.Resources._２点リーダ;
            this.label28.Location = new System.Drawing.Point(270, 2);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 21);
            this.label28.TabIndex = 5;
            // 
            // btSearchImage
            // 
            this.btSearchImage.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btSearchImage.Location = new System.Drawing.Point(278, 0);
            this.btSearchImage.Name = "btSearchImage";
            this.btSearchImage.Size = new System.Drawing.Size(179, 24);
            this.btSearchImage.TabIndex = 8;
            this.btSearchImage.Text = "Google画像検索";
            this.btSearchImage.UseVisualStyleBackColor = false;
            // 
            // rbtn_http
            // 
            this.rbtn_http.Checked = true;
            this.rbtn_http.Image = global::Jp.Valdafen.ImgCollector.Properties.Resources.rbtHttpImage;
            this.rbtn_http.Location = new System.Drawing.Point(96, 0);
            this.rbtn_http.Name = "rbtn_http";
            this.rbtn_http.Size = new System.Drawing.Size(178, 24);
            this.rbtn_http.TabIndex = 9;
            this.rbtn_http.TabStop = true;
            this.rbtn_http.Text = "ｈｔｔｐ";
            this.rbtn_http.UseVisualStyleBackColor = true;
            // 
            // CollapseHideeMenuButton
            // 
            this.CollapseHideeMenuButton.BackColor = System.Drawing.Color.Transparent;
            this.CollapseHideeMenuButton.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.三角形;
            this.CollapseHideeMenuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CollapseHideeMenuButton.Location = new System.Drawing.Point(0, 0);
            this.CollapseHideeMenuButton.Name = "CollapseHideeMenuButton";
            this.CollapseHideeMenuButton.Size = new System.Drawing.Size(28, 24);
            this.CollapseHideeMenuButton.TabIndex = 3;
            this.CollapseHideeMenuButton.UseVisualStyleBackColor = false;
            this.CollapseHideeMenuButton.Click += new System.EventHandler(this.CollapseHideeMenuButton_Click);
            // 
            // EditHideMenuButton
            // 
            this.EditHideMenuButton.BackColor = System.Drawing.Color.Transparent;
            this.EditHideMenuButton.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources._４本線;
            this.EditHideMenuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.EditHideMenuButton.Location = new System.Drawing.Point(32, 0);
            this.EditHideMenuButton.Name = "EditHideMenuButton";
            this.EditHideMenuButton.Size = new System.Drawing.Size(28, 24);
            this.EditHideMenuButton.TabIndex = 4;
            this.EditHideMenuButton.UseVisualStyleBackColor = false;
            // 
            // txtExt
            // 
            this.txtExt.Location = new System.Drawing.Point(8, 101);
            this.txtExt.MaxLength = 64;
            this.txtExt.DataBindings.Add(new System.Windows.Forms.Binding("Text", Jp.Valdafen.ImgCollector.Properties.Settings.Default, "Extensions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtExt.Name = "txtExt";
            this.txtExt.Size = new System.Drawing.Size(201, 19);
            this.txtExt.TabIndex = 5;
            this.txtExt.Text = ".gif|.jpg|.png";
            this.toolTip1.SetToolTip(this.txtExt, "取得する画像ファイルの形式を入力してください。\r\nたとえばbmpやtifを入力すると、\r\n書かれていない形式は取得しません。\r\nti＊などを入力すると、正しい拡張子ではありません。\r\n複数の種類を調整する場合は、|（パイプ；Shiftを押しながら半角記号で\r\n￥と書かれたキー）で区切ってください。\r\nfacebookの起源となった画像は、38種類程使われています。");
            // 
            // DetailSettingPanel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Border;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            resources.ApplyResources(this, "$this");
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCollectionDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConnectCount)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlHelpToolMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnResetExcludeUrl;
        private System.Windows.Forms.Button btnClearExcludeUrl;
        private System.Windows.Forms.TextBox txtExcludeUrl;
        private System.Windows.Forms.Button btnFilterEdit;
        private System.Windows.Forms.Label lblTargetUrl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblExtention;
        private System.Windows.Forms.NumericUpDown nudConnectCount;
        private System.Windows.Forms.RadioButton rbtn_http;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnDefaultAgent;
        private System.Windows.Forms.TextBox txtUserAgent;
        private System.Windows.Forms.CheckBox chkPort;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlHelpToolMenu;
        private System.Windows.Forms.Button CollapseHideeMenuButton;
        private System.Windows.Forms.Button EditHideMenuButton;
        private System.Windows.Forms.Button btSearchImage;
        private System.Windows.Forms.RadioButton rbtnFtp;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudTimeout;
        private System.Windows.Forms.CheckBox chkSkipDuplicativeUrl;
        private System.Windows.Forms.NumericUpDown nudPort;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudCollectionDelay;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        internal System.Windows.Forms.WebBrowser webBrowser;
        internal System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtExt;
    }
}
