/*
 * Reuses the overwrite confirmation dialog, replacing its title, message and two button captions
 * to report a mismatch between the file's extension and the codec found for the image.
 */
using System;
using System.Drawing.Imaging;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 保存するファイルの拡張子が画像の実際の形式と異なるとき、どうするかを尋ねます。
    /// Retry：拡張子を変更、Ignore：そのまま保存、Cancel：この画像をスキップ、OK：指定したパスに保存
    /// </summary>
    public class InvalidExtensionForm : ConfirmOverwriteForm
    {
        public InvalidExtensionForm(string destFile, ImageCodecInfo codec) : base(destFile, false)
        {
            this.Text = "拡張子の不一致";
            this.lblMessage.Text = string.Format("ファイルの拡張子が実際の画像の形式（{0}：{1}）と異なります。{2}{3}",
                codec.FormatDescription, codec.FilenameExtension, Environment.NewLine, destFile);
            this.btnRetry.Text = "拡張子を変更する(&R)";
            this.btnIgnore.Text = "そのまま保存する(&I)";
        }
    }
}
