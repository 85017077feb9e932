// Stand-in for the Lambda2 framework: the user's settings, kept as XML in a file under the user's home.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定の読み書き。ファイルは環境変数 UCHI31_SETTING か ConfigFile、なければ ~/.uchi31/Setting.xml。
    /// </summary>
    public class ConfigManager
    {
        private static ConfigManager instance;

        private static string configFile;

        private ConfigManager()
        {
            this.Setting = new Setting();
            if (File.Exists(ConfigFile))
            {
                try
                {
                    using (FileStream fs = File.OpenRead(ConfigFile))
                    {
                        this.Setting = (Setting)new XmlSerializer(typeof(Setting)).Deserialize(fs);
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>設定ファイル。設定し直すと次の GetInstance で読み直す。</summary>
        public static string ConfigFile
        {
            get
            {
                return configFile
                    ?? Environment.GetEnvironmentVariable("UCHI31_SETTING")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".uchi31", "Setting.xml");
            }
            set
            {
                configFile = value;
                instance = null;
            }
        }

        public Setting Setting { get; private set; }

        public static ConfigManager GetInstance()
        {
            return instance ?? (instance = new ConfigManager());
        }

        /// <summary>設定をファイルに書く。</summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ConfigFile)));
            using (FileStream fs = File.Create(ConfigFile))
            {
                new XmlSerializer(typeof(Setting)).Serialize(fs, this.Setting);
            }
        }
    }

    /// <summary>
    /// 設定の値。
    /// </summary>
    public class Setting
    {
        private string workDirectory;

        public Setting()
        {
            this.IsTooltipShow = true;
            this.HelpFile = string.Empty;
            this.HelpViewer = string.Empty;
            this.UchiwakeSetting = new UchiwakeSetting();
        }

        /// <summary>データの作業フォルダ。空なら既定の ~/Uchi31Data。</summary>
        public string WorkDirectory
        {
            get { return string.IsNullOrWhiteSpace(this.workDirectory) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Uchi31Data") : this.workDirectory; }
            set { this.workDirectory = value; }
        }

        /// <summary>旧バージョンのデータの作業フォルダ</summary>
        public string OldWorkDirectory { get; set; }

        /// <summary>データ一覧で選んでいるフォルダ</summary>
        public string SelectDirectory { get; set; }

        /// <summary>テキスト入力のフォルダ</summary>
        public string InputDirectory { get; set; }

        /// <summary>テキスト出力のフォルダ</summary>
        public string OutputDirectory { get; set; }

        /// <summary>テキストの文字コード (0: Shift_JIS, 1: UTF-8)</summary>
        public int TextEncoding { get; set; }

        public bool IsTooltipShow { get; set; }

        /// <summary>マニュアル (PDF)。空ならプログラムのフォルダの Uchi31.pdf。</summary>
        public string HelpFile { get; set; }

        /// <summary>PDF を開くコマンド ({0} ファイル, {1} ページ)。空ならシステムの既定の表示 (Linux では xdg-open)。</summary>
        public string HelpViewer { get; set; }

        public UchiwakeSetting UchiwakeSetting { get; set; }
    }

    /// <summary>
    /// 内訳書の設定。
    /// </summary>
    public class UchiwakeSetting
    {
        /// <summary>会計データのフォルダ</summary>
        public string KaikeiDataDirectory { get; set; }

        public bool IsFilter { get; set; }

        /// <summary>変換・繰越で全データを表示する</summary>
        public bool IsAllData { get; set; }
    }
}
