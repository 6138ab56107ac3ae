using System;
using System.Windows.Forms;

namespace Screen_Capture
{
    /// <summary>
    /// バックグラウンド処理の進捗表示 (キャンセルボタンで DialogResult.OK を返す)
    /// </summary>
    public partial class BackWorkingForm : Form
    {
        public BackWorkingForm()
        {
            InitializeComponent();
        }
    }
}
