/*
 * Handles the File menu and the close check for the data held in D. AskSave is the gate before
 * new, open and closing: it asks only when D is Modified, and lets the action go on after No or
 * after a successful save. SaveData writes to D's FileName, or asks for a name in the work folder
 * when the data has never been saved, and then refreshes the title. SelectData loads the one file
 * picked in FormOpen and turns a load failure into a message and null.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: ファイルメニュー (新規作成、開く、保存、削除) と、閉じるときの保存の確認。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// データ一覧 (FormOpen) でデータを選んで読む。選ばなかった・読めなかったときは null。
        /// </summary>
        internal static DataManager SelectData(FormMain fm_)
        {
            string file;
            using (FormOpen form = new FormOpen(fm_))
            {
                if (form.ShowDialog(fm_) != DialogResult.OK)
                {
                    return null;
                }
                // Only the first selected path is used.
                file = form.SelectDatas[0];
            }
            try
            {
                return DataManager.Load(file);
            }
            catch (Exception e)
            {
                // Load errors are shown and turned into null, so callers only need to check for
                // null.
                new MessageManager().MessageShow("DataOpenError", file, e.Message);
                return null;
            }
        }

        /// <summary>
        /// 保存する。新規データは作業フォルダにファイル名を聞く。保存しなかったときは false。
        /// </summary>
        internal bool SaveData()
        {
            if (this.D.IsReadOnly)
            {
                this.D.MessageMan.MessageShow("DataReadOnly");
                return false;
            }
            string file = this.D.FileName;
            // A null FileName marks data that has never been saved, so the user is asked for a
            // file name.
            if (file == null)
            {
                string directory = ConfigManager.GetInstance().Setting.WorkDirectory;
                // Creates the work folder if it is missing, so the dialog can open in it.
                Directory.CreateDirectory(directory);
                string name = this.D["X_NOZEISHANM"].S.Trim() == string.Empty ? "新規データ" : this.D["X_NOZEISHANM"].S.Trim();
                // Each character not allowed in file names becomes '_'. For example, a taxpayer
                // name "A/B" suggests "A_B" plus the extension.
                name = new string(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.InitialDirectory = directory;
                    dialog.FileName = name + DataManager.EXTENSION;
                    dialog.Filter = "データファイル (*" + DataManager.EXTENSION + ")|*" + DataManager.EXTENSION;
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    file = dialog.FileName;
                }
            }
            try
            {
                this.D.Save(file);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                this.D.MessageMan.MessageShow("DataSaveError", file, e.Message);
                return false;
            }
            this.ShowTitle();
            return true;
        }

        /// <summary>
        /// 変更があれば保存するか聞く。続けてよいときは true。
        /// </summary>
        private bool AskSave()
        {
            if (!this.D.Modified)
            {
                return true;
            }
            // Any answer other than Yes or No stops the caller's action.
            switch (this.D.MessageMan.MessageShow("DataSave"))
            {
                case "Yes":
                    // When the save is cancelled or fails, the action stops, so unsaved data is
                    // not discarded.
                    return this.SaveData();
                case "No":
                    return true;
                default:
                    return false;
            }
        }

        private void ShowTitle()
        {
            this.Text = Program.PRODUCTNAME + " - " + (this.D.FileName == null ? "新規データ" : Path.GetFileName(this.D.FileName)) + (this.D.IsReadOnly ? " [読み取り専用]" : string.Empty);
        }

        private void menuFileNew_Click(object sender, EventArgs e)
        {
            if (this.AskSave())
            {
                this.OpenData(Program.NewData());
            }
        }

        private void menuFileOpen_Click(object sender, EventArgs e)
        {
            if (this.AskSave())
            {
                DataManager d = SelectData(this);
                if (d != null)
                {
                    this.OpenData(d);
                }
            }
        }

        private void menuFileSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void menuFileDelete_Click(object sender, EventArgs e)
        {
            using (FormDelete form = new FormDelete(this))
            {
                form.ShowDialog(this);
            }
            // 開いているデータのファイルを消したときは、新規データとして残す。
            if (this.D.FileName != null && !File.Exists(this.D.FileName))
            {
                this.D.FileName = null;
                this.D.Modified = true;
                this.ShowTitle();
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user cancels the save prompt or the save fails.
            e.Cancel = !this.AskSave();
        }
    }
}
