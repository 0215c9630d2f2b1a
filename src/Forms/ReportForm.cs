/*
 * Dialog shown after a run, with a thumbnail for each collected image, the file count and the
 * elapsed time. The constructor loads each thumbnail into ImageList and adds a list item pointing
 * at it. One button opens the destination folder in Explorer; another closes the report and then
 * opens ImageViewForm over the same images. Double-clicking the list opens Explorer or the viewer,
 * depending on UseWindowsExplorer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Jp.Valdafen.ImgCollector.Data;
using Jp.Valdafen.ImgCollector.Properties;
using Jp.Valdafen.ImgCollector.Components;

namespace Jp.Valdafen.ImgCollector.Forms
{
    public partial class ReportForm : Form
    {

        /// <summary>
        /// Downloadされた画像のリスト
        /// </summary>
        private WebImageInfo[] infos;
    
        /// <summary>
        /// Folder opened by the Explorer button and by the double-click.
        /// </summary>
        private String DestFolderName;

        /// <summary>
        /// Reads the status format strings from this form's own resources; one takes the file and
        /// skip counts, the other hours, minutes and seconds.
        /// </summary>
        private System.Resources.ResourceManager LocalizedResources
            = new System.Resources.ResourceManager(typeof(ReportForm));


        /// <summary>
        /// Delegates with no images, an empty folder name and a zero duration.
        /// </summary>
        public ReportForm():this(new WebImageInfo[0],"", new TimeSpan())
        {

        }

        public ReportForm(WebImageInfo[] infos, String destFolderName, TimeSpan elapsedTime)
        {
            InitializeComponent();
            this.infos = infos;
            this.DestFolderName = destFolderName;


            // Image.FromFile throws when a thumbnail file is missing or unreadable, so every info
            // needs a usable ThumnailPath.
            for (int idx = 0; idx < infos.Length; idx++)
            {
                using (Image image = Image.FromFile(infos[idx].ThumnailPath))
                {
                    // Each image's key is its index as text, and the list item points at the image
                    // just added. The list keeps a copy, so the file is released here.
                    this.ImageList.Images.Add(this.ImageList.Images.Count.ToString(), new Bitmap(image));
                    this.listView1.Items.Add(infos[idx].FileName, this.ImageList.Images.Count - 1);
                }
            }
            // Thumbnails display as squares of MaximumThumnailSize pixels per side.
            this.ImageList.ImageSize = new System.Drawing.Size(Settings.Default.MaximumThumnailSize, Settings.Default.MaximumThumnailSize);

            // No skipped files are counted here, so totalSkip is 0 and totalFile equals the number
            // of thumbnails: 12 images show as 12 files and 0 skipped.
            int totalSkip = 0;

            int totalFile = this.ImageList.Images.Count + totalSkip;


            this.toolStripStatusLabel.Text  = String.Format(LocalizedResources.GetString("toolStripStatusLabel"), totalFile, totalSkip);

            // TimeSpan.Hours leaves out whole days, so a run of 1 day and 2 hours shows 2 hours.
            this.toolStripStatusTimeLabel.Text = String.Format(LocalizedResources.GetString("toolStripStatusTimeLabel"), elapsedTime.Hours, elapsedTime.Minutes, elapsedTime.Seconds);
        }

        private void btnExplorer_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", this.DestFolderName);
        }

        private void drawedListView1_Paint(object sender, PaintEventArgs e)
        {



        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // The folder is quoted so that paths with spaces survive; "/select," makes Explorer
            // open the parent and highlight the folder. Otherwise the viewer opens modally over
            // all images, not only the clicked one.
            string enclosedDir = "\"" + DestFolderName + "\"";

            if (Settings.Default.UseWindowsExplorer)
            {
                Process.Start("explorer.exe", "/select," + enclosedDir);
            }
            else
            {
                using (ImageViewForm viewer = new ImageViewForm())
                {
                    viewer.imageList = infos;
                    viewer.StartPosition = FormStartPosition.CenterParent;
                    viewer.ShowDialog();
                    this.displayImageViewer = false;
                }
             
            }
        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {
            this.AdjustFormPosition(this);
        }

        /// <summary>
        /// Keeps the form inside its screen's working area: it moves up if its bottom is below the
        /// area and left if its right edge passes it, and it is never placed above or left of the
        /// area. With the area's Bottom at 1040 and a 400-high form whose Bottom is 1100, Top
        /// becomes 640.
        /// </summary>
        private void AdjustFormPosition(Form form)
        {
            Rectangle area = Screen.GetWorkingArea(form);

            int tmpTop = form.Top;
            int tmpLeft = form.Left;

            if (area.Bottom < this.Bottom)
            {
                tmpTop = area.Bottom - this.Height;
            }

            if (area.Right < this.Right)
            {
                tmpLeft = area.Right - this.Width;
            }

            if (tmpTop != form.Top || tmpLeft != form.Left || form.Top < area.Top || form.Left < area.Left)
            {
                form.Location = new Point(Math.Max(area.Left, tmpLeft), Math.Max(area.Top, tmpTop));
            }

        }

        private bool displayImageViewer = false;

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // The flag tells FormClosed to open the viewer once this report has closed.
            this.displayImageViewer = true;
            this.Close();
        }

        private void ReportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer opens from FormClosed, so it comes up only after the report window is
            // gone, over the same image list.
            if (displayImageViewer)
            {

                using (ImageViewForm viewer = new ImageViewForm())
                {
                    viewer.imageList = infos;
                    viewer.StartPosition = FormStartPosition.CenterParent;
                    viewer.ShowDialog();

                }
            }



        }



    }
}
