using System;
using System.Linq;
using System.Windows.Forms;

namespace Jp.Valdafen.ImgCollector
{
    /// <summary>
    /// 収集の対象外にする URL の条件を 1 行に 1 つずつ編集します。
    /// </summary>
    public partial class FileFilterForm : Form
    {
        public FileFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>空白で区切った条件</summary>
        public string FilterText
        {
            get
            {
                return string.Join(" ", this.txtFilter.Lines.Select(line => line.Trim()).Where(line => line.Length > 0));
            }
            set
            {
                this.txtFilter.Lines = value.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            }
        }
    }
}
