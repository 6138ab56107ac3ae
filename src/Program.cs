/*
 * Sets up visual styles and the text rendering default before any window exists, then runs Form1
 * until it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Screen_Capture
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
