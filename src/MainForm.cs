/*
 * Main window of an image collector: the user enters ';'-separated URL patterns and a destination
 * folder, and a run downloads the images found there. btnExecute_Click validates the input, builds
 * a fresh WebImgCollector from Settings.Default and the form's controls, and expands each URL
 * pattern. It then starts CollectWebImage on a new thread, with the destination as the first array
 * element and the URLs after it. While the run lasts, tmrCopyProgress polls the collector's
 * counters every 500 ms, and WebImgCollector_ImageCopying asks about bad extensions or existing
 * files through dialogs marshalled to the UI thread; the inputs stay disabled, which also blocks
 * closing. EndCollect, called back on the UI thread, shows the report, disposes the collector and
 * restores the form; the form also keeps a capped destination history and expands the
 * DetailSettingPanel with a stepwise resize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Data;
using Jp.Valdafen.ImgCollector.Forms;
using Jp.Valdafen.ImgCollector.Components;
using Jp.Valdafen.ImgCollector.Properties;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class MainForm : Form
    {
        // ファイル名のプレビューの区切り文字
        private const String FileNameSepalator = ",";

        // URLの区切り記号
        private const char UrlSeparator = ';';

        // 保存先の履歴の文字列の区切り文字
        private const String DestPathHistorySeparator = ";";

        //プロパティーの値を文字列で返すさいの区切り文字
        private const string PropertyListSepalator = ",";

        /// <summary>
        /// ファイル名重複時に最後に実行した処理
        /// </summary>
        private DialogResult lastCommandOnFileNameDuplicated = DialogResult.None;

        /// <summary>
        /// 拡張子不一致時に最後に実行した処理
        /// </summary>
        private DialogResult lastCommandOnInvalidExtention = DialogResult.None;

        /// <summary>
        /// Holds the collector of the current run only: InitializeWebImageCollector creates a new
        /// one per run, and EndCollect or a failed pattern decode disposes it and sets it back to
        /// null. tmrCopyProgress_Tick, btnCancel_Click and the ImageCopying handler use it without
        /// a null check, so they rely on running only while a run is set up. The timer starts after
        /// creation, and btnCancel sits on panel2, which is visible only in progress mode.
        /// </summary>
        private WebImgCollectorBase WebImgCollector;

        /// <summary>
        /// 開始時刻
        /// </summary>
        private DateTime startTime;

        /// <summary>
        /// 終了時刻
        /// </summary>
        private DateTime endTime;

        /// <summary>
        /// 任意のボタン表示のためのオブジェクト
        /// </summary>
        private ThumbnailToolBarButton cancelButton;

        public MainForm()
        {
            InitializeComponent();

            if (this.DesignMode)
            {
                return;
            }

            // Relative paths later given to Path.GetFullPath, in ShowFolderSelectDialog and
            // txtDestPath_Validating, resolve against the Documents folder.
            Environment.CurrentDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //進捗表示パネルを隠す。
            this.Height -= this.panel2.Height;
            // panel1 and panel2 are both 40 pixels high and docked at the bottom, so after this
            // one-time shrink ToggleProgressMode can swap them without resizing the form.
            this.panel2.Hide();

            // The designer checks tsmiAutoHideMenu, so when HideMenu is false this assignment
            // raises CheckedChanged; its handler stores the same value and finds the menu already
            // shown.
            this.tsmiAutoHideMenu.Checked = Settings.Default.HideMenu;
            this.tsmiMetroStyle.Checked = Settings.Default.MetroStyle;

            // An empty extension list is replaced by the default one, so ValidateExtensions does
            // not stop the first run.
            if (Settings.Default.Extensions.Length == 0)
            {
                Settings.Default.Extensions = ".gif|.jpg|.png";
            }

            //バージョン情報の初期化
            this.tsmiVersion.ShortcutKeyDisplayString = Application.ProductVersion;
            this.tsmiCopyright.ShortcutKeyDisplayString = this.AssemblyCopyright;
            this.tsmiProduct.ShortcutKeyDisplayString = this.ProductName;

            // The taskbar thumbnail gets a hidden cancel button that btnExecute_Click shows and
            // EndCollect hides again; clicking it presses btnCancel. AddButtons needs the window
            // handle, which reading this.Handle creates if it does not exist yet.
            cancelButton = new ThumbnailToolBarButton(Resources.x, "中断");
            cancelButton.Visible = false;
            cancelButton.Click += new EventHandler<ThumbnailButtonClickedEventArgs>(cancelButton_Click);
            TaskbarManager.Instance.ThumbnailToolBars.AddButtons(this.Handle, this.cancelButton);
        }

        /// <summary>
        /// Null until InitializeDetailPanel first runs, on the first expansion of the options;
        /// every use below checks for null.
        /// </summary>
        protected DetailSettingPanel DetailSettingPanel { get; set; }


        /// <summary>
        /// Returns the first AssemblyCopyrightAttribute of the executing assembly, or an empty
        /// string when it has none.
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        #region イベントハンドラ
        /// <summary>
        /// Startup steps run in this order: hide the menu if configured, offer the help page after
        /// a version change, reset the file number, load the folder history, offer a quick run from
        /// clipboard text, default the destination to the Pictures folder, build the file-name
        /// preview, and check for updates once.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode)
            {
                return;
            }

            #region 初期化
            if (Settings.Default.HideMenu)
            {
                // The form shrinks by the menu's height so the rest keeps its size; ShowMenuStrip
                // adds the height back.
                this.Height -= this.menuStrip1.Height;
                this.menuStrip1.Hide();
            }
            #endregion

            // On a first run, or when the product version differs from the stored one, the version
            // is recorded before the question, so the offer to open the help page comes once per
            // version; OnFormClosed saves it.
            if (!Settings.Default.IsUpgraded || this.ProductVersion != Settings.Default.PrevVersion)
            {
                Settings.Default.PrevVersion = this.ProductVersion;
                Settings.Default.IsUpgraded = true;

                if (this.Confirm(String.Format(Resources.MSG_SHOW_HOMEPAGE, Application.ProductVersion)))
                {
                    this.ShowHelpPage();
                }
            }

            // 初期値を"1"にリセットする。
            if (Settings.Default.InitializeFileNoOnLoad)
            {
                // With InitializeFileNoOnLoad set, numbering restarts at 1 on each launch;
                // otherwise the stored InitialFileNumber carries on.
                Settings.Default.InitialFileNumber = 1;
            }

            //保存先の履歴を初期化
            this.LoadDestPathHistory();

            if (System.Windows.Forms.Clipboard.ContainsText())
            {
                // Any clipboard text triggers AutoCollection. It runs before the destination
                // default below, but it starts a run only after the user picks a folder, which
                // fills txtDestPath.
                this.AutoCollection();
            }

            #region 保存先フォルダが未記入なら、「画像」フォルダを指定する 
            if (this.txtDestPath.Text.Length == 0)
            {
                this.txtDestPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            #endregion

            #region ファイル名の書式のプレビュー（リンクラベル）の作成
            // The preview shows three consecutive names starting at InitialFileNumber, joined with
            // ','. Prefix and suffix are null when UseTextToFileName is off, just as
            // InitializeWebImageCollector passes them, so the preview uses the same digit count,
            // prefix and suffix as a run.
            Int32 numberFrom = (Int32)Settings.Default.InitialFileNumber;
            string prefix = Settings.Default.UseTextToFileName ? Settings.Default.FileNamePrefix : null;
            string suffix = Settings.Default.UseTextToFileName ? Settings.Default.FileNameSuffix : null;

            FileNameMaker maker = new FileNameMaker((int)Settings.Default.FileNumberDigit, prefix, suffix);

            this.lnkEditFormat.Text = maker.GetFileName(numberFrom, "filename.jpg") + FileNameSepalator +
                maker.GetFileName(numberFrom + 1, "filename.jpg") + FileNameSepalator +
                maker.GetFileName(numberFrom + 2, "filename.jpg");

            #endregion

            // 更新を自動的に確認する設定になっており、かつ 1 度も更新確認を行っていない場合
            if (Settings.Default.AutoUpdateCheck && this.isUpdateChecked == false)
            {
                // The update dialog is shown only when the form reports a non-empty Url.
                // isUpdateChecked limits the check to once per MainForm instance, and the menu
                // check is then re-synced with AutoUpdateCheck.
                UpdateCheckForm form = new UpdateCheckForm();
                using (form)
                {
                    if (!string.IsNullOrEmpty(form.Url))
                    {
                        form.ShowDialog();
                    }
                }

                this.tsmiAutoUpdateCheck.Checked = Settings.Default.AutoUpdateCheck;
                this.isUpdateChecked = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this.DesignMode)
            {
                return;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (this.DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// Closing is refused while pnlPameter is disabled, that is from the start of a run until
        /// EndCollect re-enables it; this covers the close button, Alt+F4 and the restart in
        /// tsmiMetroStyle_Click.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (this.DesignMode)
            {
                return;
            }
            e.Cancel = pnlPameter.Enabled == false;
        }

        /// <summary>
        /// The destination text and the history are written into Settings before the single Save,
        /// so both are persisted together.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this.DesignMode)
            {
                return;
            }

            Settings.Default.DestPath = txtDestPath.Text;
            this.SaveDestPath();

            Settings.Default.Save();
        }

        /// <summary>
        /// Every size change, including each step of ResizeForm, pulls the form back inside the
        /// screen's working area.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.DesignMode)
            {
                return;
            }
            this.AdjustFormPosition();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }
        #endregion

        #region 各種ボタンのイベント

        /// <summary>
        /// ユーザーの意思を確認
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool Confirm(String message)
        {
            return MessageManager.Confirm(message);
        }

        /// <summary>
        /// エラーメッセージを表示する
        /// </summary>
        /// <param name="message"></param>
        /// <param name="detail"></param>
        private void ShowError(string message, string detail)
        {
            MessageManager.ShowError(message, detail);
        }

        private void Alert(string message)
        {
            MessageManager.Alert(message);
        }

        private void ShowInfomation(String message)
        {
            MessageManager.ShowInfomation(message);
        }


        /// <summary>
        /// クリップボードにURLがあるとき、確認のうえ、すぐに収集を行う。
        /// </summary>
        private void AutoCollection()
        {

            // UrlEntryForm gathers URLs from the clipboard, and only when it finds at least one is
            // it shown (modeless) and the user asked to start. The URLs go into txtSource whatever
            // the answer. A run starts only after a confirmed folder choice and by clicking
            // btnExecute, so the usual validation and confirmation still apply.
            using (UrlEntryForm form = new UrlEntryForm())
            {
                form.AppendUrlFromClipboard();

                if (form.UrlList.Length > 0)
                {
                    form.Show();
                    bool doCollection = this.Confirm(Resources.MSG_CONFIRM_START_QUICKMODE);

                    this.SetUrlList(form.UrlList);
                    if (doCollection)
                    {
                        if (this.ShowFolderSelectDialog())
                        {
                            this.btnExecute.PerformClick();
                        }
                    }
                }
            }
        }

        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            this.ShowFolderSelectDialog();
        }

        /// <summary>
        /// 保存先フォルダを表示するダイアログボックスを開く。
        /// </summary>
        /// <returns></returns>
        private bool ShowFolderSelectDialog()
        {
            // 現状から、有効なフォルダを探して、それを設定する。
            String path = txtDestPath.Text;
            // Preselects the deepest existing folder of the current entry: the text is made
            // absolute and walked up with GetDirectoryName until a folder exists or the drive root
            // is reached. For C:\pics\new\sub where only C:\pics exists, the dialog opens at
            // C:\pics. If GetFullPath or GetDirectoryRoot throws, the path is emptied, the loop is
            // skipped and SelectedPath keeps its last value.
            string rootFolder = "";

            try
            {
                path = System.IO.Path.GetFullPath(txtDestPath.Text);
                rootFolder = Directory.GetDirectoryRoot(path);
            }
            catch (Exception)
            {

                path = "";
            }


            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
            while (path.Length > 0)
            {
                if (path == rootFolder || System.IO.Directory.Exists(path))
                {
                    folderBrowserDialog1.SelectedPath = path;
                    break;
                }
                path = System.IO.Path.GetDirectoryName(path);
            }


            // フォルダを表示するダイアログボックスを表示する
            // ユーザがフォルダを選択すると DialogResult.OK を返します
            DialogResult result = folderBrowserDialog1.ShowDialog(this);

            // フォルダが選択された
            if (result == DialogResult.OK)
            {
                // Only OK writes the choice back; the true result lets AutoCollection start a run
                // only after a folder was chosen.
                txtDestPath.Text = folderBrowserDialog1.SelectedPath;
                return true;
            }

            return false;

        }

        #region 画像収集関連
        /// <summary>
        /// WebImageCollectorの初期化。
        /// </summary>
        private void InitializeWebImageCollector()
        {
            // A new collector is built for every run from Settings.Default, which
            // DetailSettingPanel's controls update directly through their bindings, and from this
            // form's size and renumbering controls. MinSize is Size.Empty when small images are
            // not skipped, Port is 0 when the default port is used, and prefix and suffix are null
            // when UseTextToFileName is off. The include and exclude filter patterns are trimmed
            // first.
            this.WebImgCollector = new WebImgCollector(Settings.Default.ConnectionsCount, Settings.Default.Extensions);
            this.WebImgCollector.ImageCopying += new EventHandler<FileCopyCancelEventArgs>(WebImgCollector_ImageCopying);
            this.WebImgCollector.CopyFailed += new EventHandler<FileCopyFailEventArgs>(WebImgCollector_ComponentCopyFailed);

            if (this.chkSkipSmallImage.Checked)
            {
                this.WebImgCollector.MinSize = new Size((int)this.nudWidth.Value, (int)this.nudHeight.Value);
            }
            else
            {
                this.WebImgCollector.MinSize = Size.Empty;
            }

            this.WebImgCollector.Renumbering = this.chkRenumbering.Checked;

            this.WebImgCollector.SkipDuplicativeUrl = Settings.Default.SkipDuplicativeUrl;
            this.WebImgCollector.Port = Settings.Default.UseDefaultPort ? 0 : Settings.Default.Port;
            this.WebImgCollector.Timeout = Settings.Default.Timeout;
            string prefix = Settings.Default.UseTextToFileName ? Settings.Default.FileNamePrefix : null;
            string suffix = Settings.Default.UseTextToFileName ? Settings.Default.FileNameSuffix : null;

            this.WebImgCollector.FileNumberDigit = (byte)Settings.Default.FileNumberDigit;
            this.WebImgCollector.FileNamePreffix = prefix;
            this.WebImgCollector.FileNameSuffix = suffix;
            this.WebImgCollector.InitialFileNumber = (int)(Settings.Default.InitialFileNumber);
            this.WebImgCollector.ExcludeWordFilter.Pattern = Settings.Default.ExcludeFileFilter.Trim();
            this.WebImgCollector.IncludeWordFilter.Pattern = Settings.Default.IncludeFileFilter.Trim();

            this.WebImgCollector.UserAgent = Settings.Default.UserAgent;
        }

        /// <summary>
        /// 画像収集のエラー時発生するイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void WebImgCollector_ComponentCopyFailed(object sender, FileCopyFailEventArgs e)
        {
            // A failure without an exception shows nothing. Otherwise the taskbar progress turns
            // to the error state while the message is open and back to normal afterwards; the
            // message carries the exception text and the source URL.
            if (e.Exception == null)
            {
                return;
            }

            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
            MessageManager.ShowError(this, Resources.MSG_ERROR_ON_COLLECT_IMAGE, e.Exception.Message + Environment.NewLine + "url=" + e.SourceFile);
            // タスク　バー進捗表示 
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
        }

        /// <summary>
        /// 収集実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Nothing is changed until validation and the user's confirmation pass.
            if (!this.ValidateInput())
            {
                return;
            }

            if (this.Confirm(Resources.MSG_CONFIRM_COLLECT_IMAGE))
            {
                // Remembered answers from the overwrite and extension dialogs apply within one run
                // only, so they are cleared here.
                this.lastCommandOnFileNameDuplicated = DialogResult.None;
                this.lastCommandOnInvalidExtention = DialogResult.None;

                this.InitializeWebImageCollector();
                this.tmrCopyProgress.Start();
                this.cancelButton.Visible = true;

                TaskbarManager.Instance.SetProgressValue(0, 100, this.Handle);
                // タスク　バー進捗表示 
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);

                // The worker thread is created here but started only at the end, after every URL
                // pattern has been decoded and the form has switched to progress mode.
                Thread thread = new Thread(new ParameterizedThreadStart(this.CollectWebImage));

                string[] entries = this.SplitUrl();

                List<string> param = new List<string>();
                UrlPatternDecoder ptn = new UrlPatternDecoder();

                // param[0] is the destination folder and every later element a decoded URL;
                // CollectWebImage and its ConvertToUri(1, ...) call depend on this layout. Decode
                // returns a list for each entry, which AddRange appends in entry order.
                param.Add(txtDestPath.Text);

                // 収集対象URL
                int idx = 0;
                // idx counts the entries already decoded, so on failure entries[idx] is the entry that
                // threw.
                try
                {
                    Array.ForEach(entries, (url) =>
                    {
                        param.AddRange(ptn.Decode(url));
                        idx++;
                    });
                }
                catch (UrlPatternExeption ex)
                {
                    // The alert names the failing entry, the 1-based character position and the
                    // character there: for CharPosition 9 it shows position 10 and
                    // entries[idx][9]. A position at or past the end of the entry shows no
                    // character, and a negative one shows the first character.
                    StringBuilder msg = new StringBuilder();
                    msg.AppendLine(Resources.MSG_INVALID_URL_PATTERN);
                    msg.AppendFormat(Resources.MSG_INVALID_URL_PATTERNCHAR,
                        entries[idx],
                        ex.CharPosition + 1,
                        //エラー位置がURLの文字数を超えた場合は、文字を表示しない
                        ex.CharPosition < entries[idx].Length ? entries[idx][Math.Max(ex.CharPosition, 0)].ToString() : "");

                    msg.AppendLine();
                    msg.AppendLine();

                    msg.Append(ex.Message);

                    MessageManager.Alert(this, msg.ToString());

                    // The run does not start, so what was started for it above is stopped again.
                    this.tmrCopyProgress.Stop();
                    this.cancelButton.Visible = false;
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
                    this.WebImgCollector.Dispose();
                    this.WebImgCollector = null;
                    return;
                }

                // The destination joins the history when the run starts, not when it ends.
                this.AddDestPath(txtDestPath.Text);

                this.ToggleProgressMode();
                // Disabling the inputs and the menu prevents a second run and, through
                // OnFormClosing, closing the window until EndCollect turns them back on.
                pnlPameter.Enabled = false;
                this.menuStrip1.Enabled = false;

                if (this.DetailSettingPanel != null)
                {
                    this.DetailSettingPanel.Enabled = false;
                }

                //同時接続数
                System.Net.ServicePointManager.DefaultConnectionLimit = Math.Max(Settings.Default.ConnectionsCount, 2);

                // Before this start, ServicePointManager.DefaultConnectionLimit, a process-wide
                // value, was raised to the configured connection count but never below 2: 16 stays
                // 16 and 1 becomes 2. param goes to the thread as a string[], which
                // CollectWebImage casts back.
                thread.Start(param.ToArray());
            }
        }



        /// <summary>
        /// Progressバーに反映させる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmrCopyProgress_Tick(object sender, EventArgs e)
        {
            // Each image is worth 10 units of the bar: 7 once downloaded and 3 once copied or
            // canceled. With 5 images found, 3 downloaded and 2 copied, Maximum is 50 and the
            // value 3*7 + 2*3 = 27. The value is clamped to Maximum because ProgressBar throws for
            // a higher one, and the taskbar is updated only once there is some progress.
            this.lblDwnCompleteCnt.Text = this.WebImgCollector.CopiedFileCount.ToString();
            this.lblCanseledCnt.Text = this.WebImgCollector.CanceledFileCount.ToString();

            this.lblTotalImgCnt.Text = this.WebImgCollector.TotalImageCount.ToString();
            this.progressBar1.Maximum = this.WebImgCollector.TotalImageCount * 10;

            int value = this.WebImgCollector.DownloadedCount * 7 + this.WebImgCollector.CopiedFileCount * 3 + this.WebImgCollector.CanceledFileCount * 3;
            this.progressBar1.Value = Math.Min(this.progressBar1.Maximum, value);


            if (this.progressBar1.Value > 0)
            {
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                TaskbarManager.Instance.SetProgressValue(this.progressBar1.Value, this.progressBar1.Maximum, this.Handle);
            }
        }

        /// <summary>
        /// Runs before each file is saved, with e.DestFile as the planned target. It first makes
        /// sure the target folder exists, then works out the expected extension, then loops until
        /// the target is settled: a matching extension on a file that does not exist yet ends the
        /// loop at once; otherwise a dialog, or the answer remembered for that kind of problem,
        /// decides. Dialogs open on the UI thread through BeginInvoke while this method waits, so
        /// it must be called off the UI thread.
        /// </summary>
        private void WebImgCollector_ImageCopying(object sender, FileCopyCancelEventArgs e)
        {
            // コピー前処理
            string DestFile = e.DestFile;

            #region 保存先フォルダのチェック

            // A missing folder that the user declines to create, or that cannot be created,
            // cancels this file.
            if (!this.ValidateDestPath(Path.GetDirectoryName(DestFile)))
            {
                e.Cancel = true;
                return;
            }

            #endregion

            string newExt = null;
            #region 拡張子のチェック
            // 拡張子のチェック
            if (e.Codec != null)
            {
                // The codec's FilenameExtension is a ';'-separated list such as
                // "*.JPG;*.JPEG;*.JPE;*.JFIF"; only the part before the first ';' is kept, its '*'
                // removed and the rest lower-cased, giving ".jpg". Without a codec the planned
                // file's own extension is taken, so the first extension check passes.
                String[] exts = e.Codec.FilenameExtension.Split(new char[] { ';' }, 2);

                if (0 < exts.Length)
                {
                    //対象拡張子の抽出
                    newExt = exts[0].Replace("*", "").ToLower();
                }

            }

            if (newExt == null)
            {
                newExt = Path.GetExtension(e.DestFile);
            }
            #endregion

            // コピー(繰り返し)
            // キャンセルされるか、保存先が確定するまで繰り返す。
            while (!e.Cancel && DestFile != null)
            {
                // The extension is checked first; only a file with the right extension that
                // already exists counts as a duplicate. The comparison ignores case, so ".JPG"
                // matches ".jpg".
                bool invalidExtention = false;


                #region 拡張子の不一致
                // 保存するファイルの拡張子の不一致
                if (0 != String.Compare(Path.GetExtension(DestFile), newExt, true))
                {
                    invalidExtention = true;
                }
                else
                {
                    //拡張子は正しいが、ファイル名重複。
                    if (File.Exists(DestFile))
                    {
                        invalidExtention = false;
                    }
                    else
                    {
                        break;
                    }
                }
                #endregion

                // The answer remembered for this kind of problem is used; None (nothing
                // remembered) and OK both lead to a dialog, so choosing another path is asked
                // again every time.
                DialogResult result = invalidExtention ? lastCommandOnInvalidExtention : lastCommandOnFileNameDuplicated;
                string newDestPath = null;

                #region 記憶された指示がないときにダイアログ
                // 記憶された指示がないとき、ダイアログを表示する。
                if (result == DialogResult.None || result == DialogResult.OK)
                {
                    ConfirmOverwriteForm dialog;
                    // onWarningColor is true once the remembered duplicate answer is OK; only the
                    // overwrite dialog receives it.
                    bool onWarningColor = this.lastCommandOnFileNameDuplicated == DialogResult.OK;
                    if (invalidExtention)
                    {
                        dialog = new InvalidExtensionForm(DestFile, e.Codec);
                    }
                    else
                    {
                        dialog = new ConfirmOverwriteForm(DestFile, onWarningColor);
                    }

                    using (dialog)
                    {
                        // ShowDialog runs on the UI thread with this form as owner; this thread
                        // checks every second until it finishes, and EndInvoke then yields the
                        // DialogResult. NewDestPath is read before the using block disposes the
                        // dialog.
                        IAsyncResult ar = this.BeginInvoke(new ShowDialogCallback(dialog.ShowDialog), this);

                        while (!ar.IsCompleted)
                        {
                            Thread.Sleep(1000);
                        }

                        result = (DialogResult)this.EndInvoke(ar);

                        newDestPath = dialog.NewDestPath;

                        // With RemainCommand set, the answer is kept for the rest of the run, and
                        // later files with the same kind of problem skip the dialog, except when
                        // the answer was OK.
                        if (dialog.RemainCommand)
                        {
                            if (invalidExtention)
                            {
                                this.lastCommandOnInvalidExtention = result;
                            }
                            else
                            {
                                this.lastCommandOnFileNameDuplicated = result;
                            }
                        }

                    }
                }
                #endregion

                String newFileName;

                // Retry renames and loops to check the new name; Cancel skips the file; Ignore
                // ends the loop and leaves the target as planned; OK takes the dialog's path. Any
                // other result throws NotSupportedException on this thread.
                switch (result)
                {
                    case DialogResult.Retry:
                        if (invalidExtention)
                        {
                            // For a wrong extension the original name keeps its base and gets the
                            // codec's extension: photo.png with a JPEG codec becomes photo.jpg.
                            newFileName = Path.GetFileNameWithoutExtension(e.DestFile) + newExt;
                        }
                        else
                        {
                            // For a duplicate the starting number goes up by one and a name is
                            // built for CopiedFileCount + InitialFileNumber: with 4 files copied
                            // and InitialFileNumber raised from 1 to 2, number 6 is asked for, and
                            // each further Retry adds one.
                            WebImgCollector.InitialFileNumber++;
                            newFileName = WebImgCollector.FileNameMaker.GetFileName(this.WebImgCollector.CopiedFileCount + this.WebImgCollector.InitialFileNumber,
                                string.IsNullOrEmpty(e.NewFileName) ? e.SourceFile : e.NewFileName);
                        }
                        // The new name is placed in the planned target's folder and becomes both
                        // e.NewFileName and the path checked on the next pass.
                        e.NewFileName = Path.Combine(Path.GetDirectoryName(DestFile), newFileName);
                        DestFile = e.NewFileName;
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;

                    case DialogResult.Ignore:
                        DestFile = null;
                        break;
                    case DialogResult.OK:
                        e.NewFileName = newDestPath;
                        DestFile = null;
                        break;
                    // 未定義
                    default:
                        throw new NotSupportedException();
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets only the three counter labels; the bar's value is set by the timer and by
        /// EndCollect.
        /// </summary>
        private void InitializeProgressBar()
        {
            this.lblDwnCompleteCnt.Text = "0";
            this.lblCanseledCnt.Text = "0";
            this.lblTotalImgCnt.Text = "0";
        }

        private Uri[] ConvertToUri(int start, string[] urlList)
        {
            Uri[] result = new Uri[urlList.Length - start];
            // 収集対象URL
            for (int i = start; i < urlList.Length; i++)
            {
                String url = urlList[i].TrimEnd();
                if (url.Length > 0)
                {
                    if (!(url.StartsWith("http://") || url.StartsWith("https://")) || !Uri.TryCreate(url, UriKind.Absolute, out result[i - start]))
                    {
                        if (result.Length > 1)
                        {
                            throw new UriFormatException(string.Format("{0}番目のURLが正しくありません。{2}　\"{1}\"", i, urlList[i], Environment.NewLine));
                        }
                        throw new UriFormatException("URLが正しくありません。");
                    }

                    // 指定されたポートでURLを再構築する。
                    if (!Settings.Default.UseDefaultPort && result[i - start] != null)
                    {
                        UriBuilder uriBuilder = new UriBuilder(result[i - start]);
                        uriBuilder.Port = Settings.Default.Port;
                        result[i - start] = uriBuilder.Uri;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 別スレッドで動作するメソッドで別スレッドから呼び出されたとき、収集を行う。
        /// </summary>
        /// <param name="parameter">第１が保存先、第２以降がURIの配列である。</param>
        private void CollectWebImage(object parameter)
        {
            // Runs on the worker thread. Collect blocks until the run ends, and the times taken
            // around it give the duration shown in the report. Argument, URI format and web
            // exceptions are shown through the UI thread, and after each of these EndCollect still
            // runs, so the form leaves progress mode.
            string[] param = (string[])parameter;

            try
            {
                Uri[] urlList = this.ConvertToUri(1, param);

                startTime = DateTime.Now;
                WebImgCollector.Collect(urlList, param[0], Settings.Default.CollectionDelay);
                endTime = DateTime.Now;
            }
            catch (ArgumentException ex)
            {
                this.ShowExceptionDialog(ex);
            }
            catch (UriFormatException ex)
            {
                this.ShowExceptionDialog(ex);
            }
            catch (System.Net.WebException ex)
            {
                this.ShowExceptionDialog(ex);
            }

            this.EndCollect();
        }

        /// <summary>
        /// Invoke is synchronous, so the worker waits here until the call on the UI thread has
        /// returned before it goes on to EndCollect.
        /// </summary>
        private void ShowExceptionDialog(Exception ex)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ExceptionCallback(this.ShowExceptionDialog), ex);
                return;
            }

            ShowError(Resources.MSG_ERROR_ON_COLLECT_IMAGE, ex.Message);
        }


        /// <summary>
        /// 収集完了
        /// </summary>
        private void EndCollect()
        {
            // Re-enters itself on the UI thread through Invoke, then stops the timer, fills the
            // bar and taskbar, shows the final counts, shows the report or a message, disposes the
            // images and the collector, and returns the form to input mode.
            if (this.InvokeRequired)
            {

                this.Invoke(new NoparamCallback(EndCollect));
                return;
            }
            if (this.tmrCopyProgress.Enabled)
            {
                this.tmrCopyProgress.Stop();
            }
            this.progressBar1.Value = this.progressBar1.Maximum;
            this.cancelButton.Visible = false;

            TaskbarManager.Instance.SetProgressValue(progressBar1.Maximum, progressBar1.Maximum, this.Handle);

            this.lblDwnCompleteCnt.Text = WebImgCollector.CopiedFileCount.ToString();
            this.lblCanseledCnt.Text = WebImgCollector.CanceledFileCount.ToString();

            // The image list is fetched before the collector is disposed; ReportForm loads the
            // thumbnails in its constructor, and the items are disposed only after the report has
            // closed.
            WebImageInfo[] list = this.WebImgCollector.GetImageList();

            // With ShowReport on, an empty list gets a not-found message; with it off, a message
            // appears only when Completed is set, reporting an abort if Cancel was set.
            if (Settings.Default.ShowReport)
            {
                if (list.Length > 0)
                {
                    ReportForm form = new ReportForm(list, this.txtDestPath.Text, endTime - startTime);
                    using (form)
                    {
                        form.ShowDialog(this);
                    }
                }
                else
                {
                    // 画像が見つからなかったとき
                    MessageManager.ShowInfomation(this, Resources.MSG_IMAGE_NOTFOUND);
                }
            }
            else
            {
                if (this.WebImgCollector.Completed)
                {
                    MessageManager.ShowInfomation(this, this.WebImgCollector.Cancel ? Resources.MSG_ABORTED : Resources.MSG_COMPLETED);
                }
            }

            if (list != null)
            {
                // Null entries are skipped; each item is disposed once the report no longer needs
                // it.
                Array.ForEach(list, delegate(WebImageInfo item) { if (item != null) item.Dispose(); });
            }

            list = null;

            this.WebImgCollector.Dispose();
            this.WebImgCollector = null;


            // The second ToggleProgressMode call of the run switches back to the button panel; the
            // start and end calls must stay paired.
            this.ToggleProgressMode();
            this.lblCanseledCnt.Text = "0";
            this.lblDwnCompleteCnt.Text = "0";
            this.lblTotalImgCnt.Text = "0";
            this.progressBar1.Value = 0;
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);

            pnlPameter.Enabled = true;
            this.menuStrip1.Enabled = true;

            if (this.DetailSettingPanel != null)
            {
                this.DetailSettingPanel.Enabled = true;
            }
            // A full garbage collection is forced after the images and the collector are released.
            System.GC.Collect();
        }

        #region URLリスト

        /// <summary>
        /// テキストボックスに入力されているURLを解析。配列に格納する。
        /// </summary>
        /// <returns></returns>
        private string[] SplitUrl()
        {
            return this.txtSource.Text.Split(new char[] { UrlSeparator }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 渡された配列を解析し、テキストボックスに対象URLを格納する
        /// </summary>
        /// <param name="list"></param>
        private void SetUrlList(String[] list)
        {
            if (list.Length == 0)
            {
                this.txtSource.Text = "http://";
            }
            else
            {
                this.txtSource.Text = String.Join(UrlSeparator.ToString(), list);
            }
        }

        /// <summary>
        /// 対象URLの入力補助ダイアログを、表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInputUrl_Click(object sender, EventArgs e)
        {
            // The main form hides while the URL dialog is open; the dialog opens at this form's
            // position, and the form comes back where the dialog was left. finally shows and
            // activates the form even if the dialog throws.
            this.Hide();
            try
            {
                using (UrlEntryForm form = new UrlEntryForm())
                {
                    form.UrlList = this.SplitUrl();
                    form.Location = this.Location;

                    form.ShowDialog(this);

                    this.Location = form.Location;


                    this.TopMost = false;
                    this.SetUrlList(form.UrlList);
                }
            }
            finally
            {
                this.Show();
                this.Activate();
            }
        }
        #endregion

        /// <summary>
        /// このアプリケーションを終了する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 対象URLを選択状態にする。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSource_Enter(object sender, EventArgs e)
        {
            //プロトコルは消したくない。
            int start = 0;
            if (this.txtSource.Text.StartsWith("http://"))
            {
                start = 7;
            }
            else if (this.txtSource.Text.StartsWith("https://"))
            {
                start = 8;
            }

            if (start > 0)
            {
                this.txtSource.Select(start, this.txtSource.TextLength - start);
            }
            else
            {
                this.txtSource.SelectAll();
            }

        }

        private void txtDestPath_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// プログレスバー進捗有無に応じて、指定した部品の表示と非表示を切り替える
        /// </summary>
        private void ToggleProgressMode()
        {
            // Swaps panel1 (buttons) and panel2 (progress). Since it flips rather than sets, it is
            // called twice per run, from btnExecute_Click and from EndCollect.
            this.InitializeProgressBar();

            this.panel1.Visible = !this.panel1.Visible;
            this.panel2.Visible = !this.panel2.Visible;
        }

        /// <summary>
        /// 「次のサイズ以下の画像をスキップする」のチェックの状態に応じて、
        /// サイズ入力の入力切替
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSkipSmallImage_CheckedChanged(object sender, EventArgs e)
        {
            // panel3 holds the width and height boxes, which are editable only while small images
            // are skipped.
            this.panel3.Enabled = this.chkSkipSmallImage.Checked;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 対象ファイルを入力したかどうかをチェックする。
        /// </summary>
        /// <param name="title"></param>
        /// <param name="txtBox"></param>
        /// <returns></returns>
        private bool ValidateTextBox(string title, Control txtBox)
        {
            // Whitespace-only text counts as empty; on failure the alert names the field and focus
            // moves to it.
            bool result = false;
            if (txtBox.Text.Trim().Length == 0)
            {
                this.Alert(title + Resources.MSG_ISEMPTY);
                txtBox.Focus();
            }
            else
            {
                result = true;
            }
            return result;
        }

        private bool ValidateExtensions()
        {
            // An empty extension list fails, and the options panel is opened for the fix only if
            // it has never been created.
            bool result = false;
            // 拡張子が空
            if (Settings.Default.Extensions.Length == 0)
            {
                this.Alert(Resources.MSG_EXT_ISEMPTY);

                if (this.DetailSettingPanel == null)
                {
                    this.ExpandOptionMenu();
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Called from WebImgCollector_ImageCopying for each file's folder. A missing folder is
        /// created only after confirmation; a refusal or a failed creation returns false, which
        /// cancels that file.
        /// </summary>
        private bool ValidateDestPath(String dest)
        {
            bool result = false;
            // 保存先フォルダーの存在チェック
            if (System.IO.Directory.Exists(dest))
            {
                result = true;
            }
            else
            {
                // 保存先フォルダーがなかったとき、自動的に作ってやる。
                // ただしユーザーの確認を求む
                if (this.Confirm(Resources.MSG_DESTPATH_NOTFOUND))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(dest);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        ShowError(Resources.MSG_FAIL_TO_CREATE_DESTPATH, ex.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 少なくとも未入力値を予防する。
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Checks stop at the first failure, in this order: URL, destination, extensions.
            return this.ValidateTextBox("対象URL", this.txtSource)
                && this.ValidateTextBox("保存先フォルダ", this.txtDestPath)
                && this.ValidateExtensions();
        }
        #endregion

        /// <summary>
        /// 画像取得をキャンセルする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only sets the collector's flag; the worker returns in its own time, and
            // EndCollect then restores the form. The timer stops, so the counters freeze and the
            // taskbar shows paused meanwhile.
            this.WebImgCollector.Cancel = true;
            this.tmrCopyProgress.Stop();
            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Paused);
        }

        // タスクバーのプレビューのボタンのハンドラ 
        private void cancelButton_Click(object sender, ThumbnailButtonClickedEventArgs e)
        {
            // The taskbar thumbnail button acts like btnCancel.
            this.btnCancel.PerformClick();
        }

        /// <summary>
        /// ファイル名を新しく振り直す、チェックボタンを押す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkRenumbering_CheckedChanged(object sender, EventArgs e)
        {
            // The format link is usable only while renumbering is on.
            this.lnkEditFormat.Enabled = this.chkRenumbering.Checked;
        }

        private void lnkEditFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Settings are saved before the dialog, so Reload after any non-OK close returns them
            // to their values when it opened; on OK the preview is rebuilt from the dialog's
            // previews, joined with ','.
            Settings.Default.Save();
            using (FileNameFormatForm form = new FileNameFormatForm())
            {
                form.StartPosition = FormStartPosition.CenterParent;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.lnkEditFormat.Text = String.Join(FileNameSepalator, form.Previews);

                }
                else
                {
                    Settings.Default.Reload();
                }
            }
        }

        #region 入力補助用ボタン
        protected void InitializeDetailPanel()
        {
            // Created at most once, hidden, docked to the bottom of pnlMain and wired so that its
            // collapse button calls CollapseOptionMenu.
            if (this.DetailSettingPanel == null)
            {
                this.DetailSettingPanel = new DetailSettingPanel();
                this.DetailSettingPanel.Dock = DockStyle.Bottom;
                this.DetailSettingPanel.TabIndex = this.pnlPameter.TabIndex + 1;
                this.DetailSettingPanel.Visible = false;
                this.pnlMain.Controls.Add(this.DetailSettingPanel);

                this.DetailSettingPanel.CollapseButtonClick += new EventHandler(this.DetailSettingPanel_CollapseButtonClick);

                this.DetailSettingPanel.BringToFront();
            }
        }

        protected void ExpandOptionMenu()
        {
            // The form grows by the panel's height before the panel appears, and the menu is shown
            // afterwards; HideMenuStrip leaves the menu visible while this panel is open.
            this.SuspendLayout();


            btnExpandMenu.Hide();
            this.InitializeDetailPanel();
            this.ResizeForm(new Size(this.Width, this.Height + this.DetailSettingPanel.Height));
            this.DetailSettingPanel.Show();

            this.ResumeLayout(true);
            this.ShowMenuStrip();

        }

        protected void CollapseOptionMenu()
        {
            // Focus leaves the panel before it hides. HideMenuStrip comes after Hide because it
            // does nothing while the panel is still visible.
            this.SuspendLayout();

            this.btnExpandMenu.Show();
            this.SelectNextControl(this.DetailSettingPanel, true, true, true, true);
            this.ResizeForm(new Size(this.Width, this.Height - this.DetailSettingPanel.Height));
            this.DetailSettingPanel.Hide();

            HideMenuStrip();

            this.ResumeLayout();

        }

        protected void ResizeForm(Size newSize)
        {
            // Moves each dimension one pixel per pass toward newSize, waiting 50 ms and pumping
            // messages with DoEvents each time. The loop stops as soon as either dimension reaches
            // its target, and Size is then set to newSize in one step. For a height-only change,
            // as from ExpandOptionMenu, the width already matches on the first pass, so the height
            // moves one pixel and then jumps.
            int sub_width = (newSize.Width >= this.Width) ? 1 : -1;
            int sub_height = (newSize.Height >= this.Height) ? 1 : -1;

            do
            {
                if (this.Height == newSize.Height)
                {
                    sub_height = 0;
                }
                else
                {
                    this.Height += sub_height;
                }

                if (this.Width == newSize.Width)
                {
                    sub_width = 0;
                }
                else
                {
                    this.Width += sub_width;
                }

                Thread.Sleep(50);
                Application.DoEvents();
            }
            while (sub_width != 0 && sub_height != 0);
            this.Size = newSize;
        }

        void DetailSettingPanel_CollapseButtonClick(object sender, EventArgs e)
        {
            this.CollapseOptionMenu();
        }
        #endregion

        private void btnExpandMenu_Click(object sender, EventArgs e)
        {
            this.ExpandOptionMenu();
        }

        /// <summary>
        /// ヘルプページ
        /// </summary>
        private void ShowHelpPage()
        {
            string homepageUrl = Settings.Default.HelpPageUri;
            // ヘルプ用サイトを表示する
            try
            {
                // If the help address cannot be opened, readme.txt is tried instead, looked up in
                // the current directory the constructor set to Documents. Errors from that attempt
                // are ignored. The address goes through Explorer, which opens it in the browser:
                // Mono opens no address handed to Process.Start alone.
                System.Diagnostics.Process.Start("explorer.exe", homepageUrl);
            }
            catch
            {
                // 表示できなかったときは、readme.txt で代替とする。
                try
                {
                    if (System.IO.File.Exists("readme.txt"))
                    {
                        Process.Start("readme.txt");
                    }
                    else
                    {
                        Alert(Resources.MSG_HELP_ISNOT_FOUND);
                    }
                }
                catch
                {
                    //無視
                }
            }
        }



        protected void AdjustFormPosition()
        {
            // Keeps the form within the working area's size: if its bottom lies below the area's
            // height it moves up, if its right edge passes the area's width it moves left, and
            // both coordinates stay at 0 or more. In a 1920x1040 area, a form 300 high with Bottom
            // 1100 gets Top 740.
            Rectangle area = Screen.GetWorkingArea(this);

            int top = this.Top;
            int left = this.Left;

            if (area.Height < this.Bottom)
            {
                top = area.Height - this.Height;
            }

            if (area.Width < this.Right)
            {
                left = area.Width - this.Width;
            }

            if (top != this.Top || left != this.Left || this.Top < 0 || this.Left < 0)
            {
                this.Location = new Point(Math.Max(0, left), Math.Max(0, top));
            }

        }

        private void txtSource_DoubleClick(object sender, EventArgs e)
        {
            this.txtSource.SelectAll();
        }

        private void txtDestPath_DoubleClick(object sender, EventArgs e)
        {
            this.txtDestPath.SelectAll();
        }

        /// <summary>
        ///  保存先の入力値を検証する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDestPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text passes here, and ValidateTextBox catches it when a run starts. Otherwise
            // the text is made absolute, and any error keeps focus in the box through e.Cancel
            // after showing the exception message.
            if (this.txtDestPath.Text.Length == 0)
            {
                return;
            }

            try
            {
                this.txtDestPath.Text = System.IO.Path.GetFullPath(this.txtDestPath.Text);
            }
            catch (ArgumentException ex)
            {
                this.Alert(ex.Message);
                e.Cancel = true;
                return;
            }
            catch (NotSupportedException ex)
            {
                this.Alert(ex.Message);
                e.Cancel = true;
                return;
            }
            catch (System.IO.PathTooLongException ex)
            {
                this.Alert(ex.Message);
                e.Cancel = true;
                return;
            }


            char[] directoryErrors = System.IO.Path.GetInvalidPathChars();
            char[] invalidFileChars = System.IO.Path.GetInvalidFileNameChars();
            // path is the directory part of the full text and starts at the same index, so a
            // position found in it is also a position in txtDestPath.Text. The split below uses
            // both separators, and segments[0] is the drive part.
            String path = System.IO.Path.GetDirectoryName(this.txtDestPath.Text);
            String[] segments;
            int i;
            int idx;

            // ディレクトリ文字の使い方チェック
            segments = this.txtDestPath.Text.Split(new char[] { System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar }, StringSplitOptions.None);
            idx = -1;
            i = -1;
            // The first segment must be an existing drive such as "c:". It is rewritten to "C:\"
            // to match the form of GetLogicalDrives entries. UNC paths have an empty first segment
            // and are rejected. A system without drives, whose volume separator is the directory
            // separator, has nothing to check here.
            if (System.IO.Path.VolumeSeparatorChar != System.IO.Path.DirectorySeparatorChar && (segments[0].Length != 2 || (segments[0] = (segments[0].ToUpper() + "\\"))[1] != System.IO.Path.VolumeSeparatorChar || Array.Exists(Environment.GetLogicalDrives(), d => d == segments[0]) == false))
            {
                this.Alert(string.Format("ドライブ名が正しくないか存在しません。{0}  {1}:", Environment.NewLine, segments[0][0]));
                e.Cancel = true;
                return;
            }


            if (path != null)
            {
                // The directory part is searched for invalid path characters first.
                idx = path.IndexOfAny(directoryErrors);
            }

            if (idx < 0 && segments.Length > 1)
            {
                // If none is found, the first segment after the drive that holds an invalid
                // file-name character is searched for; the lambda leaves idx at the position
                // inside that segment, and the loop adds each earlier segment's length plus one
                // for its separator to make it a position in the whole text.
                if ((i = Array.FindIndex(segments, 1, f => (idx = f.IndexOfAny(invalidFileChars)) >= 0)) >= 0)
                {
                    while ((--i) >= 0)
                    {
                        idx += segments[i].Length + 1;
                    }
                }
            }

            if (idx >= 0)
            {
                // The alert shows the offending character and its 1-based position, then focus
                // stays in the box.
                this.Alert(string.Format("保存先に次の文字は使用できません。{0}{2}（{1}文字目）", Environment.NewLine, idx + 1, this.txtDestPath.Text[idx]));
                e.Cancel = true;
                return;
            }

        }

        private void chkShowHelp_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps four places in step with the toggle: the setting, the Help menu check, this
            // form's tooltips and those of the options panel if it exists.
            // tsmiShowTooltipHint_Click flips this check box, so the menu item goes through here
            // as well.
            Settings.Default.ShowTooltip = this.chkShowHelp.Checked;
            this.tsmiShowTooltipHint.Checked = this.chkShowHelp.Checked;
            this.toolTip1.Active = this.chkShowHelp.Checked;
            if (this.DetailSettingPanel != null)
            {
                this.DetailSettingPanel.ShowToolTip = this.chkShowHelp.Checked;
            }
        }

        private void menuStrip1_MenuActivate(object sender, EventArgs e)
        {
            // The menu appears when activated, for example with Alt, and hides again on
            // deactivation if auto-hide is on.
            this.ShowMenuStrip();
        }

        private void menuStrip1_MenuDeactivate(object sender, EventArgs e)
        {
            this.HideMenuStrip();
        }

        private void HideMenuStrip()
        {

            // 詳細設定ツールバーを開いている間は隠さない
            if (this.DetailSettingPanel != null && this.DetailSettingPanel.Visible)
            {
                return;
            }

            if (Settings.Default.HideMenu && this.menuStrip1.Visible)
            {
                // Hiding happens only with HideMenu on and the menu showing; the form then shrinks
                // by the menu's height, mirroring ShowMenuStrip.
                this.menuStrip1.Visible = false;
                this.ResizeForm(new Size(this.Width, this.Height - this.menuStrip1.Height));
            }
        }

        private void ShowMenuStrip()
        {
            // Shows the menu and grows the form by its height only when it is hidden, so repeated
            // calls do not grow the form twice.
            if (this.menuStrip1.Visible == false)
            {
                this.menuStrip1.Show();
                this.ResizeForm(new Size(this.Width, this.Height + this.menuStrip1.Height));
            }
        }

        private void ToggleMenuStrip()
        {
            if (this.menuStrip1.Visible)
            {
                this.HideMenuStrip();
            }
            else
            {
                this.ShowMenuStrip();
            }

        }



        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.btnClose.PerformClick();
        }


        private void tsmiShowUrlDialog_Click(object sender, EventArgs e)
        {
            this.btnInputUrl.PerformClick();
        }

        private void tsmiShowFolderDialog_Click(object sender, EventArgs e)
        {
            this.btnSelectDirectory.PerformClick();
        }

        private void tsmiShowExtMenu_Click(object sender, EventArgs e)
        {
            // Expanding and collapsing resize through ResizeForm, which pumps messages with
            // DoEvents; detaching the handler for the duration keeps a repeated F11 or click from
            // toggling again mid-resize. It is attached again at the end.
            this.tsmiShowExtMenu.Click -= this.tsmiShowExtMenu_Click;

            if (this.DetailSettingPanel != null && this.DetailSettingPanel.Visible)
            {
                this.CollapseOptionMenu();
            }
            else
            {
                this.ExpandOptionMenu();
            }

            this.tsmiShowExtMenu.Click += this.tsmiShowExtMenu_Click;
        }

        private void tsmiStart_Click(object sender, EventArgs e)
        {
            this.btnExecute.PerformClick();
        }

        private void tsmiHomePage_Click(object sender, EventArgs e)
        {
            if (this.Confirm(Resources.MSG_ASK_CONNECT_NETWORK))
            {
                this.ShowHelpPage();
            }
        }

        private void tsmiAutoHideMenu_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged stores the setting and hides or shows the menu at once; the Click
            // handler below stores the same value again.
            Settings.Default.HideMenu = this.tsmiAutoHideMenu.Checked;

            if (this.tsmiAutoHideMenu.Checked)
            {
                this.HideMenuStrip();
            }
            else
            {
                ShowMenuStrip();
            }
        }

        private void tsmiAutoHideMenu_Click(object sender, EventArgs e)
        {
            Settings.Default.HideMenu = this.tsmiAutoHideMenu.Checked;
        }

        private void tsmiMetroStyle_Click(object sender, EventArgs e)
        {
            // A restart is offered: settings are saved, with HideMenu turned off for the Metro
            // skin, a new instance is launched and this one closed. Declining keeps the new
            // MetroStyle value in Settings, and OnFormClosed saves it.
            Settings.Default.MetroStyle = this.tsmiMetroStyle.Checked;

            string message = "スキンは次回起動時に有効になります。" + Environment.NewLine +
                "今すぐアプリケーションを再起動しますか？" + Environment.NewLine +
                "（画像は保存されません。）";

            // メトロスタイルに切り替えた場合メニュー非表示
            if (this.Confirm(message))
            {
                if (this.tsmiMetroStyle.Checked)
                {
                    Settings.Default.HideMenu = false;
                }

                Settings.Default.Save();
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                Close();
            }
        }

        private void tsmiShowTooltipHint_Click(object sender, EventArgs e)
        {
            this.chkShowHelp.Checked = !this.chkShowHelp.Checked;
        }


        #region 保存先の履歴
        /// <summary>
        /// Set after the first update check in OnLoad, so that check is not repeated for this form.
        /// </summary>
        private bool isUpdateChecked;




        /// <summary>
        /// 保存先の履歴を読み込む。
        /// </summary>
        private void LoadDestPathHistory()
        {
            // The stored history is one ';'-joined string; with no entries, the current DestPath
            // is offered if that folder exists.
            txtDestPath.Items.Clear();
            string[] history = Settings.Default.DestPathHistory.Split(new string[] { DestPathHistorySeparator }, StringSplitOptions.RemoveEmptyEntries);

            if (history.Length == 0)
            {
                if (Directory.Exists(Settings.Default.DestPath))
                {
                    this.txtDestPath.Items.Add(Settings.Default.DestPath);
                }
            }
            else
            {
                this.txtDestPath.Items.AddRange(history);
            }

            // The handler is detached while the count choices are filled, so the binding does not
            // write MaxDestPathHistory. The hosted ComboBox is given the form's BindingContext,
            // which its DataSource and SelectedValue use.
            this.tscbDestPathHistoryCount.SelectedIndexChanged -= this.tscbDestPathHistoryCount_SelectedIndexChanged;
            this.tscbDestPathHistoryCount.BeginUpdate();
            this.tscbDestPathHistoryCount.ComboBox.BindingContext = this.BindingContext;
            this.tscbDestPathHistoryCount.ComboBox.ValueMember = "Key";

            Dictionary<int, string> tbl = new Dictionary<int, string>();

            // The offered counts come from the comma-separated ListOfMaxDestPathHistory, parsed as
            // int (a non-number throws) and sorted; a value repeated in that list makes
            // Dictionary.Add throw.
            string unparsedValue = Settings.Default.ListOfMaxDestPathHistory;
            int[] availableList = Array.ConvertAll(unparsedValue.Split(new string[] { PropertyListSepalator }, StringSplitOptions.RemoveEmptyEntries), int.Parse);
            Array.Sort(availableList);

            Array.ForEach(availableList, v =>
                {
                    // The format has three sections, for positive, negative and zero, so 10 shows
                    // as "10件まで保存する" and 0 as "履歴を保存しない".
                    tbl.Add(v, String.Format("{0:#,##0件まで保存する;#,##0件まで保存する;履歴を保存しない}", v));
                });

            if (tbl.ContainsKey(Settings.Default.MaxDestPathHistory) == false)
            {
                // A stored count that is not among the offered ones is added as a custom entry, so
                // it can still be selected.
                tbl.Add(Settings.Default.MaxDestPathHistory, Settings.Default.MaxDestPathHistory.ToString("カスタム（#,##0件）"));

            }

            this.tscbDestPathHistoryCount.ComboBox.DataSource = tbl.ToArray();
            this.tscbDestPathHistoryCount.ComboBox.DisplayMember = "Value";

            this.tscbDestPathHistoryCount.EndUpdate();
            this.tscbDestPathHistoryCount.SelectedIndexChanged += this.tscbDestPathHistoryCount_SelectedIndexChanged;

            // SelectedValue is set after the handler is attached again, so a change of selection
            // runs the handler with the stored count, which trims nothing because it equals
            // MaxDestPathHistory.
            this.tscbDestPathHistoryCount.ComboBox.SelectedValue = Settings.Default.MaxDestPathHistory;
        }

        /// <summary>
        /// 保存先の履歴を追加する。
        /// </summary>
        /// <param name="newPath"></param>
        private void AddDestPath(string newPath)
        {
            // With the parent option on, the folder's parent is stored with a trailing separator:
            // C:\pics\run1 becomes C:\pics\. An existing entry, matched case-insensitively by
            // FindStringExact, moves to the top; a new one is inserted at the top after trimming
            // to MaxDestPathHistory. The list can thus hold one entry more than the maximum: with
            // a maximum of 5 and 5 entries, none is removed and the insert makes 6, and
            // SaveDestPath keeps only the first 5.
            if (this.tsmiSaveParentDestPath.Checked)
            {
                DirectoryInfo info = new DirectoryInfo(newPath);
                newPath = (info.Parent ?? info).FullName + System.IO.Path.DirectorySeparatorChar;
            }

            // 削除で入力値が消えるので、退避して戻す。
            String text = this.txtDestPath.Text;
            int indexOfCurrentItem = this.txtDestPath.FindStringExact(newPath);
            this.txtDestPath.BeginUpdate();

            if (indexOfCurrentItem >= 0)
            {
                // Removing the entry clears Text, which is restored after the selection reset below;
                // the path is then reinserted at the top.
                this.txtDestPath.Items.RemoveAt(indexOfCurrentItem);
            }
            else
            {
                while (this.txtDestPath.Items.Count > Settings.Default.MaxDestPathHistory)
                {
                    this.txtDestPath.Items.RemoveAt(this.txtDestPath.Items.Count - 1);
                }
            }

            this.txtDestPath.DataSource = null;
            this.txtDestPath.SelectedIndex = -1;
            // The text saved before any removal is put back after the selection is cleared, and
            // then the path goes in at index 0.
            this.txtDestPath.Text = text;
            this.txtDestPath.Items.Insert(0, newPath);
            this.txtDestPath.EndUpdate();
        }

        /// <summary>
        /// 保存先の履歴を保存する。
        /// </summary>
        private void SaveDestPath()
        {
            // Only the first MaxDestPathHistory entries are joined with ';', so a maximum of 0
            // stores an empty string.
            object[] items = new object[txtDestPath.Items.Count];
            txtDestPath.Items.CopyTo(items, 0);

            string save = String.Join(DestPathHistorySeparator, items.Take(Settings.Default.MaxDestPathHistory));

            Settings.Default.DestPathHistory = save;
        }

        /// <summary>
        /// 保存先の履歴でDeleteを押したとき、選択中の履歴を削除してドロップダウンを閉じる。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDestPath_KeyDown(object sender, KeyEventArgs e)
        {
            // While the drop-down is open, Delete removes the highlighted history entry instead of
            // editing the text: the key press is suppressed, the list closed, the item removed and
            // the typed text restored.
            if (this.txtDestPath.DroppedDown)
            {

                switch (e.KeyData)
                {
                    case Keys.Delete:
                        e.SuppressKeyPress = true;
                        if (this.txtDestPath.SelectedIndex >= 0)
                        {
                            this.txtDestPath.BeginUpdate();
                            int index = this.txtDestPath.SelectedIndex;
                            String text = this.txtDestPath.Text;

                            this.txtDestPath.DroppedDown = false;
                            this.txtDestPath.Items.RemoveAt(index);

                            this.txtDestPath.Text = text;

                            this.txtDestPath.EndUpdate();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ドロップダウン終了時の動作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDestPath_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void tscbDestPathHistoryCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is the dictionary key, which is the count itself. A lower count
            // trims entries from the end of the list at once; a higher one only changes the limit
            // for later additions.
            int userDefined = (int)this.tscbDestPathHistoryCount.ComboBox.SelectedValue;
            if (userDefined < Settings.Default.MaxDestPathHistory)
            {
                string text = this.txtDestPath.Text;

                this.txtDestPath.BeginUpdate();

                while (userDefined < this.txtDestPath.Items.Count)
                {
                    this.txtDestPath.Items.RemoveAt(this.txtDestPath.Items.Count - 1);
                }

                this.txtDestPath.Text = text;
                this.txtDestPath.EndUpdate();
            }

            Settings.Default.MaxDestPathHistory = userDefined;
            txtDestPath.DropDownStyle = ComboBoxStyle.DropDown;
        }


        private void tsmiSaveParentDestPath_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.SaveParentDestPathToHistory = this.tsmiSaveParentDestPath.Checked;
        }

        private void tsmiAutoUpdateCheck_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.AutoUpdateCheck = this.tsmiAutoUpdateCheck.Checked;
        }
        #endregion

        /// <summary>
        /// Besides the designer components, this also disposes a collector left from an unfinished
        /// run and the taskbar button.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (disposing && this.WebImgCollector != null)
            {
                this.WebImgCollector.Dispose();
            }
            if (disposing && this.cancelButton != null)
            {
                cancelButton.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// ExceptionCallback and NoparamCallback are the delegate types that ShowExceptionDialog
        /// and EndCollect pass to Invoke to run again on the UI thread.
        /// </summary>
        private delegate void ExceptionCallback(Exception ex);

        private delegate void NoparamCallback();

        private delegate void SetTextCallback(Control l, string text);

    }
}
