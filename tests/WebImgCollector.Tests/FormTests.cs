/*
 * Builds the report, viewer, URL entry and file name format forms directly, reads their private
 * controls through reflection, and checks what they show for in-memory images. Images produces
 * PNG-backed entries whose widths grow by one per name, so a picture's width tells which entry is
 * on screen. Settings.Default values are written first because the forms read them, and the images
 * are disposed afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Data;
using Jp.Valdafen.ImgCollector.Forms;
using Jp.Valdafen.ImgCollector.Properties;
using Xunit;

namespace Jp.Valdafen.ImgCollector.Tests
{
    /// <summary>The report, the viewer and the helper dialogs, under the display that xvfb-run gives.</summary>
    public class FormTests
    {
        /// <summary>
        /// Finds an instance field, public or not, by exact name and casts it. A wrong name makes
        /// GetField return null, so GetValue then throws.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static WebImageInfo[] Images(params string[] names)
        {
            return names.Select((name, index) =>
            {
                WebImageInfoOnDisk info = new WebImageInfoOnDisk();
                // Width is 40 plus the index (40, 41, 42 for three names) and height is 30.
                info.SetImageData(TestServer.Image(40 + index, 30, ImageFormat.Png));
                info.FileName = name;
                return (WebImageInfo)info;
            }).ToArray();
        }

        [Fact]
        public void ReportListsEachImageWithItsThumbnailAndTheTotals()
        {
            WebImageInfo[] images = Images("001.png", "002.png");
            // Set before construction, it becomes the thumbnail list's image width of 48.
            Settings.Default.MaximumThumnailSize = 48;
            using (ReportForm form = new ReportForm(images, Path.GetTempPath(), new TimeSpan(1, 2, 3)))
            {
                ListView list = Field<ListView>(form, "listView1");
                Assert.Equal(new[] { "001.png", "002.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(2, list.LargeImageList.Images.Count);
                Assert.Equal(new[] { 0, 1 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                Assert.Equal(48, list.LargeImageList.ImageSize.Width);
                // The count label only has to contain the 2. The time label must match the format
                // exactly, with TimeSpan(1, 2, 3) filling in 1, 2 and 3.
                Assert.Contains("2", Field<ToolStripStatusLabel>(form, "toolStripStatusLabel").Text);
                Assert.Equal(string.Format("所要時間 {0} 時間 {1} 分 {2} 秒", 1, 2, 3), Field<ToolStripStatusLabel>(form, "toolStripStatusTimeLabel").Text);
            }
            Array.ForEach(images, i => i.Dispose());
        }

        [Fact]
        public void ReportMovedOntoASecondMonitorStaysThereAndIsKeptInsideIt()
        {
            // Mono keeps its monitors in Screen.all_screens; a second one is put to the right of
            // the display that xvfb-run gives.
            FieldInfo screens = typeof(Screen).GetField("all_screens", BindingFlags.Static | BindingFlags.NonPublic);
            Screen[] saved = (Screen[])screens.GetValue(null);
            // The second screen starts at the first one's right edge and is 1024 by 768.
            Rectangle second = new Rectangle(saved[0].Bounds.Right, 0, 1024, 768);
            // The second Screen is made through its non-public constructor, with the same
            // rectangle passed twice. The saved array is put back in finally so later tests see
            // one display again.
            screens.SetValue(null, new[] { saved[0], (Screen)Activator.CreateInstance(typeof(Screen), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { false, "second", second, second }, null) });
            WebImageInfo[] images = Images("001.png");
            try
            {
                using (ReportForm form = new ReportForm(images, Path.GetTempPath(), TimeSpan.Zero))
                {
                    // OnResizeEnd is protected, so it is invoked by reflection to trigger the
                    // form's repositioning without a real drag.
                    MethodInfo resizeEnd = typeof(Form).GetMethod("OnResizeEnd", BindingFlags.Instance | BindingFlags.NonPublic);
                    form.Location = new Point(second.Left + 100, 50);
                    resizeEnd.Invoke(form, new object[] { EventArgs.Empty });
                    // A form lying wholly inside the second screen keeps its place instead of
                    // being pulled back to the first.
                    Assert.Equal(new Point(second.Left + 100, 50), form.Location);

                    form.Location = new Point(second.Right - 100, second.Bottom - 100);
                    resizeEnd.Invoke(form, new object[] { EventArgs.Empty });
                    // A form hanging past the second screen's bottom-right corner is moved so its
                    // right and bottom edges meet that screen's edges.
                    Assert.Equal(new Point(second.Right - form.Width, second.Bottom - form.Height), form.Location);
                }
            }
            finally
            {
                screens.SetValue(null, saved);
                Array.ForEach(images, i => i.Dispose());
            }
        }

        [Fact]
        public void ViewerStepsThroughTheImagesBothWays()
        {
            WebImageInfo[] images = Images("a.png", "b.png", "c.png");
            using (ImageViewForm viewer = new ImageViewForm())
            {
                // imageList is set before Show, and the first image is on display once the form is
                // shown.
                viewer.imageList = images;
                viewer.Show();
                Label label = Field<Label>(viewer, "lblFileName");
                PictureBox picture = Field<PictureBox>(viewer, "pictureBox1");
                Assert.EndsWith("a.png", label.Text);
                Assert.Equal(40, picture.Image.Width);

                Field<Button>(viewer, "btnNext").PerformClick();
                // The label reads position, slash, count, two spaces, then the name; width 41
                // confirms the second image.
                Assert.Equal("2 / 3  b.png", label.Text);
                Assert.Equal(41, picture.Image.Width);

                Field<Button>(viewer, "btnPrevious").PerformClick();
                // Two steps back from b.png pass a.png and wrap to the last image, c.png.
                Field<Button>(viewer, "btnPrevious").PerformClick();
                Assert.Equal("3 / 3  c.png", label.Text);
            }
            Array.ForEach(images, i => i.Dispose());
        }

        [Fact]
        public void UrlEntryKeepsOneUrlALineAndTakesUrlsFromTheClipboard()
        {
            using (UrlEntryForm form = new UrlEntryForm())
            {
                form.UrlList = new[] { "http://a.test/1.html", "", "  ", "http://a.test/2.html" };
                // Blank and whitespace-only lines are dropped when the list is read back.
                Assert.Equal(new[] { "http://a.test/1.html", "http://a.test/2.html" }, form.UrlList);

                // The text mixes prose, a newline and an ftp URL. Only the http and https URLs are
                // appended, in order, after the existing ones, with port and query kept.
                Clipboard.SetText("see http://127.0.0.1:8000/p1.html and\nhttps://b.test/x?y=1 but not ftp://c.test/");
                form.AppendUrlFromClipboard();
                Assert.Equal(new[] { "http://a.test/1.html", "http://a.test/2.html", "http://127.0.0.1:8000/p1.html", "https://b.test/x?y=1" }, form.UrlList);
                // Cleared so the text does not reach other tests that use the clipboard.
                Clipboard.Clear();
            }
        }

        [Fact]
        public void FormatDialogPreviewsTheFirstThreeNames()
        {
            Settings.Default.InitialFileNumber = 7;
            Settings.Default.FileNumberDigit = 2;
            Settings.Default.FileNamePrefix = "p_";
            Settings.Default.FileNameSuffix = "_%F";
            using (FileNameFormatForm form = new FileNameFormatForm())
            {
                Settings.Default.UseTextToFileName = false;
                // With UseTextToFileName off, only the two-digit number from 7 remains. With it
                // on, prefix and suffix wrap the number and %F shows as filename. Previews follows
                // a setting changed after the form was built.
                Assert.Equal(new[] { "07.jpg", "08.jpg", "09.jpg" }, form.Previews);
                Settings.Default.UseTextToFileName = true;
                Assert.Equal(new[] { "p_07_filename.jpg", "p_08_filename.jpg", "p_09_filename.jpg" }, form.Previews);
            }
        }
    }
}
