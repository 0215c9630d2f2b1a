using System;

namespace Jp.Valdafen.ImgCollector.Data
{
    /// <summary>
    /// ダウンロードした 1 つの画像の情報です。
    /// </summary>
    public abstract class WebImageInfo : IDisposable
    {
        /// <summary>保存したファイルの名前</summary>
        public string FileName { get; internal set; }

        /// <summary>ダウンロードした画像を読み出せるファイルのパス</summary>
        public abstract string ThumnailPath { get; }

        /// <summary>ダウンロードした内容を保持します。</summary>
        protected internal abstract void SetImageData(byte[] data);

        public abstract void Dispose();
    }
}
