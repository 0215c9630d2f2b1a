/*
 * Checks for a newer release while the form is being constructed: it downloads the update text,
 * drops blank and "#" lines, parses the first remaining line as a version and compares it with the
 * running assembly's version. Only when the published version is newer are Url, the message and
 * the link filled in, and a click on the link opens Url.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Net;
using Jp.Valdafen.ImgCollector.Properties;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 更新情報（1 行目：最新のバージョン、2 行目：入手先のページ）を UpdateCheckUri から読み、
    /// このプログラムより新しいバージョンがあれば知らせます。
    /// </summary>
    public partial class UpdateCheckForm : Form
    {
        public UpdateCheckForm()
        {
            InitializeComponent();
            this.Url = "";

            // 更新情報を読めないとき、または新しくないときは、Url は空のままにする。
            try
            {
                string[] lines;
                using (CustomWebClient client = new CustomWebClient())
                {
                    // The check runs synchronously in the constructor, so this timeout bounds how
                    // long creating the form can block.
                    client.Timeout = 5000;
                    // "#" で始まる行は説明なので読み飛ばす。
                    lines = client.DownloadString(Settings.Default.UpdateCheckUri).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                        .Where(line => !line.StartsWith("#")).ToArray();
                }

                // A missing line, a line that is not a version or a failed download all throw into
                // the empty catch, leaving Url empty.
                Version newest = new Version(lines[0].Trim());
                Version current = Assembly.GetExecutingAssembly().GetName().Version;
                if (newest > current)
                {
                    this.Url = lines[1].Trim();
                    this.lblMessage.Text = string.Format("新しいバージョン {0} が公開されています。（お使いのバージョン：{1}）", newest, current);
                    this.lnkUrl.Text = this.Url;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>新しいバージョンを入手するページ。新しいバージョンがなければ空。</summary>
        public string Url { get; private set; }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Explorer opens the page in the browser, as MainForm does with the help page.
            Process.Start("explorer.exe", this.Url);
        }
    }
}
