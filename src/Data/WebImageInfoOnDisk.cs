using System.IO;

namespace Jp.Valdafen.ImgCollector.Data
{
    /// <summary>
    /// ダウンロードした内容を一時ファイルに保持します。Dispose で一時ファイルを削除します。
    /// </summary>
    public class WebImageInfoOnDisk : WebImageInfo
    {
        private string path;

        public override string ThumnailPath
        {
            get { return path; }
        }

        protected internal override void SetImageData(byte[] data)
        {
            path = Path.GetTempFileName();
            File.WriteAllBytes(path, data);
        }

        public override void Dispose()
        {
            if (path != null)
            {
                File.Delete(path);
                path = null;
            }
        }
    }
}
