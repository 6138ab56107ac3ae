/*
 * Dialog for the HTML page texts and the Lightbox choice; its public controls let the caller fill
 * and read them.
 */
using System;
using System.Windows.Forms;

namespace Screen_Capture
{
    /// <summary>
    /// 出力HTML設定 (タイトルバー、タイトル、メニュー、ページタイトル、画像の説明、フッター、Lightbox)
    /// </summary>
    public partial class HtmlConfigForm : Form
    {
        public HtmlConfigForm()
        {
            InitializeComponent();
        }
    }
}
