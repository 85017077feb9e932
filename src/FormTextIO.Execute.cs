/*
 * Imports and exports the dialog's tables as comma- or tab-separated text. MakeIOTable lists the
 * tables, and each entry pairs an id with a file name, a check box, a title line and an identifier
 * line. FormSetting then sets the form up for input or output. On OK, Execute checks the folder,
 * then either validates each checked file's identifier row and reads the files into the shared
 * data D, or writes each checked table from D. Both runs work inside a progress dialog's worker
 * and report the files they handled. Every step builds the file path, extension and encoding the
 * same way, from the folder label, the CSV radio button and the TextEncoding setting.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.VisualBasic.FileIO;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCommon2;

#endregion

namespace Hand.Fendevio.Uchi31
{
    public partial class FormTextIO : FormDialogBaseUchi
    {
        #region Method

        #region Init
        /// <summary>
        /// テーブル情報作成
        /// </summary>
        private void MakeIOTable()
        {
            // Entries are processed in the order they are added here. Each entry adds
            // PROGRESS_INCREMENT to the progress position, so the 26th entry, UHOKA5, reaches 78
            // before the overview entries.
            IOTable.Add(new TextIOTable("UYOKIN", "預貯金", check_UYOKIN, UYOKIN_TITLE_CSV, UYOKIN_IDENTIFIER_CSV));
            // The identifier line passed last is written as the second line of an export. On
            // import, GetFieldNo maps each of its names back to a field number.
            IOTable.Add(new TextIOTable("UUKETE", "受取手形", check_UUKETE, UUKETE_TITLE_CSV, UUKETE_IDENTIFIER_CSV));
            // Some entries pass their title line as a literal instead of a constant. The title
            // line is only written on export and is never checked on import.
            IOTable.Add(new TextIOTable("UURIKA", "売掛金", check_UURIKA, "科目,相手先名称（氏名）,相手先所在地（住所）,期末現在高,摘要", UURIKA_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKARIB", "仮払金", check_UKARIB, UKARIB_TITLE_CSV, UKARIB_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKASIT", "貸付金", check_UKASIT, UKASIT_TITLE_CSV, UKASIT_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UTANAO", "棚卸資産", check_UTANAO, UTANAO_TITLE_CSV, UTANAO_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UYUUKA", "有価証券", check_UYUUKA, UYUUKA_TITLE_CSV, UYUUKA_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKOTEI", "固定資産", check_UKOTEI, UKOTEI_TITLE_CSV, UKOTEI_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("USITEG", "支払手形", check_USITEG, USITEG_TITLE_CSV, USITEG_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKAIKA", "買掛金", check_UKAIKA, "科目,相手先名称（氏名）,相手先所在地（住所）,期末現在高,摘要", UKAIKA_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKARIU", "仮受金", check_UKARIU, UKARIU_TITLE_CSV, UKARIU_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UGENSE", "源泉所得税預り金", check_UGENSE, UGENSE_TITLE_CSV, UGENSE_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKARII", "借入金", check_UKARII, UKARII_TITLE_CSV, UKARII_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UTOTIU", "土地売上高等", check_UTOTIU, UTOTIU_TITLE_CSV, UTOTIU_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UURIAG", "売上高等事業所別", check_UURIAG, UURIAG_TITLE_CSV, UURIAG_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOUSY", "役員給与等", check_UHOUSY, UHOUSY_TITLE_CSV, UHOUSY_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UYATIN", "地代家賃", check_UYATIN, UYATIN_TITLE_CSV, UYATIN_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UKENRI", "権利金等", check_UKENRI, UKENRI_TITLE_CSV, UKENRI_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("USIYOU", "工業所有権等使用料", check_USIYOU, USIYOU_TITLE_CSV, USIYOU_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UZAEKI", "雑益等", check_UZAEKI, "科目,取引の内容,相手先名称（氏名）,相手先所在地（住所）,金額", UZAEKI_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UZASON", "雑損失等", check_UZASON, "科目,取引の内容,相手先名称（氏名）,相手先所在地（住所）,金額", UZASON_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOKA1", "その他科目1", check_UHOKA1, "科目,項目,金額,摘要", UHOKA1_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOKA2", "その他科目2", check_UHOKA2, "科目,項目,金額,摘要", UHOKA2_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOKA3", "その他科目3", check_UHOKA3, "科目,項目,金額,摘要", UHOKA3_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOKA4", "その他科目4", check_UHOKA4, "科目,項目,金額,摘要", UHOKA4_IDENTIFIER_CSV));
            IOTable.Add(new TextIOTable("UHOKA5", "その他科目5", check_UHOKA5, "科目,項目,金額,摘要", UHOKA5_IDENTIFIER_CSV));
            // Both 概況書 entries share FINAL_ID. They are imported as single values, not rows, and
            // are given a progress position of 100.
            IOTable.Add(new TextIOTable(FINAL_ID, "概況書主要科目", check_GSYUYO, GSYUYO_TITLE_CSV, GSYUYO_IDENTIFIER_CSV));
            // Both overview entries share FINAL_ID, so GetFieldNo tells their identifiers apart
            // only by the GA or GB prefix, not by which entry is being read.
            IOTable.Add(new TextIOTable(FINAL_ID, "概況書月別売上高", check_GTKURI, GTKURI_TITLE_CSV, GTKURI_IDENTIFIER_CSV));
        }
        
        /// <summary>
        /// 画面初期化
        /// </summary>
        private void FormSetting()
        {
            // Defaults for every setup are CSV format, append on import, and a title line expected
            // at the top of each file.
            radio_CSV.Checked = true;
            // With this option unchecked, an import keeps the existing rows and removes only the
            // trailing blank ones before appending.
            check_DeleteLoad.Checked = false;
            // Checked means the first line of each file is a title line and is skipped. An export
            // always writes a title line, so this matches files produced by OutPutExecute.
            check_TopTitle.Checked = true;

            // Input and output share one form, and only the directory and layout differ by Type.
            if (Type == TextIO.読込)
            {
                // Starts from the folder last saved after a successful import. It must be set
                // before InputSetting, which builds every path from this label.
                label_Directory.Text = ConfigManager.GetInstance().Setting.InputDirectory;
                // InputSetting enables only the tables whose files exist in this folder.
                InputSetting();
            }
            else
            {
                // Starts from the folder last saved after a successful export.
                label_Directory.Text = ConfigManager.GetInstance().Setting.OutputDirectory;
                // OutPutSetting retitles the form and hides the load options for export.
                OutPutSetting();
            }

            // The third tab is enabled only when KKIHON_T_1_1_13 is 0.
            ultraTabControl1.Tabs[2].Enabled = this.D["KKIHON_T_1_1_13"].I == 0 ? true : false;

            // The その他科目 check boxes take their captions from the MainMenu names when a matching
            // row exists. Otherwise they keep their designer text.
            DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'UHOKA1' AND KUBUN = 'UCHI'");
            // Only the first matching MainMenu row is used when several rows share the ID and
            // KUBUN.
            if (rows.Length > 0)
                this.check_UHOKA1.Text = (string)rows[0]["MEI"];
            rows = D.T.Tables["MainMenu"].Select("ID = 'UHOKA2' AND KUBUN = 'UCHI'");
            if (rows.Length > 0)
                this.check_UHOKA2.Text = (string)rows[0]["MEI"];
            rows = D.T.Tables["MainMenu"].Select("ID = 'UHOKA3' AND KUBUN = 'UCHI'");
            if (rows.Length > 0)
                this.check_UHOKA3.Text = (string)rows[0]["MEI"];
            rows = D.T.Tables["MainMenu"].Select("ID = 'UHOKA4' AND KUBUN = 'UCHI'");
            if (rows.Length > 0)
                this.check_UHOKA4.Text = (string)rows[0]["MEI"];
            rows = D.T.Tables["MainMenu"].Select("ID = 'UHOKA5' AND KUBUN = 'UCHI'");
            if (rows.Length > 0)
                this.check_UHOKA5.Text = (string)rows[0]["MEI"];

        }

        /// <summary>
        /// Re-derives which tables can be imported. It runs at setup, after a new folder is chosen
        /// and after the CSV or tab format changes, because each of these changes the paths it
        /// tests.
        /// </summary>
        private void InputSetting()
        {
            try
            {
                string fullPath;
                // Each table's file name plus the current extension is looked up in the chosen
                // folder.
                foreach (TextIOTable table in IOTable)
                {
                    // A table can be chosen for import only when its file exists in the current
                    // folder with the current extension. A missing file also clears that table's
                    // check mark.
                    fullPath = this.label_Directory.Text + "\\" + table.FileName + GetExtension();
                    table.CheckBox.Enabled = System.IO.File.Exists(fullPath);
                    if (!table.CheckBox.Enabled)
                    {
                        table.CheckBox.Checked = false;
                    }
                }
                // The load options, such as replacing existing rows, apply only to import, so the
                // group is shown only in this mode.
                this.group_LoadOption.Visible = true;
                // The minimum height is scaled from 96 dpi; for example, 570 at 144 dpi becomes
                // 855.
                this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, (int)(570 * Graphics.FromHwnd(this.Handle).DpiX / 96));
            }
            catch
            {
                // If the folder cannot be checked, every table is disabled.
                foreach (TextIOTable table in IOTable)
                {
                    // Check marks are not changed in this path, only the Enabled state.
                    table.CheckBox.Enabled = false;
                }            
            }
        }

        /// <summary>
        /// Reconfigures the shared form for export. FormSetting calls it once, when Type is not
        /// input.
        /// </summary>
        private void OutPutSetting()
        {
            // The form's name and title change only in output mode. Input mode keeps the designer
            // values.
            this.Name = "FormTextIO2";
            this.Text = "テキストファイルの出力";
            this.titleLabel.Text = this.Text;
            this.group_SelectFolder.Text = "出力先フォルダ";
            // The output layout is shorter because the load options are hidden. For example, 490
            // at 144 dpi becomes 735.
            int height = 490;
            // At exactly 96 dpi the designer height of 490 is used unchanged. At any other dpi it
            // is scaled, as the earlier comment shows.
            if (Graphics.FromHwnd(this.Handle).DpiX != 96)
                height = (int)((Graphics.FromHwnd(this.Handle).DpiX / 96) * 490);
            this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, height);
            this.group_LoadOption.Visible = false;
            // The form shrinks by the height of the hidden options group.
            this.Height = this.Height - this.group_LoadOption.Height;
        }

        #endregion

        #region Execute
        /// <summary>
        /// The OK handler assigns the result to IsEnd before calling Close. A false result
        /// therefore lets FormClosing cancel that Close, and the dialog stays open.
        /// </summary>
        private bool Execute()
        {

            bool res = false;

            // Nothing runs unless CheckFolderAndFileExists passes.
            if (!CheckFolderAndFileExists())
            {
                return res;
            }

            // Input makes two passes over the checked files: a header check, and then the actual
            // read.
            if (Type == TextIO.読込)
            {
                // An empty string means every checked file passed the header check.
                string endFile = this.CheckInputExecute();
                if (endFile == string.Empty)
                {
                    res = InputExecute();
                }
                else
                {
                    //ファイルにエラーがあります
                    MessageMan.MessageShow("UCHIWAKE015", endFile);
                    // A header error still returns true, the same value as a finished run.
                    res = true;
                }
            }
            else
            {
                // Output has no per-file check beyond the folder test above.
                res = OutPutExecute();
            }

            return res;

        }

        /// <summary>
        /// Returns the name and extension of the first checked, existing file whose identifier row
        /// maps to no field. A file that ends before its identifier row, such as one holding only a
        /// title line, reaches the end of data without returning and counts as passed.
        /// </summary>
        private string CheckInputExecute()
        {
            // Reset for each identifier row. It turns false as soon as one identifier maps to a
            // field number.
            bool emptyFlag = true;

            string fullPath;
            try
            {
                foreach (TextIOTable table in IOTable)
                {
                    fullPath = this.label_Directory.Text + "\\" + table.FileName + GetExtension();
                    if (table.CheckBox.Checked && System.IO.File.Exists(fullPath))
                    {
                        // Reading uses the same encoding rule as writing: a TextEncoding of 1
                        // means UTF-8, and any other value means Shift_JIS. Files exported with
                        // one setting therefore only read back correctly under that same setting.
                        TextFieldParser parser = new TextFieldParser(fullPath, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                        // These parser settings match those in InputExecute, so the check and the
                        // read split lines and quoted fields the same way. TextFieldParser handles
                        // quoted fields by default, so a quoted value may contain the delimiter or
                        // a line break.
                        parser.TextFieldType = FieldType.Delimited;
                        // Spaces around fields are kept. An identifier with extra spaces does not
                        // equal any mapping entry and yields an empty key.
                        parser.TrimWhiteSpace = false;
                        if (GetFileType() == FileType.CSV)
                        {
                            // The delimiter follows the same radio button as GetExtension, so a
                            // .csv file is always split on commas and a .txt file on tabs.
                            parser.SetDelimiters(new string[] { "," });
                        }
                        else
                        {
                            parser.SetDelimiters(new string[] { "\t" });
                        }

                        // Counts parsed records from 1 and restarts for each file.
                        int rowCnt = 0;
                        // Built from the identifier row only, and filled once per file.
                        List<string> keys = new List<string>();
                        while (!parser.EndOfData)
                        {
                            string[] data = parser.ReadFields();
                            rowCnt ++;
                            // Row numbering depends on the title option. With 先頭行タイトル checked, row
                            // 1 is a title line that is skipped and row 2 holds the identifiers.
                            // Unchecked, row 1 holds the identifiers. Every later row is data.
                            if (!this.check_TopTitle.Checked || rowCnt > 1)
                            {
                                // For example, with the title option checked, record 1 fails the
                                // outer test and record 2 passes the inner one. Unchecked, record
                                // 1 passes the inner test through rowCnt <= 1. Later records match
                                // neither test and are read past.
                                if (rowCnt <= 1 || this.check_TopTitle.Checked && rowCnt <= 2)
                                {
                                    //読み込み項目名
                                    foreach (string field in data)
                                    {
                                        // Each identifier is resolved to a field number by its
                                        // column position, so keys[n] belongs to column n. Unknown
                                        // identifiers give an empty key.
                                        keys.Add(GetFieldNo(table.Id, field));
                                    }

                                    emptyFlag = true;
                                    foreach (string key in keys)
                                    {
                                        if (key != string.Empty)
                                        {
                                            emptyFlag = false;
                                            break;
                                        }
                                    }

                                    // A file passes once at least one identifier maps to a field.
                                    // The break leaves the row loop only, and the next selected
                                    // file is then checked.
                                    if (emptyFlag == false)
                                    {
                                        break;
                                    }

                                    // Only the first file whose identifier row maps to no fields
                                    // is reported. An exception while parsing is swallowed, and
                                    // the check then counts as passed.
                                    return table.FileName + GetExtension();
                                }
                            }
                        }

                    }
                }

            }
            catch
            {
            }

            // Reached when every checked file passed, or when an exception was caught during the
            // check.
            return string.Empty; 
        }


        //入力実行
        private bool InputExecute()
        {
            // Stays true whether the read completes or fails. Only declining the confirmation when
            // nothing is checked returns false.
            bool res = true;

            // Collects the names of the files read, joined by commas. Whether it is empty decides
            // if the folder is saved, recalculation runs and the completion message is shown.
            StringBuilder endFiles = new StringBuilder();

            /*##########チェック処理（入力情報?チェック保留）##########*/
            if (!IsProcessingData())
            {
                // With nothing selected, the confirmation answer only decides the return value,
                // and nothing is read.
                if (MessageMan.MessageShow("UCHIWAKE008") != "UCHIWAKE008Yes")
                {
                    res = false;
                }
            }
            /*#################################################*/
            else
            {
                // Events stay off while tables are filled in bulk. The finally block turns them
                // back on and marks the data as modified, even when nothing was read.
                D.InvokeEvent = false;
                try
                {
                    // The reading runs in the Worker delegate while ShowDialog displays progress.
                    // The worker ends the dialog by setting its DialogResult to OK or Cancel.
                    using (DialogProgress1 _dialog = new DialogProgress1())
                    {
                        _dialog.Text = "テキストファイルを読込中";
                        _dialog.SetFileName("");
                        _dialog.SetCopySize("");
                        // The cancel button is hidden, so a read cannot be stopped partway.
                        _dialog.SetCancelButtonVisible(false);

                        _dialog.Worker = delegate(object param0)
                        {
                            try
                            {
                                // Running progress value, raised once for each table entry.
                                int i = 0;

                                //読込処理
                                foreach (TextIOTable table in IOTable)
                                {
                                    // Progress moves up by 3 per table entry whether or not that
                                    // file is read. The FINAL_ID entries jump straight to 100.
                                    i += PROGRESS_INCREMENT;
                                    // Built the same way as in CheckInputExecute, so the read sees
                                    // the same files that were checked.
                                    string fullPath = label_Directory.Text + "\\" + table.FileName + GetExtension();

                                    if (table.CheckBox.Checked && System.IO.File.Exists(fullPath))
                                    {

                                        // Shows which file is being read in the progress dialog.
                                        _dialog.SetFileName(table.FileName);

                                        TextFieldParser parser = new TextFieldParser(fullPath, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                                        parser.TextFieldType = FieldType.Delimited;
                                        parser.TrimWhiteSpace = false;

                                        if (GetFileType() == FileType.CSV)
                                        {
                                            parser.SetDelimiters(new string[] { "," });
                                        }
                                        else
                                        {
                                            parser.SetDelimiters(new string[] { "\t" });
                                        }

                                        // A new detail form is made for each file. It is used only
                                        // to look up each field's cell definition through GetCell.
                                        FormMDIBase mdi = GetMDI(table.Id);

                                        // Clearing applies only to row tables. The overview's
                                        // single values are overwritten field by field instead.
                                        if (table.Id != FINAL_ID)
                                        {
                                            // The replace option empties the whole table,
                                            // including rows that hold data.
                                            if (check_DeleteLoad.Checked)
                                            {
                                                //対象テーブルの取込情報全削除
                                                D.T.Tables[GetTableName(table.Id)].Rows.Clear();
                                            }
                                            else
                                            {
                                                //取込情報のうち未入力部分の削除
                                                DataRow[] rows = D.T.Tables[GetTableName(table.Id)].Select("", "VIEWIDX");

                                                // Only trailing rows, in VIEWIDX order, that
                                                // IsDelRow accepts are removed. Removal stops at the
                                                // first kept row, so blank rows between entries stay
                                                // and imported rows are appended after the last
                                                // entry.
                                                int rowCount = rows.Length;
                                                // Walks down from the highest VIEWIDX. For example,
                                                // with rows 0 to 4 where rows 3 and 4 are blank,
                                                // both are removed and the check stops at row 2. A
                                                // blank row 1 would stay.
                                                for (int delIdx = rowCount - 1; delIdx >= 0; delIdx--)
                                                {
                                                    if (!SortUtility.IsDelRow(rows[delIdx], D))
                                                    {
                                                        break;
                                                    }
                                                    else
                                                    {
                                                        D.T.Tables[GetTableName(table.Id)].Rows.Remove(rows[delIdx]);
                                                    }
                                                }

                                            }
                                        }

                                        // Unhides this table's fields before any values are
                                        // written. This runs even when the file holds no data
                                        // lines.
                                        SetFieldAttribute(table);

                                        int rowCnt = 0;
                                        List<string> keys = new List<string>();
                                        // Records are counted and sorted into title, identifier
                                        // and data lines with the same rule as CheckInputExecute.
                                        while (!parser.EndOfData)
                                        {
                                            
                                            string[] data = parser.ReadFields();
                                            
                                            // Every field of every record is converted, including
                                            // the title and identifier lines.
                                            for (int j = 0; j < data.Length; j++)
                                            {
                                                // Leading spaces are kept here because the parser
                                                // does not trim them. Trailing spaces are removed
                                                // later in InputCheck.
                                                data[j] = Utility.SpaceConvert(data[j]);
                                            }

                                            rowCnt++;
                                            if (!this.check_TopTitle.Checked || rowCnt > 1)
                                            {
                                                // Only one record per file passes this test, so keys
                                                // is built once and keeps one entry per column of
                                                // the identifier row.
                                                if (rowCnt <= 1 || this.check_TopTitle.Checked && rowCnt <= 2)
                                                {
                                                    //読み込み項目名
                                                    foreach (string field in data)
                                                    {
                                                        keys.Add(GetFieldNo(table.Id, field));
                                                    }
                                                }
                                                else if (table.Id == FINAL_ID)
                                                {
                                                    // Data columns beyond the identifier row are
                                                    // ignored. A data line with fewer columns than keys
                                                    // throws IndexOutOfRangeException for the missing
                                                    // ones, and the per-cell catch skips them.
                                                    for (int k = 0; k < keys.Count; k++)
                                                    {
                                                        try
                                                        {
                                                            // Columns whose identifier did not map to a field
                                                            // are skipped.
                                                            if (keys[k] == string.Empty) continue;

                                                            // The cell definition drives the conversion in
                                                            // InputCheck and decides whether a link list must be
                                                            // updated.
                                                            Cell cell = mdi.GetCell(keys[k]);
                                                            // The FINAL_ID tables hold single values rather than
                                                            // rows. Each data line writes the same fields again,
                                                            // so the last line in the file wins.
                                                            D[keys[k]].SS = InputCheck(data[k], cell);

                                                            // For an editable link cell, the first entry of its
                                                            // list is mirrored to the imported value so that the
                                                            // child screen shows it.
                                                            if (cell.ControlType == CellControl.Button_Link && cell.Editable)
                                                            {
                                                                // Single values address their list with null, while
                                                                // the row fields below pass the DataRow they belong
                                                                // to.
                                                                string[,] buf2 = D[keys[k]].L[null];
                                                                buf2[0, 0] = D[keys[k]].S;
                                                                D[keys[k]].L[null] = buf2;
                                                            }
                                                        }
                                                        catch
                                                        {
                                                        }

                                                    }
                                                }
                                                else
                                                {

                                                    #region DB読込み
                                                    // One more row than the table currently holds is
                                                    // requested. The last row by VIEWIDX is then taken
                                                    // as the row being filled.
                                                    D.CreateInitDBRows(GetTableName(table.Id), D.T.Tables[GetTableName(table.Id)].Rows.Count + 1);

                                                    DataRow[] rows = D.T.Tables[GetTableName(table.Id)].Select("", "VIEWIDX");

                                                    int rowIndex = rows.Length - 1;
                                                    // BeginEdit holds back row change notification until
                                                    // EndEdit, so all the columns of this row are set
                                                    // together.
                                                    rows[rowIndex].BeginEdit();
                                                    #endregion

                                                    // j walks keys and data in step, so the value in
                                                    // column j goes to the field named by identifier j.
                                                    for (int j = 0; j < keys.Count; j++)
                                                    {
                                                        try
                                                        {
                                                            if (keys[j] == string.Empty) continue;

                                                            // Per-row fields are written on every data line.
                                                            // Single values are written only on the first data
                                                            // line: record 3 with a title line, record 2
                                                            // without. This matches an export, which fills
                                                            // single values on its first row only.
                                                            Cell cell = mdi.GetCell(keys[j]);

                                                            #region セル取り込み情報設定
                                                            // Fields whose number contains "_D_" are per-row
                                                            // columns. Any other field is a single screen value.
                                                            if (keys[j].Contains("_D_"))
                                                            {
                                                                // Each data line fills its own newly created row, in
                                                                // the column named by the field number.
                                                                rows[rowIndex][Utility.GetColumnName(keys[j])] = InputCheck(data[j], cell);

                                                                //子画面追加
                                                                if (cell.ControlType == CellControl.Button_Link && cell.Editable)
                                                                {
                                                                    // The row's list is addressed by its DataRow.
                                                                    // AddListAdjustment then returns the updated data
                                                                    // object, which replaces D.
                                                                    string[,] buf2 = D[keys[j]].L[rows[rowIndex]];
                                                                    buf2[0, 0] = rows[rowIndex][Utility.GetColumnName(keys[j])].ToString();
                                                                    D[keys[j]].L[rows[rowIndex]] = buf2;

                                                                    //対象行?更新
                                                                    D = SortUtility.AddListAdjustment(D, keys[j]);
                                                                }

                                                            }
                                                            else if (rowCnt <= 2 || this.check_TopTitle.Checked && rowCnt <= 3)
                                                            {
                                                                //対象テーブルの取り込み
                                                                D[keys[j]].SS = InputCheck(data[j], cell);

                                                                //子画面追加
                                                                if (cell.ControlType == CellControl.Button_Link && cell.Editable)
                                                                {
                                                                    // Later data lines skip this branch, so the first
                                                                    // data line's value is the one that stays.
                                                                    string[,] buf2 = D[keys[j]].L[null];
                                                                    buf2[0, 0] = D[keys[j]].S;
                                                                    D[keys[j]].L[null] = buf2;

                                                                    //対象行?更新
                                                                    D = SortUtility.AddListAdjustment(D, keys[j]);
                                                                }
                                                            }
                                                            #endregion

                                                        }
                                                        catch
                                                        {
                                                        }

                                                    }

                                                    #region 取り込み
                                                    //空行設定の為一度更新
                                                    rows[rowIndex].EndEdit();

                                                    // 棚卸資産 C9 is marked as calculated only when it
                                                    // equals C6×C8 rounded down; otherwise it is marked
                                                    // as entered by hand. For example, with C6=3 and
                                                    // C8=1.5 the product is 4.5, which rounds down to 4.
                                                    // A C9 of 4 counts as calculated, while a C9 of 5 is
                                                    // kept as written.
                                                    if (table.Id == "UTANAO")
                                                    {
                                                        // The comparison runs after EndEdit, on the
                                                        // committed values of the new row.
                                                        if (CalcCommon.ConvDeci(rows[rowIndex]["C9"]) != Utility.RoundDown(CalcCommon.ConvDeci(rows[rowIndex]["C6"]) * CalcCommon.ConvDeci(rows[rowIndex]["C8"]), 0))
                                                        {
                                                            rows[rowIndex]["A_C9"] = FieldAttribute.Writed;
                                                        }
                                                        else
                                                        {
                                                            rows[rowIndex]["A_C9"] = FieldAttribute.Calculation;
                                                        }
                                                    }
                                                    #endregion
                                                }
                                            }
                                        }

                                        //空行設定
                                        if (table.Id != FINAL_ID)
                                        {
                                            // A blank row is appended after the imported rows so
                                            // that the grid keeps an empty line for entry.
                                            D.CreateInitDBRows(GetTableName(table.Id), D.T.Tables[GetTableName(table.Id)].Rows.Count + 1);
                                        }

                                        //読み込みファイル名を追加
                                        if (!String.IsNullOrEmpty(endFiles.ToString()))
                                        {
                                            // Names are joined with commas, for example
                                            // A.csv,B.csv.
                                            endFiles.Append(",");
                                        }
                                        // Only files that reached this point are listed. A file
                                        // that throws partway is not added.
                                        endFiles.Append(table.FileName + GetExtension());

                                        //背景ポジション設定
                                        _dialog.SetPosition(table.Id != FINAL_ID ? i : 100);
                                    }
                                }

                                // OK is set only after every checked entry has been handled.
                                _dialog.DialogResult = DialogResult.OK;
                            }
                            catch (Exception ex)
                            {
                                // Clearing the list of read files means that after a failure there
                                // is no recalculation, no saved directory and no completion
                                // message.
                                endFiles = new StringBuilder();
                                // The read error message carries the exception text and its
                                // details.
                                string msgCode = "UCHIWAKE010";
                                LambdaException le = new LambdaException("", ex);

                                // Detail display is switched on only for this message and switched
                                // off right after.
                                MessageMan.IsDetailMessageDisp = true;

                                _dialog.MessageShow(MessageMan, msgCode, ex.Message, le.GetExceptionDetailString());
                                
                                MessageMan.IsDetailMessageDisp = false;

                                // Tables already filled before the failure keep their imported
                                // rows, because nothing here undoes them.
                                _dialog.DialogResult = DialogResult.Cancel;

                            }


                        };

                        // Returns after the worker has set DialogResult and the dialog has closed.
                        _dialog.ShowDialog();
                    }

                    // The directory is saved, all values are recalculated and the child windows
                    // are redrawn only when at least one file was read.
                    if (!String.IsNullOrEmpty(endFiles.ToString()))
                    {
                        // The folder is saved only after at least one file was read without an
                        // error.
                        ConfigManager.GetInstance().Setting.InputDirectory = this.label_Directory.Text;
                        // Recalculates every derived value from the newly imported data.
                        CalculateMain.AllExecute(D, new EventArgs());
                        (this.Sender as FormMain).RedrawMDIChildren();
                        // The completion message lists the files read and the folder they came
                        // from.
                        MessageMan.MessageShow("UCHIWAKE011", endFiles.ToString(), this.label_Directory.Text);
                    }
                    
                }
                catch
                {
                }
                finally
                {
                    D.InvokeEvent = true;
                    D.Modified = true;
                }
            }

            return res;
        }

        //テキスト出力実行
        private bool OutPutExecute()
        {
            // As with import, only declining the confirmation when nothing is checked returns
            // false.
            bool res = true;

            // Holds the names of the files written, joined by commas. It decides whether the
            // folder is saved and the completion message is shown.
            StringBuilder endFiles = new StringBuilder();

            try
            {

                #region チェック処理（入力情報チェック保留）

                //処理選択チェック
                if (!IsProcessingData())
                {
                    // The same confirmation as on import, shown when no table is checked.
                    if (MessageMan.MessageShow("UCHIWAKE008") != "UCHIWAKE008Yes")
                    {
                        res = false;
                    }
                }
                #endregion
                else
                {
                    using (DialogProgress1 _dialog = new DialogProgress1())
                    {
                        _dialog.Text = "テキストファイルへ出力中";
                        _dialog.SetCopySize("");
                        // The cancel button is hidden here too, but the overwrite prompt below can
                        // stop the remaining files.
                        _dialog.SetCancelButtonVisible(false);

                        _dialog.Worker = delegate(object param0)
                        {
                            try
                            {
                                int i = 0;

                                // Starts at Yes, which still asks about each existing file. Only
                                // AllOK suppresses the later prompts.
                                SelectFileExists fileExists = SelectFileExists.UCHIWAKE007Yes;

                                foreach (TextIOTable table in IOTable)
                                {
                                    i += PROGRESS_INCREMENT;
                                    // Unchecked tables still advance the progress value above.
                                    if (table.CheckBox.Checked)
                                    {

                                        //ファイル名設定
                                        _dialog.SetFileName(table.FileName);

                                        string fullPath = label_Directory.Text + "\\" + table.FileName + GetExtension();

                                        // Once the user picks "all OK", no further overwrite
                                        // prompts are shown. "No" skips only this file, "Cancel"
                                        // stops all remaining files, and an empty answer counts as
                                        // Cancel.
                                        if (fileExists != SelectFileExists.UCHIWAKE007AllOK && File.Exists(fullPath))
                                        {
                                            // The answer string is parsed as a SelectFileExists
                                            // member name. An answer that names no member throws
                                            // from Enum.Parse and ends the run through the catch
                                            // below.
                                            string res2 = _dialog.MessageShow(MessageMan, "UCHIWAKE007", "\"" + table.FileName + GetExtension() + "\"", this.label_Directory.Text);
                                            if (String.IsNullOrEmpty(res2))
                                            {
                                                res2 = SelectFileExists.UCHIWAKE007Cancel.ToString();
                                            }

                                            fileExists = (SelectFileExists)Enum.Parse(typeof(SelectFileExists), res2);
                                            if (fileExists == SelectFileExists.UCHIWAKE007No)
                                            {
                                                continue;
                                            }

                                            if (fileExists == SelectFileExists.UCHIWAKE007Cancel)
                                            {
                                                // Files written before the Cancel are still listed,
                                                // and the run still ends with OK.
                                                break;
                                            }
                                        }

                                        // The title line is written whatever the title option
                                        // says. Importing such a file with that option unchecked
                                        // would read the title line as identifiers.
                                        StringBuilder data = new StringBuilder();
                                        // Tab output reuses the comma-separated title and
                                        // identifier lines, with every comma turned into a tab.
                                        data.Append(GetFileType() == FileType.CSV ? table.Title : table.Title.Replace(',', '\t'));
                                        data.Append(Environment.NewLine);
                                        // This is the line that CheckInputExecute and InputExecute
                                        // map back to field numbers with GetFieldNo.
                                        data.Append(GetFileType() == FileType.CSV ? table.Identifier : table.Identifier.Replace(',', '\t'));
                                        data.Append(Environment.NewLine);

                                        // The detail form supplies each identifier's cell
                                        // definition for formatting.
                                        FormMDIBase mdi = GetMDI(table.Id);

                                        // Output columns follow the identifier line's order, which
                                        // is also the order an import expects.
                                        string[] identifiers = table.Identifier.Split(new char[] { ',' });

                                        #region 概況主要科目　概況月別科目のみ出力 
                                        // An overview table writes exactly one data line of single
                                        // values, taken from D.
                                        if (table.Id == FINAL_ID)
                                        {
                                            bool mFlag = true;
                                            foreach (string identifier in identifiers)
                                            {
                                                // The identifier is turned into a field number, its
                                                // cell is looked up, and the cell's FieldName is the
                                                // key used to read D.
                                                Cell cell = mdi.GetCell(GetFieldNo(table.Id, identifier));
                                                string output = string.Empty;

                                                // GetDisplayValue formats the stored value for
                                                // display before it is written.
                                                output += Row.GetDisplayValue(cell, D[cell.FieldName].S);
                                                //出力の文字列変換
                                                output = this.GetOutTextEx(output, cell);
                                                // Quotes are doubled first and the value is wrapped
                                                // second. SetDoubleQuotation relies on this order to
                                                // spot values that held a quote.
                                                output = this.SetDoubleQuotation(output, cell);

                                                if (!mFlag)
                                                {
                                                    // Each field after the first is preceded by the
                                                    // delimiter of the chosen format.
                                                    output = GetFileType() == FileType.CSV ? "," + output : "\t" + output;
                                                }

                                                data.Append(output);
                                                mFlag = false;
                                            }
                                            data.Append(Environment.NewLine);

                                           
                                        }
                                        #endregion
                                        else
                                        {
                                            #region テーブル出力

                                            // Single-value fields are written on the first output
                                            // row only and left blank on later rows, so that
                                            // import picks them up from the first data row.
                                            bool nInput = true;

                                            // Rows are written up to the last input row found by
                                            // GetInputLastRowsIndex, so trailing blank rows are
                                            // left out. Blank rows before it are still written.
                                            int lastRowCount = GetInputLastRowsIndex(D.T.Tables[GetTableName(table.Id)].Select("", "VIEWIDX DESC"), D);

                                            // Rows are written in ascending VIEWIDX. When
                                            // GetInputLastRowsIndex returns int.MinValue, because
                                            // no row has input, only the two header lines are
                                            // written. When it returns int.MaxValue, after an
                                            // error, every row is written.
                                            foreach (DataRow row in D.T.Tables[GetTableName(table.Id)].Select("", "VIEWIDX"))
                                            {
                                                // For example, with rows 0 to 5 where the highest
                                                // row with input is 3, rows 0 to 3 are written and
                                                // rows 4 and 5 are left out.
                                                if ((int)row["VIEWIDX"] <= lastRowCount)
                                                {

                                                    bool mFlag = true;
                                                    foreach (string identifier in identifiers)
                                                    {
                                                        
                                                        Cell cell = mdi.GetCell(GetFieldNo(table.Id, identifier));

                                                        string output = string.Empty;
                                                        //対象項目のセルの値 
                                                        if (cell.FieldName.Contains("_D_"))
                                                        {
                                                            // Per-row fields are read from this row's own
                                                            // column.
                                                            output += Row.GetDisplayValue(cell, row[Utility.GetColumnName(cell.FieldName)].ToString());
                                                        }
                                                        else
                                                        {
                                                            output += nInput ? Row.GetDisplayValue(cell, D[cell.FieldName].S) : "";
                                                        }

                                                        //出力の文字列変換
                                                        output = this.GetOutTextEx(output, cell);
                                                        output = this.SetDoubleQuotation(output, cell);

                                                        if (!mFlag)
                                                        {
                                                            // Same delimiter rule as the overview branch.
                                                            output = GetFileType() == FileType.CSV ? "," + output : "\t" + output;
                                                        }

                                                        data.Append(output);

                                                        mFlag = false;
                                                    }

                                                    data.Append(Environment.NewLine);
                                                    // From here on, single-value fields are written as
                                                    // empty strings.
                                                    nInput = false;
                                                }

                                            }
                                            #endregion
                                        }

                                        //値が取得できた場合
                                        if (!String.IsNullOrEmpty(data.ToString()))
                                        {
                                            // The second argument false overwrites any existing
                                            // file instead of appending to it.
                                            StreamWriter sw = new StreamWriter(fullPath, false, ConfigManager.GetInstance().Setting.TextEncoding == 1 ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS"));
                                            // The encoding follows the same TextEncoding rule as
                                            // reading, so a file reads back correctly as long as
                                            // the setting is unchanged.
                                            try
                                            {
                                                sw.Write(data);

                                                //ファイルが出力されたものを取得
                                                if (!String.IsNullOrEmpty(endFiles.ToString()))
                                                {
                                                    endFiles.Append(",");
                                                }

                                                // A file name is listed only after its text has been
                                                // written.
                                                endFiles.Append(table.FileName + GetExtension());
                                            }
                                            finally
                                            {
                                                // Closing in finally releases the file even when the
                                                // write throws.
                                                sw.Close();
                                            }
                                        }

                                        //背景ポジション設定
                                        _dialog.SetPosition(table.Id != FINAL_ID ? i : 100);

                                    }

                                }

                                // Also reached after a Cancel answer, which only breaks out of the
                                // loop.
                                _dialog.DialogResult = DialogResult.OK;

                            }
                            catch (Exception ex)
                            {
                                endFiles = new StringBuilder();
                                // The default export error code. Four results of JudgmentException
                                // pick their own codes, and any other result keeps this one.
                                string msgCode = "UCHIWAKE005";
                                
                                LambdaException le = new LambdaException("", ex);
                                
                                // 性能評価改善
                                switch (le.JudgmentException(ExceptionSituation.Etc))
                                {
                                    case "M17":
                                        msgCode = "UCHIWAKE001";
                                        break;

                                    case "M18":
                                        msgCode = "UCHIWAKE002";
                                        break;

                                    case "M19":
                                        msgCode = "UCHIWAKE003";
                                        break;

                                    case "M20":
                                        msgCode = "UCHIWAKE004";
                                        break;
                                }

                                // Detail display is switched on only for this message, as on
                                // import.
                                MessageMan.IsDetailMessageDisp = true;
                            
                                _dialog.MessageShow(MessageMan, msgCode, ex.Message, le.GetExceptionDetailString());

                                MessageMan.IsDetailMessageDisp = false;
                            
                                _dialog.DialogResult = DialogResult.Cancel;

                            }

                        };

                        _dialog.ShowDialog();

                    }

                    if (!String.IsNullOrEmpty(endFiles.ToString()))
                    {
                        // The folder is saved only when at least one file was written and no
                        // exception occurred.
                        ConfigManager.GetInstance().Setting.OutputDirectory = this.label_Directory.Text;
                        MessageMan.MessageShow("UCHIWAKE006", endFiles.ToString(), this.label_Directory.Text);
                    }
                }

            }
            catch
            {
            }

            // An exception outside the worker is swallowed and leaves res as it was.
            return res;
        }


        #endregion

        #region Util

        //入力データのチェックメソッド
        private string InputCheck(string text_, Cell cell_)
        {
            // Converts one imported text into the form stored for the cell. Any exception is
            // rethrown, and the per-cell catch in InputExecute then skips that column.
            try
            {
                //改行コードは統一
                text_ = text_.Replace(Environment.NewLine, "\n");
                // Splitting the normalising into two replacements makes both a lone LF and CRLF
                // end up as Environment.NewLine. For example, a\nb and a\r\nb both become a\r\nb.
                // A lone CR is left as it is.
                text_ = text_.Replace("\n", Environment.NewLine);

                //右スペース，全角スペースの編集
                text_ = text_.TrimEnd(new char[] { ' ', '　' });

                // String cells go through the Row checks, multi-line or single-line. Any other
                // value type is handled as a number.
                if (cell_.ValueType == Hand.Fendevio.Lambda.Controls.ValueType.String)
                {
                    // A new Row is made on each call, only to reach its check methods.
                    Hand.Fendevio.Lambda.Controls.Row row = new Hand.Fendevio.Lambda.Controls.Row();
                    if (cell_.MultiLine)
                    {
                        text_ = row.MultiInputCheckStr(cell_, text_);
                    }
                    else
                    {
                        text_ = row.LimitInputCheckStr(cell_, text_);
                    }
                }
                else
                {
                    //数値項目の,削除
                    text_ = text_.Replace(",", string.Empty);

                    //置換時表示チェック
                    text_ = Row.GetDisplayValue(cell_, text_);
                    
                    //小数点の編集
                    if (cell_.StringNum && text_.IndexOf(".") != -1 && text_.IndexOf(".") == text_.Length - 1)
                    {
                        // A trailing decimal point is dropped for StringNum cells, so 12. becomes
                        // 12. A point anywhere else is kept.
                        text_ = text_.Substring(0, text_.Length - 1);
                    }

                }

                return text_;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Applied to every exported value before SetDoubleQuotation.
        /// </summary>
        private string GetOutTextEx(string text_, Cell c_)
        {

            // Embedded quotes are doubled, as CSV requires; for example, a"b becomes a""b.
            if (text_.IndexOf("\"") != -1)
            {
                text_ = text_.Replace("\"", "\"\"");
            }

            return text_;
        }
        //出力値により付与
        private string SetDoubleQuotation(string text_, Cell cell_)
        {
            // Set when any of the three conditions below calls for quoting.
            bool flag = false;

            // Multi-line values contain Environment.NewLine after import normalisation, so they
            // are quoted to stay in one field.
            if (text_.IndexOf(Environment.NewLine) != -1)
            {
                flag = true;
            }

            // A comma triggers quoting even in tab output. For example, 1,000 is written as
            // "1,000" in a .txt file too.
            if (text_.IndexOf(",") != -1)
            {
                flag = true;
            }

            // This check runs after GetOutTextEx, so a doubled quote here means the value had a
            // quote. Values with a line break, a comma or a quote are wrapped in quotes, for
            // example 1,000 becomes "1,000". Tabs alone do not trigger quoting.
            if (text_.IndexOf("\"\"") != -1)
            {
                flag = true;
            }
            
            if (flag)
            {
                // A value that needs no quoting is returned unchanged.
                text_ = "\"" + text_ + "\"";
            }

            return text_;

        }

        //どれかにチェックが付いているかをコントロール
        private bool IsProcessingData()
        {
            // Only the Checked state is read, not Enabled.
            bool res = false;
            
            foreach (TextIOTable table in IOTable)
            {
                if (table.CheckBox.Checked)
                {
                    res = true;
                    // Stops at the first checked table, since one is enough.
                    break;
                }
            }
            return res;
        }
        
        //データ種類変更
        private void DataTypeChange()
        {
            // Switching between CSV and tab changes the extension, so file existence is checked
            // again on input.
            if (Type == TextIO.読込)
            {
                InputSetting();
            }
        }

        private FileType GetFileType()
        {
            // Only the CSV radio button is read. Any other state counts as tab-separated.
            if (this.radio_CSV.Checked) return FileType.CSV;

            return FileType.TAB;
        }

        /// <summary>
        /// Returns the delimiter for the current format, the same choice the parser and writer make
        /// inline.
        /// </summary>
        private string GetSeparator()
        {
            if (GetFileType() == FileType.CSV)
            {
                return ",";
            }

            return "\t";
        }

        /// <summary>
        /// The extension ties the format to the file name, so changing the format changes which
        /// files InputSetting finds.
        /// </summary>
        private string GetExtension()
        {
            if (GetFileType() == FileType.CSV)
            {
                return ".csv";
            }

            return ".txt";
        }

        private string GetTableName(string id_)
        {
            // Each data table name is its ID followed by "1", so "UYOKIN" becomes "UYOKIN1".
            return id_ + "1";
        }

        #endregion

        #endregion
    }
}
