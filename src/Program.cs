/*
 * Starts the Windows Forms application, enabling visual styles and running Form1 as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace IonizerSupportSoftware
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
