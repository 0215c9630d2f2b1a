/*
 * Shows the images of imageList one by one: OnLoad shows the first, and the arrow keys and the two
 * buttons all step through ShowImage, which wraps around both ends and updates the picture and the
 * caption together.
 */
using System;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Data;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 収集した画像を 1 枚ずつ、ウィンドウに合わせて表示します。
    /// </summary>
    public partial class ImageViewForm : Form
    {
        /// <summary>表示する画像</summary>
        public WebImageInfo[] imageList = new WebImageInfo[0];

        /// <summary>
        /// Position of the shown image in imageList; stays 0 while the list is empty.
        /// </summary>
        private int index;

        public ImageViewForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // imageList must be set before the form loads, or nothing is shown until a key or
            // button is pressed.
            this.ShowImage(0);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 矢印キーはボタンのフォーカス移動より先に画像の切り替えに使う。
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                this.ShowImage(this.index + (keyData == Keys.Left ? -1 : 1));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 指定した位置の画像を表示します。端を越えると反対の端に戻ります。
        /// </summary>
        private void ShowImage(int newIndex)
        {
            if (imageList.Length == 0)
            {
                return;
            }
            // Adding the length first keeps a step back from the first image positive: with 5
            // images, -1 becomes (-1 + 5) % 5 = 4, and 5 becomes 0.
            this.index = (newIndex + imageList.Length) % imageList.Length;
            this.pictureBox1.ImageLocation = imageList[index].ThumnailPath;
            this.lblFileName.Text = string.Format("{0} / {1}  {2}", index + 1, imageList.Length, imageList[index].FileName);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.ShowImage(this.index - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            this.ShowImage(this.index + 1);
        }
    }
}
