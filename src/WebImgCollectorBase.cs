/*
 * Collects images from web pages: Collect checks the folder and each page, then CollectPage
 * downloads the HTML, extracts src and href values, filters them, downloads the images in parallel
 * and copies each one on the calling thread in page order through CopyImage. ImageCopying lets a
 * handler cancel or rename a copy before it is written, and CopyFailed reports download and copy
 * errors. The cookies, taken URLs, saved images and counters persist across pages and Collect
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jp.Valdafen.ImgCollector.Data;
using Jp.Valdafen.ImgCollector.Net;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// Web ページの HTML を解析して画像をダウンロードし、条件に合う画像を保存先フォルダにコピーします。
    /// </summary>
    public abstract class WebImgCollectorBase : IDisposable
    {
        // src 属性と href 属性の値
        private static readonly Regex LinkPattern = new Regex(@"\b(?:src|href)\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s""'>]+))", RegexOptions.IgnoreCase);

        private readonly int connectionCount;
        private readonly string[] extensions;
        /// <summary>
        /// Shared by every client this class creates, so cookies set by a page are sent along with
        /// the later image and page requests.
        /// </summary>
        private readonly CookieContainer cookieContainer = new CookieContainer();
        /// <summary>
        /// Absolute URLs already accepted; filled only while SkipDuplicativeUrl is on and never
        /// cleared.
        /// </summary>
        private readonly HashSet<string> takenUrls = new HashSet<string>();
        /// <summary>
        /// Infos of saved images; they stay alive for GetImageList and are disposed in Dispose,
        /// while the other downloaded infos are disposed at the end of CollectPage.
        /// </summary>
        private readonly List<WebImageInfo> imageList = new List<WebImageInfo>();
        /// <summary>
        /// Volatile because Cancel is set from other threads and read by the parallel download
        /// workers.
        /// </summary>
        private volatile bool cancel;
        private int downloadedCount;

        public event EventHandler<FileCopyCancelEventArgs> ImageCopying;
        public event EventHandler<FileCopyEventArgs> ImageCopied;
        public event EventHandler<FileCopyFailEventArgs> CopyFailed;

        /// <param name="connectionCount">同時にダウンロードする数</param>
        /// <param name="extensions">収集する拡張子を "|" で区切ったもの</param>
        protected WebImgCollectorBase(int connectionCount, string extensions)
        {
            this.connectionCount = Math.Max(1, connectionCount);
            // For "jpg|png||gif" this gives three entries, each compared with a case-insensitive
            // EndsWith on the URL path, so "jpg" also matches "/a/B.JPG".
            this.extensions = extensions.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            this.FileNameMaker = new FileNameMaker();
            this.InitialFileNumber = 1;
            // Minus one waits without a time limit, as CustomWebClient does.
            this.Timeout = -1;
            this.ExcludeWordFilter = new WordFilter();
            this.IncludeWordFilter = new WordFilter();
        }

        /// <summary>ダウンロードした画像を保持する入れ物を作成します。</summary>
        protected abstract WebImageInfo CreateWebImageInfo();

        #region プロパティ
        /// <summary>これより幅または高さが小さい画像はスキップします。</summary>
        public Size MinSize { get; set; }

        /// <summary>ファイル名を FileNameMaker で振り直します。</summary>
        public bool Renumbering { get; set; }

        public FileNameMaker FileNameMaker { get; private set; }

        public int FileNumberDigit
        {
            get { return FileNameMaker.Digit; }
            set { FileNameMaker.SetDigit(value); }
        }

        public string FileNamePreffix
        {
            get { return FileNameMaker.Prefix; }
            set { FileNameMaker.Prefix = value; }
        }

        public string FileNameSuffix
        {
            get { return FileNameMaker.Suffix; }
            set { FileNameMaker.Suffix = value; }
        }

        /// <summary>通し番号の最初の値</summary>
        public int InitialFileNumber { get; set; }

        /// <summary>タイムアウト（ミリ秒）</summary>
        public int Timeout { get; set; }

        /// <summary>接続するポート番号。0 なら URL のとおり。</summary>
        public int Port { get; set; }

        /// <summary>この収集で取得済みの URL をスキップします。</summary>
        public bool SkipDuplicativeUrl { get; set; }

        public string UserAgent { get; set; }

        /// <summary>一致した URL は収集しません。</summary>
        public WordFilter ExcludeWordFilter { get; private set; }

        /// <summary>Pattern が空でなければ、一致した URL だけを収集します。</summary>
        public WordFilter IncludeWordFilter { get; private set; }

        /// <summary>別のスレッドから true にすると、次の画像またはページの前で収集を止めます。</summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public bool Completed { get; private set; }

        public int TotalImageCount { get; private set; }

        public int DownloadedCount
        {
            get { return downloadedCount; }
        }

        public int CopiedFileCount { get; private set; }

        public int CanceledFileCount { get; private set; }
        #endregion

        /// <summary>保存した画像の一覧を返します。</summary>
        public WebImageInfo[] GetImageList()
        {
            return imageList.ToArray();
        }

        public void Collect(Uri page, string destFolder)
        {
            Collect(new Uri[] { page }, destFolder, 0);
        }

        /// <summary>ページを順に収集します。null のページは飛ばします。</summary>
        public void Collect(Uri[] pages, string destFolder, int delaySeconds)
        {
            if (string.IsNullOrEmpty(destFolder) || destFolder.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                throw new ArgumentException("保存先フォルダが正しくありません。", "destFolder");
            }
            destFolder = Path.GetFullPath(destFolder);

            foreach (Uri page in pages.Where(p => p != null))
            {
                // A page that is not absolute http or https throws only when its turn comes, after
                // the earlier pages were collected, and Completed is then not set.
                if (!page.IsAbsoluteUri || (page.Scheme != Uri.UriSchemeHttp && page.Scheme != Uri.UriSchemeHttps))
                {
                    throw new ArgumentException("URLが正しくありません。" + page, "page");
                }
                // The delay precedes every page, the first included, and Cancel is checked after
                // it, so a cancel during the wait stops before the next download.
                Thread.Sleep(delaySeconds * 1000);
                if (Cancel)
                {
                    break;
                }
                CollectPage(page, destFolder);
            }
            Completed = true;
        }

        private void CollectPage(Uri page, string destFolder)
        {
            string html;
            using (CustomWebClient client = CreateWebClient())
            {
                // A failure to fetch the page itself is not caught and ends Collect.
                html = client.DownloadString(ApplyPort(page));
            }

            List<Uri> urls = new List<Uri>();
            foreach (Match m in LinkPattern.Matches(html))
            {
                Uri url;
                // Only one group takes part in each match, so joining all three gives the value in
                // whichever quoting form was used; HtmlDecode turns "&amp;" into "&".
                string value = WebUtility.HtmlDecode(m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value);
                // Relative values resolve against the page URL; takenUrls.Add comes last, so a URL
                // rejected by an earlier test is not recorded, and it returns false for a URL
                // already taken.
                if (Uri.TryCreate(page, value, out url)
                    && (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps)
                    && extensions.Any(ext => url.AbsolutePath.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                    && !ExcludeWordFilter.IsMatch(url)
                    && (string.IsNullOrEmpty(IncludeWordFilter.Pattern) || IncludeWordFilter.IsMatch(url))
                    && (!SkipDuplicativeUrl || takenUrls.Add(url.AbsoluteUri)))
                {
                    urls.Add(ApplyPort(url));
                }
            }
            TotalImageCount += urls.Count;

            // ダウンロードは並列で行い、保存は呼び出し元のスレッドでページの順に行う。
            WebImageInfo[] infos = new WebImageInfo[urls.Count];
            // Slot i of infos or errors is written only by the worker for URL i, and the loop
            // below reads it.
            Exception[] errors = new Exception[urls.Count];
            Task download = Task.Factory.StartNew(() => Parallel.For(0, urls.Count, new ParallelOptions { MaxDegreeOfParallelism = connectionCount }, i =>
            {
                if (Cancel)
                {
                    return;
                }
                try
                {
                    using (CustomWebClient client = CreateWebClient())
                    {
                        WebImageInfo info = CreateWebImageInfo();
                        info.SetImageData(client.DownloadData(urls[i]));
                        infos[i] = info;
                    }
                    Interlocked.Increment(ref downloadedCount);
                }
                catch (Exception ex)
                {
                    errors[i] = ex;
                }
            }));

            for (int i = 0; i < urls.Count && !Cancel; i++)
            {
                // Waits until URL i is done or the whole download has finished; the latter case
                // covers cancelled workers, whose empty slots fall through both branches.
                SpinWait.SpinUntil(() => infos[i] != null || errors[i] != null || download.IsCompleted);
                if (errors[i] != null)
                {
                    OnCopyFailed(new FileCopyFailEventArgs(urls[i].AbsoluteUri, null, errors[i]));
                }
                else if (infos[i] != null)
                {
                    CopyImage(urls[i], infos[i], destFolder);
                }
            }
            // Waiting here before disposing makes sure no worker is still writing after the loop
            // ended early on Cancel.
            download.Wait();
            // Infos that CopyImage did not keep, because they were skipped, failed or never
            // reached, are disposed here.
            foreach (WebImageInfo info in infos.Where(info => info != null && !imageList.Contains(info)))
            {
                info.Dispose();
            }
        }

        private void CopyImage(Uri url, WebImageInfo info, string destFolder)
        {
            string destFile = null;
            try
            {
                ImageCodecInfo codec;
                using (Image image = Image.FromFile(info.ThumnailPath))
                {
                    // With MinSize 100 x 100, a 120 x 80 image is skipped and counted as
                    // cancelled; the default empty size skips nothing.
                    if (image.Width < MinSize.Width || image.Height < MinSize.Height)
                    {
                        CanceledFileCount++;
                        return;
                    }
                    codec = ImageCodecInfo.GetImageDecoders().FirstOrDefault(c => c.FormatID == image.RawFormat.Guid);
                }

                string fileName = Path.GetFileName(url.LocalPath);
                if (Renumbering)
                {
                    // Skipped images use no number: with InitialFileNumber 1 and two files already
                    // copied, the next file gets number 3.
                    fileName = FileNameMaker.GetFileName(InitialFileNumber + CopiedFileCount, fileName);
                }
                destFile = Path.Combine(destFolder, fileName);

                FileCopyCancelEventArgs e = new FileCopyCancelEventArgs(url.AbsoluteUri, destFile, null, false, codec);
                EventHandler<FileCopyCancelEventArgs> copying = ImageCopying;
                if (copying != null)
                {
                    copying(this, e);
                }
                if (e.Cancel)
                {
                    CanceledFileCount++;
                    return;
                }

                // A handler may redirect the copy through NewFileName; the folder, including any
                // subfolder in that name, is created first, and an existing file is overwritten.
                string savedFile = e.NewFileName ?? destFile;
                Directory.CreateDirectory(Path.GetDirectoryName(savedFile));
                File.WriteAllBytes(savedFile, File.ReadAllBytes(info.ThumnailPath));
                CopiedFileCount++;
                info.FileName = Path.GetFileName(savedFile);
                imageList.Add(info);

                EventHandler<FileCopyEventArgs> copied = ImageCopied;
                if (copied != null)
                {
                    copied(this, new FileCopyEventArgs(url.AbsoluteUri, savedFile));
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method, including one from an event handler, is reported;
                // destFile is null if the failure came before the path was built.
                OnCopyFailed(new FileCopyFailEventArgs(url.AbsoluteUri, destFile, ex));
            }
        }

        private void OnCopyFailed(FileCopyFailEventArgs e)
        {
            EventHandler<FileCopyFailEventArgs> handler = CopyFailed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private CustomWebClient CreateWebClient()
        {
            // Each call returns a new client for the caller to dispose; all share the cookie
            // container and timeout, and the user agent header is set only when one is given.
            CustomWebClient client = new CustomWebClient();
            client.Timeout = Timeout;
            client.CookieContainer = cookieContainer;
            if (!string.IsNullOrEmpty(UserAgent))
            {
                client.Headers[HttpRequestHeader.UserAgent] = UserAgent;
            }
            return client;
        }

        private Uri ApplyPort(Uri url)
        {
            if (Port == 0)
            {
                return url;
            }
            // With Port 8080, the URL gets port 8080 while its scheme, host, path and query stay.
            UriBuilder builder = new UriBuilder(url);
            builder.Port = Port;
            return builder.Uri;
        }

        public void Dispose()
        {
            // Setting Cancel first makes a Collect running on another thread stop at its next
            // check; only saved infos are disposed here.
            Cancel = true;
            foreach (WebImageInfo info in imageList)
            {
                info.Dispose();
            }
        }
    }
}
