/*
 * Edits a list of page URLs, one per line, and can append every http or https address found in the
 * clipboard text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 収集対象の URL を 1 行に 1 つずつ入力する補助画面
    /// </summary>
    public partial class UrlEntryForm : Form
    {
        private static readonly Regex UrlPattern = new Regex(@"https?://[^\s""'<>]+");

        public UrlEntryForm()
        {
            InitializeComponent();
        }

        /// <summary>入力されている URL（空行は除く）</summary>
        public string[] UrlList
        {
            get
            {
                return this.txtUrlList.Lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
            }
            set
            {
                this.txtUrlList.Lines = value;
            }
        }

        /// <summary>クリップボードの文字列に含まれる http:// または https:// のアドレスを追加します。</summary>
        public void AppendUrlFromClipboard()
        {
            if (Clipboard.ContainsText())
            {
                // Existing lines are trimmed and blank ones dropped before the matches are added;
                // duplicates are kept.
                this.UrlList = this.UrlList.Concat(UrlPattern.Matches(Clipboard.GetText()).Cast<Match>().Select(m => m.Value)).ToArray();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
