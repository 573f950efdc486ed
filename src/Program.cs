/*
 * Starts the application: it migrates stored settings once, runs the main form until it closes,
 * then saves the settings the form changed.
 */
using MirrorShade.Properties;
using System;
using System.Windows.Forms;

namespace MirrorShade
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // アプリケーション設定のアップグレードが必要な場合は実施
            if (!Settings.Default.Upgraded)
            {
                // Upgraded is false in a fresh settings store, so Upgrade runs once per store;
                // setting it to true keeps later starts from repeating it.
                Settings.Default.Upgrade();
                Settings.Default.Upgraded = true;
            }

            // 通常の初期化処理
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());

            // 終了時にアプリケーション設定を保存
            Settings.Default.Save();
        }
    }
}
