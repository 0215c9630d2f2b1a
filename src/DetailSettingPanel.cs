/*
 * Holds the advanced collection options that MainForm shows below its main inputs. Most inputs are
 * two-way bound to Settings.Default with OnPropertyChanged, so edits reach the settings as they
 * happen, and MainForm reads them from there when it builds a collector; the properties here are
 * thin wrappers over the controls. The port check box keeps UseDefaultPort as its inverse, the
 * filter button round-trips the exclusion filter through FileFilterForm, and the collapse button
 * is passed on to the host as CollapseButtonClick.
 */
using System;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector;
using Jp.Valdafen.ImgCollector.Properties;

namespace Jp.Valdafen.ImgCollector
{
    public partial class DetailSettingPanel : UserControl
    {

        public DetailSettingPanel()
        {
            InitializeComponent();
            // The designer leaves chkPort unchecked, so this assignment raises CheckedChanged only
            // when UseDefaultPort is false; the handler then enables nudPort and writes the same
            // value back.
            this.chkPort.Checked = !Settings.Default.UseDefaultPort;
        }

        /// <summary>
        /// Write-only switch for both tooltip components; MainForm's help toggle sets it whenever
        /// the toggle changes.
        /// </summary>
        public bool ShowToolTip
        {
            set
            {
                this.toolTip1.Active = value;
                this.toolTip2.Active = value;
            }
        }

        #region プロパティ

        /// <summary>
        /// 並列でダウンロードする数
        /// </summary>
        public int ConnectionCount
        {
            get
            {
                // nudConnectCount accepts 1 to 256; setting a value outside that range makes
                // NumericUpDown throw ArgumentOutOfRangeException.
                return (int)this.nudConnectCount.Value;
            }
            set
            {
                this.nudConnectCount.Value = value;
            }
        }

        /// <summary>
        /// 画像ファイルの拡張子
        /// </summary>
        public String Extentions
        {
            get
            {
                return this.txtExt.Text;
            }
            set
            {
                this.txtExt.Text = value;
            }
        }

        /// <summary>
        /// ポート番号
        /// </summary>
        public Int32 Port
        {
            get
            {
                // Returns 0 when the port box is unchecked.
                if (this.chkPort.Checked)
                {
                    return (Int32)this.nudPort.Value;
                }
                return 0;
            }
            set
            {
                // 80 and 0 both leave the box unchecked and nudPort unchanged. Any other value
                // must lie within nudPort's range of 1 to 65535, or NumericUpDown throws.
                if (value == 80 || value == 0)
                {
                    // Unchecking raises chkPort_CheckedChanged, which disables nudPort and sets
                    // UseDefaultPort to true.
                    this.chkPort.Checked = false;
                }
                else
                {
                    // Checking enables nudPort and sets UseDefaultPort to false through the same
                    // handler, before the port value is written.
                    this.chkPort.Checked = true;
                    this.nudPort.Value = value;
                }
            }
        }

		/// <summary>
		/// タイムアウト値
		/// </summary>
		public Int32 Timeout
		{
			get
			{
				// nudTimeout ranges from 1000 to 99999 in steps of 10; a value outside that range
				// throws on set.
				return (Int32)(this.nudTimeout.Value);
			}
			set
			{
				this.nudTimeout.Value = value;
			}
		}

        public Int32 CollectionDelayTime
        {
            get
            {
                // Bound to the CollectionDelay setting, which MainForm passes to the collector's
                // Collect call.
                return (Int32)this.nudCollectionDelay.Value;
            }
            set
            {
                this.nudCollectionDelay.Value = value;
            }
        }


        /// <summary>
        /// 検索対象外にする URL
        /// </summary>
        public String SkipUrl
        {
            get
            {
                return this.txtExcludeUrl.Text;
            }
            set
            {
                this.txtExcludeUrl.Text = value;
            }
        }

        /// <summary>
        /// 同じURLがあった時にスキップする。
        /// </summary>
        public Boolean isSkipDuplicativeUrl
        {
            get
            {
                return chkSkipDuplicativeUrl.Checked;
            }
            set
            {
                chkSkipDuplicativeUrl.Checked = value;
            }
        }

        /// <summary>
        /// ユーザーエージェント
        /// </summary>
        public String UserAgent
        {
            get
            {
                return this.txtUserAgent.Text;
            }
            set
            {
                this.txtUserAgent.Text = value;
            }
        }

        /// <summary>
        /// 詳細な使い方の説明ページ
        /// </summary>
        public String HelpUrl
        {
            get
            {
                // WebBrowser.Url is null until an address has been set, so reading before any set
                // throws NullReferenceException; the setter needs an absolute URI string, or the
                // Uri constructor throws.
                return this.webBrowser.Url.ToString();
            }
            set
            {
                this.webBrowser.Url = new Uri(value);
            }
        }

        /// <summary>
        /// 対象プロトコル。
        /// true： ftp　
        /// false：http 
        /// </summary>
        public bool Protocol_ftp
        {
            get
            {
                // rbtnFtp and rbtn_http share pnlHelpToolMenu, so checking one clears the other;
                // http starts checked, so this reads false until ftp is chosen.
                return rbtnFtp.Checked;
            }

        }

        #endregion

        #region 各イベント
        /// <summary>
        /// ユーザーエージェントリセットボタンを押したとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefaultAgent_Click(object sender, EventArgs e)
        {
            // The text binding copies the restored default into the UserAgent setting.
            this.txtUserAgent.Text = Constraints.DefaultUserAgent;
        }

        /// <summary>
        /// 詳細なUrl除外機能を呼び出す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilterEdit_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current filter text, and its result is copied back only
            // on OK; the binding then stores it in ExcludeFileFilter.
            using (FileFilterForm excFileFilterForm = new FileFilterForm())
            {
                excFileFilterForm.FilterText = this.txtExcludeUrl.Text;

                switch (excFileFilterForm.ShowDialog())
                {
                    case DialogResult.OK:
                        this.txtExcludeUrl.Text = excFileFilterForm.FilterText;
                        break;
                    default: break;
                }
            }
        }

        private void chkPort_CheckedChanged(object sender, EventArgs e)
        {
            // nudPort is editable only while the box is checked, and UseDefaultPort always holds
            // the inverse; MainForm reads that setting in InitializeWebImageCollector and
            // ConvertToUri.
            this.nudPort.Enabled = this.chkPort.Checked;
            Settings.Default.UseDefaultPort = !this.chkPort.Checked;
        }

        private void btnResetExcludeUrl_Click(object sender, EventArgs e)
        {
            // Puts back the DEF_EXCLUDE_URL resource text, which the binding stores as the filter
            // setting.
            this.txtExcludeUrl.Text = Resources.DEF_EXCLUDE_URL;
        }

        private void btnClearExcludeUrl_Click(object sender, EventArgs e)
        {
            this.txtExcludeUrl.Text = "";
        }

        private void CollapseHideeMenuButton_Click(object sender, EventArgs e)
        {
            // The handler is copied to a local before the null check, so an unsubscription between
            // the check and the call cannot lead to invoking null.
            EventHandler h = this.CollapseButtonClick;

            if (h != null)
            {
                h(this, e);
            }
        }

        public event EventHandler CollapseButtonClick;
        #endregion
    }
}
