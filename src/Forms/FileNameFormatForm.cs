using System;
using System.ComponentModel;
using System.Windows.Forms;
using Jp.Valdafen.ImgCollector.Properties;

namespace Jp.Valdafen.ImgCollector.Forms
{
    /// <summary>
    /// 保存ファイル名の書式を設定します。値は設定に直接書き込み、取り消しは呼び出し元が設定を読み直します。
    /// </summary>
    public partial class FileNameFormatForm : Form
    {
        public FileNameFormatForm()
        {
            InitializeComponent();
        }

        /// <summary>最初の 3 つの番号のファイル名</summary>
        public string[] Previews
        {
            get
            {
                int numberFrom = (int)Settings.Default.InitialFileNumber;
                string prefix = Settings.Default.UseTextToFileName ? Settings.Default.FileNamePrefix : null;
                string suffix = Settings.Default.UseTextToFileName ? Settings.Default.FileNameSuffix : null;
                FileNameMaker maker = new FileNameMaker((int)Settings.Default.FileNumberDigit, prefix, suffix);
                return new string[] {
                    maker.GetFileName(numberFrom, "filename.jpg"),
                    maker.GetFileName(numberFrom + 1, "filename.jpg"),
                    maker.GetFileName(numberFrom + 2, "filename.jpg") };
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Settings.Default.PropertyChanged += this.Settings_PropertyChanged;
            this.Settings_PropertyChanged(this, null);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Settings.Default.PropertyChanged -= this.Settings_PropertyChanged;
            base.OnFormClosed(e);
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.lblPreview.Text = string.Join(", ", this.Previews);
        }
    }
}
