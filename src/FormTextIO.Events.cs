/*
 * Reads or writes text or CSV files for a set of table ids, with one checkbox per table deciding
 * whether it takes part. GetMDI turns a table id into a new detail form, and GetFieldNo turns an
 * identifier into a field number. Both use a switch over the same ids, so a new id must be added
 * to each of them. CheckFolderAndFileExists and GetInputLastRowsIndex handle path validation and
 * row lookup, and SetFieldAttribute makes chosen hidden fields in the shared data manager D
 * visible. The event handlers share the Type mode, the per-tab IsSelect flags and the IsEnd flag,
 * and FormTextIO_FormClosing lets a close proceed only once IsEnd is true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// TextIOダイアログ
    /// </summary>
    public partial class FormTextIO : FormDialogBaseUchi
    {
        /// <summary>
        /// IDにより明細画面を取得
        /// </summary>
        /// <param name="id_"></param>
        /// <returns></returns>
        private FormMDIBase GetMDI(string id_)
        {
            // mdi stays null when id_ matches no case. The RowList.Clear call below then throws,
            // the empty catch swallows the exception, and the caller gets null. An exception from
            // a form constructor also gives null. An exception from RowSetting returns a form
            // whose row setup did not finish.
            FormMDIBase mdi = null;

            try
            {
                // Each call builds a new form instance. Its row list is cleared and RowSetting
                // rebuilds row management from that form's own Controls before it is returned.
                switch (id_)
                {
                    case "UYOKIN":
                        mdi = new Table_UYOKIN();
                        break;
                    case "UUKETE":
                        mdi = new Table_UUKETE();
                        break;
                    case "UURIKA":
                        mdi = new Table_UURIKA();
                        break;
                    case "UKARIB":
                        mdi = new Table_UKARIB();
                        break;
                    case "UKASIT":
                        mdi = new Table_UKASIT();
                        break;
                    case "UTANAO":
                        mdi = new Table_UTANAO();
                        break;
                    case "UYUUKA":
                        mdi = new Table_UYUUKA();
                        break;
                    case "UKOTEI":
                        mdi = new Table_UKOTEI();
                        break;
                    case "USITEG":
                        mdi = new Table_USITEG();
                        break;
                    case "UKAIKA":
                        mdi = new Table_UKAIKA();
                        break;
                    case "UKARIU":
                        mdi = new Table_UKARIU();
                        break;
                    case "UGENSE":
                        mdi = new Table_UGENSE();
                        break;
                    case "UKARII":
                        mdi = new Table_UKARII();
                        break;
                    case "UTOTIU":
                        mdi = new Table_UTOTIU();
                        break;
                    case "UURIAG":
                        mdi = new Table_UURIAG();
                        break;
                    case "UHOUSY":
                        mdi = new Table_UHOUSY();
                        break;
                    case "UYATIN":
                        mdi = new Table_UYATIN();
                        break;
                    case "UKENRI":
                        mdi = new Table_UKENRI();
                        break;
                    case "USIYOU":
                        mdi = new Table_USIYOU();
                        break;
                    case "UZAEKI":
                        mdi = new Table_UZAEKI();
                        break;
                    case "UZASON":
                        mdi = new Table_UZASON();
                        break;
                    case "UHOKA1":
                        mdi = new Table_UHOKA1();
                        break;
                    case "UHOKA2":
                        mdi = new Table_UHOKA2();
                        break;
                    case "UHOKA3":
                        mdi = new Table_UHOKA3();
                        break;
                    case "UHOKA4":
                        mdi = new Table_UHOKA4();
                        break;
                    case "UHOKA5":
                        mdi = new Table_UHOKA5();
                        break;
                    // FINAL_ID is a constant, not a literal. Its id maps to Table_GGAIKY, whose
                    // GGAIKY_ field keys are the ones SetFieldAttribute and the select-all handler
                    // work with.
                    case FINAL_ID:
                        mdi = new Table_GGAIKY();
                        break;
                }
                // 行リストのクリア
                mdi.RowList.Clear();
                // 行管理クラスの生成
                mdi.RowSetting(mdi.Controls);
            }
            catch
            {
            }
            return mdi;
        }

        /// <summary>
        /// 出力名から出力特定記号に変換
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="identifier_"></param>
        /// <returns></returns>
        private string GetFieldNo(string id_, string identifier_)
        {
            // The result is an empty string for an unknown id, for an identifier not found in the
            // chosen mapping, or after any exception.
            string num = string.Empty;

            try
            {
                // This one-row placeholder holds only nulls. If no case replaces it, the search
                // below compares identifier_ against null and finds nothing, so num stays empty.
                // The one exception is a null identifier_, which matches the null entry.
                string[,] mapping = new string[1, 2];

                switch (id_)
                {
                    case "UYOKIN":
                        mapping = UYOKIN_MAPPING;
                        break;
                    case "UUKETE":
                        mapping = UUKETE_MAPPING;
                        break;
                    case "UURIKA":
                        mapping = UURIKA_MAPPING;
                        break;
                    case "UKARIB":
                        mapping = UKARIB_MAPPING;
                        break;
                    case "UKASIT":
                        mapping = UKASIT_MAPPING;
                        break;
                    case "UTANAO":
                        mapping = UTANAO_MAPPING;
                        break;
                    case "UYUUKA":
                        mapping = UYUUKA_MAPPING;
                        break;
                    case "UKOTEI":
                        mapping = UKOTEI_MAPPING;
                        break;
                    case "USITEG":
                        mapping = USITEG_MAPPING;
                        break;
                    case "UKAIKA":
                        mapping = UKAIKA_MAPPING;
                        break;
                    case "UKARIU":
                        mapping = UKARIU_MAPPING;
                        break;
                    case "UGENSE":
                        mapping = UGENSE_MAPPING;
                        break;
                    case "UKARII":
                        mapping = UKARII_MAPPING;
                        break;
                    case "UTOTIU":
                        mapping = UTOTIU_MAPPING;
                        break;
                    case "UURIAG":
                        mapping = UURIAG_MAPPING;
                        break;
                    case "UHOUSY":
                        mapping = UHOUSY_MAPPING;
                        break;
                    case "UYATIN":
                        mapping = UYATIN_MAPPING;
                        break;
                    case "UKENRI":
                        mapping = UKENRI_MAPPING;
                        break;
                    case "USIYOU":
                        mapping = USIYOU_MAPPING;
                        break;
                    case "UZAEKI":
                        mapping = UZAEKI_MAPPING;
                        break;
                    case "UZASON":
                        mapping = UZASON_MAPPING;
                        break;
                    case "UHOKA1":
                        mapping = UHOKA1_MAPPING;
                        break;
                    case "UHOKA2":
                        mapping = UHOKA2_MAPPING;
                        break;
                    case "UHOKA3":
                        mapping = UHOKA3_MAPPING;
                        break;
                    case "UHOKA4":
                        mapping = UHOKA4_MAPPING;
                        break;
                    case "UHOKA5":
                        mapping = UHOKA5_MAPPING;
                        break;
                    case FINAL_ID:
                        // For FINAL_ID, the first two characters of identifier_ choose the table:
                        // GA selects GSYUYO_MAPPING and GB selects GTKURI_MAPPING. Any other
                        // prefix keeps the placeholder and gives an empty result. A null
                        // identifier, or one shorter than two characters, makes Substring throw,
                        // and the catch turns that into an empty result.
                        switch (identifier_.Substring(0, 2))
                        {
                            case "GA":
                                mapping = GSYUYO_MAPPING;
                                break;
                            case "GB":
                                mapping = GTKURI_MAPPING;
                                break;
                        }
                        break;
                }

                // Length of a two-dimensional array counts every element, so dividing by the
                // column count 2 gives the row count. For example, a 3-row mapping has Length 6,
                // so i runs from 0 to 2. Column 0 holds the identifier and column 1 the number. If
                // an identifier appears twice, the first matching row wins.
                for (int i = 0; i < mapping.Length / 2; i++)
                {
                    if (identifier_ == mapping[i, 0])
                    {
                        num = mapping[i, 1];
                        break;
                    }
                }
            }
            catch
            {
            }
            return num;
        }

        /// <summary>
        /// フォルダとファイルの存在をチェック
        /// </summary>
        /// <returns>否</returns>
        private bool CheckFolderAndFileExists()
        {
            // フォルダの存在チェック
            if (!Directory.Exists(label_Directory.Text))
            {
                // 存在しないとき
                MessageMan.MessageShow("UCHIWAKE019", label_Directory.Text);
                // A missing folder is reported with its path as the message argument, and the
                // check stops before any file is examined.
                return false;
            }

            // Files are checked only in read mode; in output mode an existing folder is enough.
            // Each path is the folder, a backslash, the table's FileName, and the extension
            // GetExtension returns for the current format.
            if (Type == TextIO.読込)
            {
                // ファイルの存在チェック
                foreach (TextIOTable t in IOTable)
                {
                    // ファイルパスの取得
                    string filePath = label_Directory.Text + "\\" + t.FileName + GetExtension();
                    // ファイルの存在チェック
                    if (t.CheckBox.Checked && !File.Exists(filePath))
                    {
                        // 存在しないとき
                        MessageMan.MessageShow("UCHIWAKE018");
                        // The first checked table whose file is missing ends the check. Unchecked
                        // tables do not need a file.
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 削除されていない最初の行の表示インデックスを取得
        /// </summary>
        /// <param name="rows_"></param>
        /// <param name="D_"></param>
        /// <returns></returns>
        private int GetInputLastRowsIndex(DataRow[] rows_, DataManager D_)
        {
            // int.MinValue is returned when rows_ is empty or when every row counts as deleted
            // under SortUtility.IsDelRow.
            int last = int.MinValue;

            try
            {
                foreach (DataRow row in rows_)
                {
                    // Rows are scanned in array order and the loop stops at the first row that is
                    // not deleted. The result is that row's VIEWIDX, not the largest one. For
                    // example, rows with VIEWIDX 4 (deleted), 7 and 2 give 7.
                    if (!SortUtility.IsDelRow(row, D_))
                    {
                        last = (int)row["VIEWIDX"];
                        break;
                    }
                }
            }
            catch
            {
                // Any exception gives int.MaxValue, the opposite extreme from the no-row result.
                // Examples are a null rows_, which makes foreach throw, or a VIEWIDX that is not a
                // boxed int, which makes the cast throw.
                last = int.MaxValue;
            }
            return last;
        }
        /// <summary>
        /// 【科目名】減価償却額、【科目名】特償額
        /// </summary>
        /// <param name="t_"></param>
        private void SetFieldAttribute(TextIOTable t_)
        {
            #region スイッチ
            // Only the 非表示 attribute is changed, and it becomes 表示. A field with any other
            // attribute is left as it is, so a second call has no further effect. Ids without a
            // case change nothing.
            switch (t_.Id)
            {
                case "UKASIT":
                    #region 損益計算書　科　　目
                    if (D["UKASIT_T_1_1_2"].A == FieldAttribute.非表示)
                    {
                        D["UKASIT_T_1_1_2"].A = FieldAttribute.表示;
                    }
                    break;
                #endregion

                case "UKARII":
                    #region 減価償却額
                    if (D["UKARII_T_1_2_1"].A == FieldAttribute.非表示)
                    {
                        D["UKARII_T_1_2_1"].A = FieldAttribute.表示;
                    }
                    break;
                #endregion


                case FINAL_ID:
                    #region 概況書
                    // The FINAL_ID id covers two files, told apart by FileName. 概況書主要科目 unhides
                    // the two GGAIKY_T_24 fields. Any other file name unhides GGAIKY_T_39_2_14
                    // through GGAIKY_T_39_10_14, the same nine fields the select-all handler sums
                    // for GTKURI.
                    if (t_.FileName == "概況書主要科目")
                    {
                        #region 助成金
                        if (D["GGAIKY_T_24_1_11"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_24_1_11"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 作物共済金
                        if (D["GGAIKY_T_24_2_16"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_24_2_16"].A = FieldAttribute.表示;
                        }
                        #endregion
                    }
                    else
                    {
                        #region 目的別区分
                        #region 農機具
                        if (D["GGAIKY_T_39_2_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_2_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 農機具施設
                        if (D["GGAIKY_T_39_3_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_3_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 家畜
                        if (D["GGAIKY_T_39_4_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_4_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 果樹
                        if (D["GGAIKY_T_39_5_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_5_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 園芸施設
                        if (D["GGAIKY_T_39_6_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_6_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 地代
                        if (D["GGAIKY_T_39_7_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_7_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 労賃他
                        if (D["GGAIKY_T_39_8_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_8_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 栽培
                        if (D["GGAIKY_T_39_9_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_9_14"].A = FieldAttribute.表示;
                        }
                        #endregion

                        #region 水産養殖
                        if (D["GGAIKY_T_39_10_14"].A == FieldAttribute.非表示)
                        {
                            D["GGAIKY_T_39_10_14"].A = FieldAttribute.表示;
                        }
                        #endregion
                        #endregion
                    }
                    break;
                    #endregion
            }
            #endregion
        }

        /// <summary>
        /// フォルダ選択ボタン押下時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SelectDir_Click(object sender, EventArgs e)
        {
            // 選択されているパスをセット
            folderBrowserDialog1.SelectedPath = label_Directory.Text;
            // 説明文をセット
            folderBrowserDialog1.Description = "フォルダの選択";
            // フォルダ選択ダイアログを表示
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // パスを表示
                label_Directory.Text = folderBrowserDialog1.SelectedPath;
                // Only a confirmed selection in read mode reruns InputSetting, and by then
                // label_Directory.Text already holds the new path. In output mode the new path is
                // just stored. A cancelled folder dialog changes nothing.
                if (Type == TextIO.読込)
                {
                    // テキスト入力初期設定
                    InputSetting();
                }
            }
        }

        /// <summary>
        /// ＣＳＶラジオボタンチェック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_CSV_CheckedChanged(object sender, EventArgs e)
        {
            // ファイル形式を変更実行
            DataTypeChange();
        }
        /// <summary>
        /// テキストラジオボタンチェック時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radio_Text_CheckedChanged(object sender, EventArgs e)
        {
            // ファイル形式を変更実行
            DataTypeChange();
        }

        /// <summary>
        /// 全て選択ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAllSelect_Click(object sender, EventArgs e)
        {
            // 現在のタブインデックスを取得
            int index = ultraTabControl1.SelectedTab.Index;
            // 全て選択のフラットを格納
            bool isSelect = IsSelect[index];

            // 現在のタブ上のチェックボックスを列挙
            foreach (Control c in ultraTabControl1.SelectedTab.TabPage.Controls)
            {
                // Only CheckBox controls on the selected tab are changed; other controls are
                // skipped. IsSelect keeps one flag per tab index, so each tab toggles on its own:
                // a press while the flag is false selects, and the next press clears. The flag is
                // flipped after the loop, whatever state each box ended in.
                if (c is CheckBox)
                {
                    // In input mode, an enabled box takes the opposite of the tab's flag. A
                    // disabled box is forced off even when selecting all.
                    CheckBox cb = c as CheckBox;
                    // テキスト入出力種類による振り分け
                    if (Type == TextIO.出力)
                    {
                        #region テキスト出力時
                        // 出力対象切り替え
                        if (isSelect)
                        {
                            // OFFする
                            cb.Checked = false;
                        }
                        else
                        {
                            // テーブル名を取得
                            string id = cb.Name.Split('_')[1];
                            // The table id is the second underscore-separated part of the checkbox
                            // name, so a name like prefix_UYOKIN gives UYOKIN. A name without an
                            // underscore makes the index throw, and nothing in this handler
                            // catches it. In output mode, selecting all does not simply check
                            // every box: each box is set from whether its table holds data. Boxes
                            // whose id matches no case keep their current state.
                            switch (id)
                            {
                                // An ordinary table's box is checked when D reports table data for
                                // the id with 1 appended; for example, UYOKIN looks up UYOKIN1.
                                case "UYOKIN":
                                case "UUKETE":
                                case "UURIKA":
                                case "UKARIB":
                                case "UKASIT":
                                case "UTANAO":
                                case "UYUUKA":
                                case "UKOTEI":
                                case "USITEG":
                                case "UKAIKA":
                                case "UKARIU":
                                case "UGENSE":
                                case "UKARII":
                                case "UTOTIU":
                                case "UURIAG":
                                case "UYATIN":
                                case "UKENRI":
                                case "USIYOU":
                                case "UZAEKI":
                                case "UZASON":
                                case "UHOKA1":
                                case "UHOKA2":
                                case "UHOKA3":
                                case "UHOKA4":
                                case "UHOKA5":
                                    #region 通常テーブルの場合
                                    // ONにする
                                    cb.Checked = D.IsExistTableData(id + "1");
                                    break;
                                #endregion

                                case "UHOUSY":
                                    #region 方書テーブルの場合
                                    // UHOUSY is checked if D holds hash data for the id, queried
                                    // with a new empty attribute dictionary, or table data under
                                    // UHOUSY1. The table lookup runs only when the hash check
                                    // returns false.
                                    Dictionary<string, string> attr = new Dictionary<string, string>();
                                    // データの存在チェック
                                    cb.Checked = D.IsExistHashData(id, attr) || D.IsExistTableData(id + "1");
                                    break;
                                #endregion

                                case "GSYUYO":
                                    #region 概況書テーブル①の場合

                                    if (D["GGAIKY_T_24_1_11"].C != 0 || D["GGAIKY_T_24_2_16"].C != 0)
                                    {
                                        // 助成金と作物共済金どちらかが、入力されているならONにする
                                        cb.Checked = true;
                                    }
                                    else
                                    {
                                        // どちらも入力されていないなら、OFFにする
                                        cb.Checked = false;
                                    }
                                    break;
                                #endregion

                                case "GTKURI":
                                    #region 概況書テーブル②の場合
                                    // データの存在チェック
                                    decimal sum = 0;

                                    // 目的別区分を合計する
                                    for (int i = 2; i <= 10; i++)
                                    {
                                        // This sums the C values of nine fields, GGAIKY_T_39_2_14
                                        // to GGAIKY_T_39_10_14, and the box is checked when the
                                        // sum is non-zero. For example, values 0 and 5 in two of
                                        // the fields and 0 elsewhere give 5, so the box is
                                        // checked.
                                        sum += D["GGAIKY_T_39_" + i + "_14"].C;
                                    }

                                    // データの存在チェック
                                    cb.Checked = sum != 0;
                                    break;
                                #endregion
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region テキスト入力時
                        // 入力対象切り替え
                        cb.Checked = cb.Enabled ? !isSelect : false;
                        #endregion
                    }
                }
            }
            // 全て選択のフラグを変更
            IsSelect[index] = !isSelect;
        }

        /// <summary>
        /// ＯＫボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Execute is skipped only when the data is read-only and the dialog is in read mode,
            // so output still runs on read-only data. Its result is stored in IsEnd before Close.
            // A false result makes FormTextIO_FormClosing cancel this close, so the dialog stays
            // open. IsEnd is then set to true, so the next close request is not blocked. When
            // Execute is skipped, IsEnd keeps its earlier value during Close.
            if (!D.IsReadOnly || Type != TextIO.読込)
            {
                // OKボタン押下処理
                IsEnd = Execute();
            }

            // 閉じる
            Close();
            // 終了フラグをオン
            IsEnd = true;
        }

        /// <summary>
        /// キャンセルボタンクリック時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // IsEnd must be set before Close, or FormTextIO_FormClosing would cancel the close.
            IsEnd = true;
            Close();
        }

        /// <summary>
        /// フォームのShownイベント
        /// 1回目の表示のときのみ呼ばれる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormTextIO_Shown(object sender, EventArgs e)
        {
            // 1番目のタブを選択する
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];
        }

        /// <summary>
        /// フォームのFormClosingイベント
        /// 本当にフォームを閉じていいかチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormTextIO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close request is cancelled while IsEnd is false, including the window's close
            // box, because the close reason is not checked.
            if (!IsEnd)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// フォームのFormClosedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormTextIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Sender here is the form's property, not the event's sender argument. When it is
                // a FormMain, this dialog is removed from its owned forms. Any exception from that
                // is ignored, so closing still completes.
                if (Sender is FormMain)
                {
                    (Sender as FormMain).RemoveOwnedForm(this);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ディスポーザ
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only when disposing is true, that is, when
            // called through Dispose rather than from a finalizer. base.Dispose runs in both
            // cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
