/*
 * One KeyDown handler serves all four boxes: it shows the pressed key's name in the box and stores
 * that key's code in the field paired with the box, so each field changes only when its own box
 * gets a key.
 */
using System;
using System.Windows.Forms;

namespace Screen_Capture
{
    /// <summary>
    /// ホットキー設定 (ボックスでキーを押すと、その名前と仮想キーコードを記録)
    /// </summary>
    public partial class HotkeyConfigForm : Form
    {
        public int Hotkey1;
        public int Hotkey2;
        public int Hotkey3;
        public int Hotkey4;

        public HotkeyConfigForm()
        {
            InitializeComponent();
        }

        private void textBoxHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            //押されたキーの名前を表示
            ((TextBox)sender).Text = e.KeyCode.ToString();

            //仮想キーコードを記録
            if (sender == textBoxHotkey1) Hotkey1 = (int)e.KeyCode;
            if (sender == textBoxHotkey2) Hotkey2 = (int)e.KeyCode;
            if (sender == textBoxHotkey3) Hotkey3 = (int)e.KeyCode;
            if (sender == textBoxHotkey4) Hotkey4 = (int)e.KeyCode;

            // Marks the key as handled, so the character is not also typed into the box after the
            // key name.
            e.SuppressKeyPress = true;
        }
    }
}
