/*
 * Starts the program: the opening dialog chooses new or existing data, and FormMain runs only once
 * a DataManager has been obtained.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// プログラムの開始。
    /// </summary>
    internal static class Program
    {
        /// <summary>プログラム名</summary>
        public const string PRODUCTNAME = "内訳概況書31";

        /// <summary>新規データの表定義</summary>
        public static string SchemaFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Uchi31Schema.xml");

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 起動画面で新規作成か、一覧から開くデータを選ぶ。
            DataManager d = null;
            using (FormOpening opening = new FormOpening())
            {
                // If NewData or SelectData yields null, the opening dialog is shown again.
                // Cancelling that dialog ends the loop with d still null, and the program exits
                // without opening a main window.
                while (d == null && opening.ShowDialog() == DialogResult.OK)
                {
                    d = opening.SelectedMode == OpeningSelect.New ? NewData() : FormMain.SelectData(null);
                }
            }
            if (d != null)
            {
                Application.Run(new FormMain(d));
            }
        }

        /// <summary>
        /// 新規データ: 表定義から作り、内訳書の並べ替え・小計の初期設定とリスト順を入れる。
        /// </summary>
        public static DataManager NewData()
        {
            DataManager d = new DataManager(SchemaFile);
            SortUtility.SetDefaultData(d);
            // Cleared after the defaults are written so that a brand-new data set starts out
            // unmodified.
            d.Modified = false;
            return d;
        }
    }
}
