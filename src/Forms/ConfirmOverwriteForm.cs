using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 保存先に同じ名前のファイルがあるとき、どうするかを尋ねます。
    /// Retry：次の番号で保存、Ignore：上書き、Cancel：この画像をスキップ、OK：指定したパスに保存
    /// </summary>
    public partial class ConfirmOverwriteForm : Form
    {
        public ConfirmOverwriteForm(string destFile, bool onWarningColor)
        {
            InitializeComponent();
            this.lblMessage.Text = string.Format("保存先に同じ名前のファイルがあります。{0}{1}", Environment.NewLine, destFile);
            this.txtNewDestPath.Text = destFile;
            if (onWarningColor)
            {
                this.BackColor = Color.MistyRose;
            }
        }

        /// <summary>OK のときに保存するパス</summary>
        public string NewDestPath
        {
            get { return this.txtNewDestPath.Text; }
        }

        /// <summary>この収集の残りにも同じ処理をします。</summary>
        public bool RemainCommand
        {
            get { return this.chkRemainCommand.Checked; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this.txtNewDestPath.Text);
            this.saveFileDialog1.FileName = Path.GetFileName(this.txtNewDestPath.Text);
            if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.txtNewDestPath.Text = this.saveFileDialog1.FileName;
            }
        }
    }
}
