using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Uchi31
{
    public class FormVersionInfo : Hand.Fendevio.Lambda.FormVersionInfoBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormVersionInfo()
        {
            InitializeComponent();
        }

        #region 各種DLLのバージョン番号を返すプロパティ

        /// <summary>
        /// プログラムのバージョンを返す
        /// </summary>
        public static string ProgramVersion
        {
            // Returns a fixed string, not file metadata, and is separate from the ProductVersion
            // that Load shows.
            get
            {
                return "2.0";
            }
        }


        /// <summary>
        /// ラムダDLLのバージョンを返すプロパティ
        /// </summary>
        public static string LambdaDLLVersion
        {
            get
            {
                // GetVersionInfo throws when the file is missing, so a missing DLL surfaces as an
                // exception to the caller; in Load it is caught by the catch block.
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "Lambda2.dll"));

                return fileVersion.ProductVersion;
            }
        }

        /// <summary>
        /// 電子DLLのバージョンを返すプロパティ
        /// </summary>
        public static string DenshiMasterDLLVersion
        {
            get
            {
                // This path is resolved against Application.StartupPath like the others.
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "DenshiMaster2.dll"));

                return fileVersion.ProductVersion;
            }
        }
       
        /// <summary>
        /// FendevioCommonのバージョンを返すプロパティ
        /// </summary>
        public static string FendevioCommonDLLVersion
        {
            get
            {
                // Each of these properties reads the file again on every get; nothing is cached.
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioCommon2.dll"));

                return fileVersion.ProductVersion;
            }
        }

        /// <summary>
        /// FendevioSharedのバージョンを返すプロパティ
        /// </summary>
        public static string FendevioSharedDLLVersion
        {
            get
            {
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "FendevioShared31.dll"));

                return fileVersion.ProductVersion;
            }
        }

        /// <summary>
        /// 印刷DLLのバージョンを返すプロパティ
        /// </summary>
        public static string PrintDLLVersion
        {
            // Read from the file's version resource like the other properties, so a missing file
            // ends the row list in Load at this point.
            get
            {
                // DLLのフルパスを作成
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "UchiPrn31.dll"));

                return fileVersion.ProductVersion;
            }
        }

        /// <summary>
        /// スキーマチェックDLLのバージョンを返すプロパティ
        /// </summary>
        public static string SchemaCheckDLLVersion
        {
            get
            {
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "SchemaCheck.dll"));

                return fileVersion.ProductVersion;
            }
        }

        #endregion


        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormVersionInfo_Load(object sender, EventArgs e)
        {
            // The name and year are set before the try block, so they appear even when a DLL
            // lookup fails.
            this.ProductName = Program.PRODUCTNAME;               // プログラム名
            this.ProductVersion = "2.01";  // プログラムバージョン
            this.CopyRightYear = "2019";

            // The rows are added in this order, and the first lookup that throws stops every row
            // after it.
            try
            {
                // ラムダライブラリのバージョン
                this.ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
                // 電子DLLのバージョン
                this.ModuleVersionAdd("DenshiMaster2.dll", DenshiMasterDLLVersion);
                // FendevioSharedのバージョン
                this.ModuleVersionAdd("FendevioShared31.dll", FendevioSharedDLLVersion);
                // FendevioCommonのバージョン
                this.ModuleVersionAdd("FendevioCommon2.dll", FendevioCommonDLLVersion);
                // 印刷DLLのバージョン
                this.ModuleVersionAdd("UchiPrn31.dll", PrintDLLVersion);
                // スキーマDLLのバージョン
                this.ModuleVersionAdd("SchemaCheck.dll", SchemaCheckDLLVersion);

                // 電子スキーマのバージョン
                string schemaVersion = SchemaUtility.GetSchemaFileVersion(DM);
                // The string is split on commas into up to four parts read as name, version, name,
                // version; missing parts become empty. For example "a,1,b,2" gives rows (a,1) and
                // (b,2), while "a,1" gives (a,1) and an empty second row.
                if (schemaVersion != "")
                {
                    string[] schema = schemaVersion.Split(',');
                    this.ModuleVersionAdd((schema.Length > 0) ? schema[0] : "", (schema.Length > 1) ? schema[1] : "");
                    this.ModuleVersionAdd((schema.Length > 2) ? schema[2] : "", (schema.Length > 3) ? schema[3] : "");
                }
            }
            catch (Exception)
            {
                // The dialog reports the error but does not close the form; loading simply ends
                // after the message.
                MessageManager.SimpleMessageShow("エラー", "システムの一部が壊れています" + 
                        Environment.NewLine + "魔法陣をアンインストールして、再度インストールしてください",
                    "システムの一部が壊れています" +
                        Environment.NewLine + "魔法陣をアンインストールして、再度インストールしてください" +
                        Environment.NewLine + "このまま作業を続けないでください。", 
                    "FENDEVIO SYSTEM ERROR",MessageIconType.Error);
            }
        }

        #region Designer

        /// <summary>
        /// Disposes the components container only on explicit disposal, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only size, margin and the Load hook; every visible control comes from
        /// FormVersionInfoBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVersionInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormVersionInfo";
            this.Load += new System.EventHandler(this.FormVersionInfo_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
