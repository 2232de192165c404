/*
 * Runs the main window only when no other process already holds the named mutex, and releases the
 * mutex once that window's message loop ends.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace VR160
{
    static class Program
    {
        /// <summary>
        /// メインエントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            //二重起動防止
            bool createdNew;
            Mutex mutex = new Mutex(true, "MyName", out createdNew);
            if (!createdNew)
                return;

            //アプリケーションの起動
            Application.Run(new frm_Parent());

            //二重起動防止の解除
            mutex.ReleaseMutex();

        }

      
    }
}
