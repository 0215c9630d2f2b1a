/*
 * Runs the image collector end to end against a local TestServer. Each test puts pages and image
 * bytes into the server's file table, runs Collect into a temporary folder, and checks the saved
 * names, the collector's counters and the events it raised. The constructor seeds three images of
 * known sizes that the tests share. Dispose stops the server and deletes the folder. Counters
 * belong to one collector, so a test that needs a second run builds a new collector, and deletes
 * the folder when it compares saved names.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace Jp.Valdafen.ImgCollector.Tests
{
    /// <summary>The collector as Program and MainForm use it, against a local server.</summary>
    public class CollectorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own server and
        /// files added in one test never reach another.
        /// </summary>
        readonly TestServer server = new TestServer();
        /// <summary>
        /// The N format gives 32 hex digits without dashes. The folder is never created here, yet
        /// files appear in it, so Collect creates it.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public CollectorTests()
        {
            // Sizes are chosen against MinSize: a.png is 100x80, b.jpg 120x90 and small.gif 10x10.
            // A width limit of 20 therefore drops only small.gif, and a height limit of 81 drops
            // a.png and small.gif.
            server.Files["img/a.png"] = TestServer.Image(100, 80, ImageFormat.Png);
            server.Files["img/b.jpg"] = TestServer.Image(120, 90, ImageFormat.Jpeg);
            server.Files["img/small.gif"] = TestServer.Image(10, 10, ImageFormat.Gif);
        }

        public void Dispose()
        {
            server.Dispose();
            // Guarded because a test that throws before any image is saved leaves no folder
            // behind.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        string[] SavedFiles()
        {
            // Ordinal ordering puts upper-case names before lower-case ones, so B.JPG precedes
            // a.png in the expected arrays. A missing folder reads as no files instead of
            // throwing.
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
        }

        /// <summary>
        /// Every test builds its collector here with the full pipe-separated .gif, .jpg, .png list,
        /// unless it passes a narrower one.
        /// </summary>
        static WebImgCollector NewCollector(string extensions = ".gif|.jpg|.png")
        {
            return new WebImgCollector(2, extensions);
        }

        [Fact]
        public void ExtensionsAndWordFiltersChooseTheUrls()
        {
            // Five candidates: three images, one under ads/, and a link to a.png with a query.
            // With .png|.jpg and the banner exclusion, three survive: a.png, B.JPG and a.png?x=1.
            // Only two names land in the folder, because the query form saves as a.png too.
            server.AddPage("p.html", "<img src=\"img/a.png\"><img src=\"img/B.JPG\"><img src=\"img/small.gif\">" +
                "<img src=\"ads/banner.png\"><a href=\"img/a.png?x=1\">q</a>");
            // An upper-case copy of b.jpg shows that the .jpg extension filter matches regardless
            // of case.
            server.Files["img/B.JPG"] = server.Files["img/b.jpg"];
            // banner.png is a real PNG, so only the exclude word keeps it out, not a download
            // failure.
            server.Files["ads/banner.png"] = server.Files["img/a.png"];

            using (WebImgCollector collector = NewCollector(".png|.jpg"))
            {
                collector.ExcludeWordFilter.Pattern = "banner";
                collector.Collect(server.Url("p.html"), folder);

                Assert.Equal(3, collector.TotalImageCount);
                Assert.Equal(new[] { "B.JPG", "a.png" }, SavedFiles());
            }

            // The folder is emptied so that SavedFiles shows only what the second run saved.
            Directory.Delete(folder, true);
            using (WebImgCollector collector = NewCollector())
            {
                // Extent:gif as the include filter keeps only small.gif, although the extension
                // list allows all three types.
                collector.IncludeWordFilter.Pattern = "Extent:gif";
                collector.Collect(server.Url("p.html"), folder);

                Assert.Equal(new[] { "small.gif" }, SavedFiles());
            }
        }

        [Fact]
        public void WordFilterTerms()
        {
            // The URL mixes case and carries a query, so the terms below show case-insensitive
            // matching, and that Extent: reads the extension before the query.
            Uri url = new Uri("http://example.test/Photos/cat_01.PNG?size=large");
            Func<string, bool> match = pattern => new WordFilter { Pattern = pattern }.IsMatch(url);

            // Empty and whitespace-only patterns match nothing.
            Assert.False(match(""));
            Assert.False(match("   "));
            Assert.True(match("photos"));
            Assert.False(match("dog"));
            // A plain word that fails is rescued by another term that matches; Or:cat matches here
            // while dog does not.
            Assert.True(match("dog Or:cat"));
            Assert.True(match("Extent:png"));
            Assert.True(match("Extent:.png"));
            Assert.False(match("Extent:jpg"));
            // Regex: tests a regular expression against the URL text; ^https: fails because the
            // scheme is http.
            Assert.True(match(@"Regex:cat_\d+\."));
            Assert.False(match(@"Regex:^https:"));
            // And: terms must all match, and when plain terms are present at least one of them
            // must match as well. And:Extent:png with dog cat passes through cat; with dog bird it
            // fails. With only And: terms, no plain term is needed.
            Assert.True(match("And:cat And:photos"));
            Assert.False(match("And:cat And:dog"));
            Assert.False(match("And:dog cat"));
            Assert.True(match("And:Extent:png dog cat"));
            Assert.False(match("And:Extent:png dog bird"));
        }

        [Fact]
        public void DuplicateUrlsAreTakenOncePerRunWhenAsked()
        {
            // p1 names a.png twice and p2 names it once more by a root-relative path, so three
            // references resolve to one absolute URL. With SkipDuplicativeUrl, a run counts and
            // copies 2 (a.png, b.jpg); without it, all 4.
            server.AddPage("p1.html", "<img src=\"img/a.png\"><img src=\"img/a.png\">");
            server.AddPage("p2.html", "<img src=\"/img/a.png\"><img src=\"img/b.jpg\">");
            Uri[] pages = { server.Url("p1.html"), server.Url("p2.html") };

            using (WebImgCollector collector = NewCollector())
            {
                collector.SkipDuplicativeUrl = true;
                collector.Collect(pages, folder, 0);
                Assert.Equal(2, collector.TotalImageCount);
                Assert.Equal(2, collector.CopiedFileCount);
            }
            // The folder still holds the first run's files, yet all four copies count, so an
            // existing file of the same name does not stop this collector.
            using (WebImgCollector collector = NewCollector())
            {
                collector.Collect(pages, folder, 0);
                Assert.Equal(4, collector.TotalImageCount);
                Assert.Equal(4, collector.CopiedFileCount);
            }
        }

        [Fact]
        public void SmallImagesAreSkippedOnlyBelowMinSize()
        {
            server.AddPage("p.html", "<img src=\"img/a.png\"><img src=\"img/small.gif\">");

            using (WebImgCollector collector = NewCollector())
            {
                // Height -1 is below every height, so only width is checked and small.gif (10
                // wide) is canceled.
                collector.MinSize = new Size(20, -1);
                collector.Collect(server.Url("p.html"), folder);
                Assert.Equal(new[] { "a.png" }, SavedFiles());
                Assert.Equal(1, collector.CanceledFileCount);
            }
            using (WebImgCollector collector = NewCollector())
            {
                // Height 81 cancels a.png (80 high) as well as small.gif; b.jpg at 90 passes.
                collector.MinSize = new Size(-1, 81);
                collector.Collect(server.Url("p.html"), folder);
                Assert.Equal(2, collector.CanceledFileCount);
            }
            using (WebImgCollector collector = NewCollector())
            {
                // Size.Empty is 0 by 0, which no image falls below, so both are copied.
                collector.MinSize = Size.Empty;
                collector.Collect(server.Url("p.html"), folder);
                Assert.Equal(2, collector.CopiedFileCount);
            }
        }

        [Fact]
        public void RenumberingNamesTheFilesFromTheInitialNumber()
        {
            // MinSize 20x20 drops small.gif without using up a number, so a.png takes 5 and b.jpg
            // takes 6. Each number is padded to three digits between prefix p and suffix _%F. %F
            // becomes the source name without its extension, giving p005_a.png.
            server.AddPage("p.html", "<img src=\"img/a.png\"><img src=\"img/small.gif\"><img src=\"img/b.jpg\">");

            using (WebImgCollector collector = NewCollector())
            {
                collector.Renumbering = true;
                collector.FileNumberDigit = 3;
                collector.FileNamePreffix = "p";
                collector.FileNameSuffix = "_%F";
                collector.InitialFileNumber = 5;
                collector.MinSize = new Size(20, 20);
                collector.Collect(server.Url("p.html"), folder);

                Assert.Equal(new[] { "p005_a.png", "p006_b.jpg" }, SavedFiles());
                // GetImageList gives the final names in collection order, and each entry's
                // thumbnail path names an existing file.
                Assert.Equal(new[] { "p005_a.png", "p006_b.jpg" }, collector.GetImageList().Select(i => i.FileName));
                Assert.True(collector.GetImageList().All(i => File.Exists(i.ThumnailPath)));
                // A negative digit count throws instead of being clamped.
                Assert.Throws<ArgumentOutOfRangeException>(() => collector.FileNumberDigit = -1);
            }
        }

        [Fact]
        public void ImageCopyingCanRedirectOrCancelEachImage()
        {
            // real-png.jpg holds PNG bytes, so the Codec in the event args comes from the content,
            // not from the .jpg name.
            server.Files["img/real-png.jpg"] = server.Files["img/a.png"];
            server.AddPage("p.html", "<img src=\"img/real-png.jpg\"><img src=\"img/b.jpg\">");
            List<FileCopyCancelEventArgs> asked = new List<FileCopyCancelEventArgs>();
            List<string> copied = new List<string>();
            // The subfolder does not exist yet; the File.Exists check at the end shows that the
            // collector creates it.
            string other = Path.Combine(folder, "sub", "renamed.png");

            using (WebImgCollector collector = NewCollector())
            {
                // The first ImageCopying call redirects through NewFileName and the second
                // cancels. ImageCopied then fires only for the redirected file, and only its name
                // reaches GetImageList.
                collector.ImageCopying += (sender, e) =>
                {
                    asked.Add(e);
                    if (asked.Count == 1)
                    {
                        e.NewFileName = other;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                };
                collector.ImageCopied += (sender, e) => copied.Add(e.DestFile);
                collector.Collect(server.Url("p.html"), folder);

                Assert.Equal(server.Url("img/real-png.jpg").AbsoluteUri, asked[0].SourceFile);
                // DestFile is the proposed path before the handler changes it: the folder joined
                // with the URL's file name.
                Assert.Equal(Path.Combine(folder, "real-png.jpg"), asked[0].DestFile);
                Assert.Equal(ImageFormat.Png.Guid, asked[0].Codec.FormatID);
                Assert.Equal(ImageFormat.Jpeg.Guid, asked[1].Codec.FormatID);
                Assert.Equal(new[] { other }, copied);
                Assert.True(File.Exists(other));
                Assert.Equal(1, collector.CopiedFileCount);
                Assert.Equal(1, collector.CanceledFileCount);
                Assert.Equal(new[] { "renamed.png" }, collector.GetImageList().Select(i => i.FileName));
            }
        }

        [Fact]
        public void CancelStopsTheRunBeforeTheNextImageAndPage()
        {
            server.AddPage("p1.html", "<img src=\"img/a.png\"><img src=\"img/b.jpg\">");
            server.AddPage("p2.html", "<img src=\"img/small.gif\">");

            using (WebImgCollector collector = NewCollector())
            {
                // Setting Cancel from ImageCopied after a.png stops the run. b.jpg is never saved
                // and p2 is never visited, yet TotalImageCount already includes both images found
                // on p1, and Completed is still true.
                collector.ImageCopied += (sender, e) => collector.Cancel = true;
                collector.Collect(new[] { server.Url("p1.html"), server.Url("p2.html") }, folder, 0);

                Assert.True(collector.Completed);
                Assert.Equal(new[] { "a.png" }, SavedFiles());
                Assert.Equal(2, collector.TotalImageCount);
            }
        }

        [Fact]
        public void FailedImageIsReportedAndTheRunGoesOn()
        {
            // Three bytes that are not a valid image, unlike missing.png, which has no entry and
            // comes back as a WebException.
            server.Files["img/broken.png"] = new byte[] { 1, 2, 3 };
            server.AddPage("p.html", "<img src=\"img/missing.png\"><img src=\"img/broken.png\"><img src=\"img/b.jpg\">");
            List<FileCopyFailEventArgs> failures = new List<FileCopyFailEventArgs>();

            using (WebImgCollector collector = NewCollector())
            {
                collector.CopyFailed += (sender, e) => failures.Add(e);
                collector.Collect(server.Url("p.html"), folder);

                // Each failure raises CopyFailed with its URL and exception, then the run goes on
                // to b.jpg and ends Completed.
                Assert.Equal(new[] { server.Url("img/missing.png").AbsoluteUri, server.Url("img/broken.png").AbsoluteUri }, failures.Select(f => f.SourceFile));
                Assert.IsType<WebException>(failures[0].Exception);
                Assert.NotNull(failures[1].Exception);
                Assert.Equal(new[] { "b.jpg" }, SavedFiles());
                Assert.True(collector.Completed);
            }
        }

        [Fact]
        public void FailedPageAndWrongArgumentsThrow()
        {
            using (WebImgCollector collector = NewCollector())
            {
                // A page that cannot be fetched throws out of Collect instead of going through
                // CopyFailed, and Completed stays false.
                Assert.Throws<WebException>(() => collector.Collect(server.Url("missing.html"), folder));
                Assert.False(collector.Completed);
                // An empty folder and a non-HTTP scheme are both refused with ArgumentException.
                Assert.Throws<ArgumentException>(() => collector.Collect(server.Url("missing.html"), ""));
                Assert.Throws<ArgumentException>(() => collector.Collect(new Uri("ftp://127.0.0.1/"), folder));
            }
        }

        [Fact]
        public void PortUserAgentDelayAndBlankEntriesApplyToTheRun()
        {
            server.AddPage("p.html", "<img src=\"img/a.png\">");
            // The page URL is moved to port 1, so it is reached only because collector.Port
            // replaces the URL's port with the server's.
            UriBuilder elsewhere = new UriBuilder(server.Url("p.html")) { Port = 1 };

            using (WebImgCollector collector = NewCollector())
            {
                collector.Port = server.Port;
                collector.UserAgent = "TestAgent/1.0";
                Stopwatch watch = Stopwatch.StartNew();
                // The null entry is skipped without failing. The assertion below reads the delay
                // value 1 as at least one second.
                collector.Collect(new Uri[] { null, elsewhere.Uri }, folder, 1);

                Assert.True(watch.ElapsedMilliseconds >= 1000);
                Assert.Equal(new[] { "a.png" }, SavedFiles());
                // Both requests, the page and then its image, carry the configured User-Agent.
                Assert.Equal(new[] { "TestAgent/1.0", "TestAgent/1.0" }, server.UserAgents);
            }
        }
    }
}
