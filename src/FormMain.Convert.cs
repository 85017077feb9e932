/*
 * Converts saved data files to the current edition in place, or carries them forward into new
 * files for the next period, one file at a time as picked in FormConvert. Both paths load the file
 * into a DataManager, apply the ConvertHenkan or ConvertKurikoshi steps, recalculate with
 * CalculateMain.AllExecute and then save. ConvertDatas collects the paths written, reports each
 * failed file, carries on with the rest and ends with one summary message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: データの変換 (前の版のデータをこの版のデータに) と繰越 (次の期の新規データ)。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// 前の版のデータを読んで変換し、計算し直して、この版のデータとして同じファイルに書く。
        /// </summary>
        internal static void HenkanFile(string file_)
        {
            DataManager d = DataManager.Load(file_);
            ConvertHenkan.Henkan(d);
            CalculateMain.AllExecute(d, new EventArgs());
            d.Save(file_);
        }

        /// <summary>
        /// データを読んで次の期に繰り越し、計算し直して、新規データとして同じフォルダに書く (元のファイルはそのまま)。
        /// 確定申告 (基本情報の申告区分 0) は年が進み、中間申告は同じ期のまま。書いたファイル名を返す。
        /// </summary>
        internal static string KurikoshiFile(string file_)
        {
            DataManager d = DataManager.Load(file_);
            // Filing type 0 in the basic data means a final return. This flag is passed to every
            // carry-forward step.
            bool isKakutei = d["KKIHON_T_1_1_2"].I == 0;
            // The three steps run in this fixed order. The old-edition step is added after them
            // only for old-edition data.
            ConvertKurikoshi.FirstKurikoshi(d, isKakutei);
            ConvertKurikoshi.SecondKurikoshi(d, isKakutei);
            ConvertKurikoshi.ThirdKurikoshi(d, isKakutei);
            if (d.IsOldEdition)
            {
                ConvertKurikoshi.OldKurikoshi(d, isKakutei);
            }
            CalculateMain.AllExecute(d, new EventArgs());
            // The name is the trimmed taxpayer name, or the source file name when that is blank.
            // Each character not allowed in file names becomes '_', and the period suffix is
            // appended.
            string name = d["X_NOZEISHANM"].S.Trim() == string.Empty ? Path.GetFileNameWithoutExtension(file_) : d["X_NOZEISHANM"].S.Trim();
            name = new string(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray())
                + string.Format("_{0}{1}年{2}月期", d["KKIHON_T_1_1_19"].S, d["X_JIGYONENDOTOyy"].I, d["X_JIGYONENDOTOmm"].I);
            string file = Path.Combine(Path.GetDirectoryName(file_), name + DataManager.EXTENSION);
            // Existing files are never overwritten: if the name is taken, (2), (3) and so on are
            // tried until a free name is found, for example name(2) plus the extension.
            for (int i = 2; File.Exists(file); i++)
            {
                file = Path.Combine(Path.GetDirectoryName(file_), name + "(" + i + ")" + DataManager.EXTENSION);
            }
            d.Save(file);
            return file;
        }

        /// <summary>
        /// 変換・繰越の画面でチェックしたデータを、一つずつ変換・繰越する。
        /// </summary>
        private void ConvertDatas(ConvertType type_)
        {
            List<string> files;
            using (FormConvert form = new FormConvert(type_, this))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                files = form.SelectDatas;
            }
            List<string> written = new List<string>();
            Cursor.Current = Cursors.WaitCursor;
            foreach (string file in files)
            {
                // A failure affects only that file. Its error is shown, it stays out of the
                // written list, and the loop moves on to the next file.
                try
                {
                    if (type_ == ConvertType.変換)
                    {
                        HenkanFile(file);
                        written.Add(file);
                    }
                    else
                    {
                        written.Add(KurikoshiFile(file));
                    }
                }
                catch (Exception e)
                {
                    Cursor.Current = Cursors.Default;
                    this.D.MessageMan.MessageShow("DataConvertError", type_.ToString(), Path.GetFileName(file), e.Message);
                }
            }
            Cursor.Current = Cursors.Default;
            if (type_ == ConvertType.変換)
            {
                this.D.MessageMan.MessageShow("DataConvertEnd", written.Count.ToString());
            }
            else
            {
                // For carry-forward, the summary also lists the new file names, one per line.
                this.D.MessageMan.MessageShow("DataKurikoshiEnd", written.Count.ToString(), string.Join(Environment.NewLine, written.Select(Path.GetFileName)));
            }
        }

        private void menuFileConvert_Click(object sender, EventArgs e)
        {
            this.ConvertDatas(ConvertType.変換);
        }

        private void menuFileKurikoshi_Click(object sender, EventArgs e)
        {
            this.ConvertDatas(ConvertType.繰越);
        }
    }
}
