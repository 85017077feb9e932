/*
 * Imports accounting data files with the extension .mkuchi into the statement data held by the
 * DataManager, through a wizard-style form built on FormKaikeiImportBase. The constructor places
 * the import user control and restores the folder and filter flag from ConfigManager.
 * DataListFilterSet and AddCheck decide which files are listed: the kind must be "2", the taxpayer
 * name must match, the file must hold product items and, with filtering on, the fiscal-year dates
 * must match. ReadData then takes each selected tag, gets its form with GetMDI, clears the target
 * with ClearTyohyoData and writes either table rows or single field values. AfterImportProc
 * recalculates the data and redraws the windows.
 */
#region using
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.KaikeiImport;
#endregion using

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// 会計データ取込画面クラス
	/// </summary>
	public class FormKaikeiImport : Hand.Fendevio.Lambda.KaikeiImport.FormKaikeiImportBase
	{
		/// <summary>個別メッセージマネージャ</summary>
		private Hand.Fendevio.FendevioCommon2.MessageManager _messageManagerKobetu;
		/// <summary>
		/// Main form whose MDI children are redrawn in AfterImportProc; only the parameterized
		/// constructor sets it.
		/// </summary>
		private FormMain _formMain;
		#region フィールド

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 主要科目の取込時に消去するフィールド
		/// </summary>
		string[] GSYUYO_FIELDS = {"GGAIKY_T_24_1_1","GGAIKY_T_24_1_2","GGAIKY_T_24_1_3","GGAIKY_T_24_1_4","GGAIKY_T_24_1_5",
									"GGAIKY_T_24_1_6","GGAIKY_T_24_1_7","GGAIKY_T_24_1_8","GGAIKY_T_24_1_9","GGAIKY_T_24_1_10",
									"GGAIKY_T_24_1_11","GGAIKY_T_24_1_12","GGAIKY_T_24_1_13","GGAIKY_T_24_1_14","GGAIKY_T_24_1_15",
									"GGAIKY_T_24_1_16","GGAIKY_T_24_1_17","GGAIKY_T_24_1_20","GGAIKY_T_24_1_21","GGAIKY_T_24_1_19"
								   ,"GGAIKY_T_24_2_1","GGAIKY_T_24_2_2","GGAIKY_T_24_2_3","GGAIKY_T_24_2_4","GGAIKY_T_24_2_5",
									"GGAIKY_T_24_2_6","GGAIKY_T_24_2_7","GGAIKY_T_24_2_8","GGAIKY_T_24_2_9","GGAIKY_T_24_2_10",
									"GGAIKY_T_24_2_11","GGAIKY_T_24_2_12","GGAIKY_T_24_2_13","GGAIKY_T_24_2_14","GGAIKY_T_24_2_15",
									"GGAIKY_T_24_2_16"};

		/// <summary>
		/// 月別売上の取込時に消去するフィールド
		/// </summary>
		string[] GTKURI_FIELDS = {"GGAIKY_T_39_2_1","GGAIKY_T_39_3_1","GGAIKY_T_39_4_1","GGAIKY_T_39_5_1","GGAIKY_T_39_1_2",
									"GGAIKY_T_39_1_3","GGAIKY_T_39_1_4","GGAIKY_T_39_1_5","GGAIKY_T_39_1_6","GGAIKY_T_39_1_7"
								   ,"GGAIKY_T_39_1_8","GGAIKY_T_39_1_9","GGAIKY_T_39_1_10","GGAIKY_T_39_1_11","GGAIKY_T_39_1_12"
								   ,"GGAIKY_T_39_1_13"
								   ,"GGAIKY_T_39_2_2","GGAIKY_T_39_2_3","GGAIKY_T_39_2_4","GGAIKY_T_39_2_5","GGAIKY_T_39_2_6",
									"GGAIKY_T_39_2_7","GGAIKY_T_39_2_8","GGAIKY_T_39_2_9","GGAIKY_T_39_2_10","GGAIKY_T_39_2_11",
									"GGAIKY_T_39_2_12","GGAIKY_T_39_2_13","GGAIKY_T_39_2_14"
								   ,"GGAIKY_T_39_3_2","GGAIKY_T_39_3_3","GGAIKY_T_39_3_4","GGAIKY_T_39_3_5","GGAIKY_T_39_3_6",
									"GGAIKY_T_39_3_7","GGAIKY_T_39_3_8","GGAIKY_T_39_3_9","GGAIKY_T_39_3_10","GGAIKY_T_39_3_11",
									"GGAIKY_T_39_3_12","GGAIKY_T_39_3_13","GGAIKY_T_39_3_14"
								   ,"GGAIKY_T_39_4_2","GGAIKY_T_39_4_3","GGAIKY_T_39_4_4","GGAIKY_T_39_4_5","GGAIKY_T_39_4_6",
									"GGAIKY_T_39_4_7","GGAIKY_T_39_4_8","GGAIKY_T_39_4_9","GGAIKY_T_39_4_10","GGAIKY_T_39_4_11",
									"GGAIKY_T_39_4_12","GGAIKY_T_39_4_13","GGAIKY_T_39_4_14"
								   ,"GGAIKY_T_39_5_2","GGAIKY_T_39_5_3","GGAIKY_T_39_5_4","GGAIKY_T_39_5_5","GGAIKY_T_39_5_6",
									"GGAIKY_T_39_5_7","GGAIKY_T_39_5_8","GGAIKY_T_39_5_9","GGAIKY_T_39_5_10","GGAIKY_T_39_5_11",
									"GGAIKY_T_39_5_12","GGAIKY_T_39_5_13","GGAIKY_T_39_5_14"
								   ,"GGAIKY_T_39_6_2","GGAIKY_T_39_6_3","GGAIKY_T_39_6_4","GGAIKY_T_39_6_5","GGAIKY_T_39_6_6",
									"GGAIKY_T_39_6_7","GGAIKY_T_39_6_8","GGAIKY_T_39_6_9","GGAIKY_T_39_6_10","GGAIKY_T_39_6_11",
									"GGAIKY_T_39_6_12","GGAIKY_T_39_6_13","GGAIKY_T_39_6_14"
								   ,"GGAIKY_T_39_7_2","GGAIKY_T_39_7_3","GGAIKY_T_39_7_4","GGAIKY_T_39_7_5","GGAIKY_T_39_7_6",
									"GGAIKY_T_39_7_7","GGAIKY_T_39_7_8","GGAIKY_T_39_7_9","GGAIKY_T_39_7_10","GGAIKY_T_39_7_11",
									"GGAIKY_T_39_7_12","GGAIKY_T_39_7_13","GGAIKY_T_39_7_14"};

		#endregion フィールド

		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public FormKaikeiImport()
		{
			// Designer constructor: it sets no managers, no main form and no import control.
			InitializeComponent();
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="formMain_">メイン画面</param>
		/// <param name="dataManager_">データ管理クラス</param>
		/// <param name="messageManagerLambda_">共通メッセージ管理クラス</param>
		/// <param name="messageManagerKobetu_">個別メッセージ管理クラス</param>
		public FormKaikeiImport(FormMain formMain_, DataManager dataManager_, Hand.Fendevio.FendevioCommon2.MessageManager messageManagerLambda_, Hand.Fendevio.FendevioCommon2.MessageManager messageManagerKobetu_)
			: base(dataManager_, messageManagerLambda_)
		{
			InitializeComponent();

			_messageManagerKobetu = messageManagerKobetu_;

			_formMain = formMain_;

			//--------------------
			// ユーザーコントロールの配置
			//--------------------
			this.userControlKaikeiImport2 = new UserControlKaikeiImport2Uchi(this);
			// Fill docking, together with the parent set on the next line, makes the import
			// control cover the whole center panel.
			this.userControlKaikeiImport2.Dock = DockStyle.Fill;
			this.userControlKaikeiImport2.Parent = this.panelCenter;

			// Restores the last used folder; SettingProductKaikeiDataDirectory writes FolderPath
			// back to the same setting.
			this.FolderPath = ConfigManager.GetInstance().Setting.UchiwakeSetting.KaikeiDataDirectory;

			this.IsFilter = ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter;

			this.checkBoxFilter1.Checked = IsFilter;

			// 取込ファイルの拡張子
			fileExtention = ".mkuchi";

			// 取込可能バージョン
			importVersion = 1.0m;
			// Minimum and maximum both equal importVersion, so the accepted range is the single
			// version 1.0.
			importMinVersion = 1.0m;
			importMaxVersion = 1.0m;

			// 取込可能バージョン表示
			this.label2.Text = "読込対象バージョン :  " + importVersion.ToString();
		}
		#endregion コンストラクタ

		#region 会計データ取込
		/// <summary>
		/// 会計データ一覧のフィルタを設定する
		/// </summary>
		/// <param name="userControlDataList_">会計データ一覧</param>
		public override void DataListFilterSet(UserControlDataListKaikei userControlDataList_)
		{
			// Any exception while building the filter is swallowed; if it comes after the Clear
			// call, the list is left with no system filter item.
			try
			{
				// システムフィルタのクリア
				userControlDataList_.SystemFilter.FilterItems.Clear();

				FilterItemKaikei systemFilterP = new FilterItemKaikei();

				FilterDetailKaikei filterCondition = new FilterDetailKaikei();

				// 種別
				filterCondition = new FilterDetailKaikei();
				filterCondition.Enabled = true;
				filterCondition.DataType = FilterDataTypeKaikei.String;
				filterCondition.FilterType = StringFilterTypeKaikei.Equal;
				filterCondition.ITTagName = "kind";
				// The kind condition is always added, while the two date conditions below are
				// added only when IsFilter is on.
				filterCondition.CheckString = "2";
				systemFilterP.FilterDetails.Add(filterCondition);

				if (IsFilter)
				{
					// 事業年度開始日
					filterCondition = new FilterDetailKaikei();
					filterCondition.Enabled = true;
					filterCondition.DataType = FilterDataTypeKaikei.String;
					filterCondition.FilterType = StringFilterTypeKaikei.Equal;
					filterCondition.ITTagName = "start_date_ad";
					// The DataManager start date becomes a zero-padded yyyy/MM/dd string and is
					// compared for string equality with the file's start_date_ad tag.
					filterCondition.CheckString = GetKaikeiKikanCheckString(
						"X_JIGYONENDOFROMera", "X_JIGYONENDOFROMyy"
						, "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd");
					systemFilterP.FilterDetails.Add(filterCondition);

					// 事業年度終了日
					filterCondition = new FilterDetailKaikei();
					filterCondition.Enabled = true;
					filterCondition.DataType = FilterDataTypeKaikei.String;
					filterCondition.FilterType = StringFilterTypeKaikei.Equal;
					filterCondition.ITTagName = "end_date_ad";
					filterCondition.CheckString = GetKaikeiKikanCheckString(
						"X_JIGYONENDOTOera", "X_JIGYONENDOTOyy"
						, "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd");
					systemFilterP.FilterDetails.Add(filterCondition);
				}
				// AddCheck is hooked to the filter item so that each candidate file also has to
				// pass the name and content check.
				systemFilterP.AddCheck += new FilterItemKaikei.InvokeAddCheck(AddCheck);
				userControlDataList_.SystemFilter.FilterItems.Add(systemFilterP);

				// 選択
				userControlDataList_.SystemFilter.Select(systemFilterP);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 和暦の日付項目から比較用の日付文字列を取得する
		/// </summary>
		/// <param name="era_">元号のフィールド名</param>
		/// <param name="yy_">年のフィールド名</param>
		/// <param name="mm_">月のフィールド名</param>
		/// <param name="dd_">日のフィールド名</param>
		/// <returns>日付文字列</returns>
		private string GetKaikeiKikanCheckString(string era_, string yy_, string mm_, string dd_)
		{
			string ret;
			try
			{
				// The four era, year, month and day fields are read as integers (.I) and converted
				// from the Japanese era calendar to a DateTime.
				DateTime dt = Utility.WarekiToDateTime(DataManager[era_].I, DataManager[yy_].I,
							DataManager[mm_].I, DataManager[dd_].I);
				ret = dt.ToString("yyyy/MM/dd");
			}
			catch
			{
				// A missing field or an invalid date gives the string of DateTime.MaxValue instead
				// of an exception, so the filter is still built.
				ret = DateTime.MaxValue.ToString("yyyy/MM/dd");
			}
			return ret;
		}

		/// <summary>
		/// 一覧に追加するかどうかのチェック
		/// </summary>
		/// <param name="kaikeiData_">会計データ</param>
		/// <returns>true は追加</returns>
		private bool AddCheck(KaikeiData kaikeiData_)
		{
			bool first = true;
			bool second = true;
			// 納税者名の一致チェック
			if(IsFilter) {
				// Both ASCII spaces and full-width spaces (U+3000) are removed from both names, so
				// "A B" and "AB" compare equal; apart from that the match is exact.
				string companyName = DataManager["X_NOZEISHANM"].S.Replace(" ", "");
				companyName = companyName.Replace("\u3000", "");
				string fileName = kaikeiData_.ItItem("name").Replace(" ", "");
				fileName = fileName.Replace("\u3000", "");
				first = (companyName == fileName);
			}
			// 取込対象の項目があるか
			second = kaikeiData_.ItProductItems.Count > 0;

			if (first)
			{
				return second;
			}
			return false;

		}

		/// <summary>
		/// 会計データフォルダを設定に保存する
		/// </summary>
		protected override void SettingProductKaikeiDataDirectory()
		{
			ConfigManager.GetInstance().Setting.UchiwakeSetting.KaikeiDataDirectory = FolderPath;
		}

		/// <summary>
		/// フィルタ指定の変更
		/// </summary>
		protected override void checkBoxFilter1_CheckedChanged(object sender, EventArgs e)
		{
			// The base handler runs first, so base.IsFilter already holds the new state when it is
			// saved.
			base.checkBoxFilter1_CheckedChanged(sender, e);

			// 設定に保存
			ConfigManager.GetInstance().Setting.UchiwakeSetting.IsFilter = base.IsFilter;
		}

		/// <summary>
		/// ヘルプ表示
		/// </summary>
		/// <param name="sender">イベントソース</param>
		/// <param name="e">イベント引数</param>
		protected override void buttonHelp_Click(object sender, EventArgs e)
		{
			// Page 0 and page 1 each have their own help topic; any other page number falls back
			// to the third topic.
			switch (PageNo.ToString())
			{
				case "0":
					UchiHelp.HelpMain("FormKaikeiImport1",0);
					break;
				case "1":
					UchiHelp.HelpMain("FormKaikeiImport2",0);
					break;
				default:
					UchiHelp.HelpMain("FormKaikeiImport3",0);
					break;
			}
		}
		/// <summary>
		/// XMLファイルから取込対象のタグのデータを読み込む
		/// </summary>
		/// <param name="reader_">XMLファイルのリーダー</param>
		protected override void ReadData(XmlReader reader_)
		{
			// XMLドキュメント
			XmlDocument xmlDom = new XmlDocument();
			// ReadOuterXml consumes the current element and its subtree from the reader; loading
			// it into a DOM allows the XPath queries below.
			xmlDom.LoadXml(reader_.ReadOuterXml());
			// 選択ノード
			XmlNode selNode;
			// MDI
			FormMDIBase mdi;
			// テーブル
			DataTable dt;
			// 行
			DataRow dr;
			// 明細行形式のタグかどうか
			bool amountFlg;

			//取込対象のタグ
			foreach (string tagId in this.userControlKaikeiImport2.ImportList)
			{
				// Only the first match is tested for content, but the loop below then walks every
				// //uchiwake/{tag} element. A tag with no children skips the clear, so existing
				// data for it stays untouched.
				selNode = xmlDom.SelectSingleNode(string.Format("//uchiwake/{0}", tagId));
				// タグにデータがあるか
				if (selNode != null && selNode.FirstChild != null)
				{
					// MDI取得
					mdi = GetMDI(tagId);

					//テーブル初期化
					ClearTyohyoData(tagId, out dt);

					// フィールド属性設定
					SetFieldAttribute(tagId);

					// 主要科目・月別売上は明細行形式ではない
					amountFlg = tagId != "MAJORSUBJECTS" && tagId != "MONTHLYSALES";

					//タグサーチ
					foreach (XmlNode rowNode in xmlDom.SelectNodes(string.Format("//uchiwake/{0}", tagId)))
					{
						if (rowNode.HasChildNodes)
						{
							// dt is non-null only for table tags, and those are the only tags for
							// which amountFlg is true, so the null table of the two summary tags
							// is never touched.
							if (amountFlg)
							{
								//行の作成
								dr = dt.NewRow();
								dr.BeginEdit();
								// Count is read before Add, so rows get VIEWIDX values 1, 2, 3 in
								// file order; any VIEWIDX element in the file is ignored.
								dr["VIEWIDX"] = dt.Rows.Count + 1;
								foreach (XmlNode node in rowNode.ChildNodes)
								{
									try
									{
										if (node.LocalName == "VIEWIDX")
											continue;
										string strName = node.LocalName;
										// A name the form doesn't know, or any conversion error,
										// is caught below, so that element is dropped silently and
										// the rest of the row is kept.
										Hand.Fendevio.Lambda.Controls.Cell c = mdi.GetCell(strName);
										if (c.FieldName == "" || node.FirstChild == null)
											continue;
										// The text is first run through SpaceConvert, then checked
										// against the cell by InputCheck, and then stored under
										// the column name that GetColumnName derives from the tag.
										string str = Utility.SpaceConvert(node.FirstChild.Value);
										dr[
											KaikeiUtility.GetColumnName(strName)] = KaikeiUtility.InputCheck(str, c);
										//入力リストのある項目ならばリストにも設定
										if (c.ControlType == Hand.Fendevio.Lambda.Controls.CellControl.TextArray
											&& c.Editable)
										{
											// For an editable TextArray cell, the first entry of
											// the row's list is set to the imported value.
											// _dataManager is then replaced by what
											// AddListAdjustment returns.
											string[,] nameS = _dataManager[strName].L[dr];
											nameS[0, 0] = dr[KaikeiUtility.GetColumnName(strName)].ToString();
											_dataManager[strName].L[dr] = nameS;
											_dataManager = SortUtility.AddListAdjustment(_dataManager, strName);
										}
									}
									catch
									{
									}
								}

								// After the loop, CreateInitDBRows gets Count + 1; for example,
								// with three imported rows it is called with 4.
								dr.EndEdit();

								dt.Rows.Add(dr);
							}
							else
							{
								// タグサーチ
								foreach (XmlNode node in rowNode.ChildNodes)
								{
									try
									{
										string strName = node.LocalName;
										Hand.Fendevio.Lambda.Controls.Cell c = mdi.GetCell(strName);
										if (c.FieldName == "" || node.FirstChild == null)
											continue;
										string str = Utility.SpaceConvert(node.FirstChild.Value);
										// Summary tags write single field values through SS. An
										// Input field is switched to Display, which is the
										// opposite of what SetFieldAttribute does for its two
										// fields.
										_dataManager[strName].SS = KaikeiUtility.InputCheck(str, c);
										if (c.Attribute == FieldAttribute.Input)
											_dataManager[strName].A = FieldAttribute.Display;
									}
									catch
									{
									}
								}
							}
						}
					}

					// 初期行の作成
					if (amountFlg)
						this._dataManager.CreateInitDBRows(dt.TableName, dt.Rows.Count + 1);
				}
			}
		}

		protected override void AfterImportProc()
		{
			// Recalculation must come before the redraw so that open windows show the derived
			// values of the imported data.
			CalculateMain.AllExecute(this._dataManager, new EventArgs());
			this._formMain.RedrawMDIChildren();
		}

		/// <summary>
		/// テーブル初期化
		/// </summary>
		/// <param name="name_">タグ名</param>
		/// <param name="table_">初期化したテーブル</param>
		private void ClearTyohyoData(string name_, out DataTable table_)
		{
			// table_ stays null for the two summary tags, whose data lives in the fields of the
			// GSYUYO_FIELDS and GTKURI_FIELDS arrays and not in a table.
			table_ = null;


			switch (name_)
			{
				// 主要科目
				case "MAJORSUBJECTS":
					foreach (string str in GSYUYO_FIELDS)
					{
						// Each listed field is deleted, so values the new file doesn't supply end
						// up empty instead of keeping their old contents.
						_dataManager.DeleteValue(str);
					}
					break;
				// 月別売上
				case "MONTHLYSALES":
					foreach (string str in GTKURI_FIELDS)
					{
						_dataManager.DeleteValue(str);
					}
					break;
				// Any other tag name is used as a table name in the DataSet T, and all of its rows
				// are removed before the new rows are added.
				default:
					//テーブル取得
					table_ = _dataManager.T.Tables[name_];

					//行の初期化
					table_.Rows.Clear();
					break;
			}
		}

		/// <summary>
		/// フィールド属性の設定
		/// </summary>
		/// <param name="name_">タグ名</param>
		private void SetFieldAttribute(string name_)
		{
			switch (name_)
			{
				case "UKASIT1":
					// The field is switched from Display to Input before import; any other
					// attribute is left as it is, and other tags are not changed.
					if (_dataManager["UKASIT_T_1_1_2"].A == FieldAttribute.Display)
					{
						_dataManager["UKASIT_T_1_1_2"].A = FieldAttribute.Input;
					}
					return;
				case "UKARII1":
					if (_dataManager["UKARII_T_1_2_1"].A == FieldAttribute.Display)
					{
						_dataManager["UKARII_T_1_2_1"].A = FieldAttribute.Input;
					}
					return;
			}
		}

		/// <summary>
		/// タグ名から帳表のMDIを取得する
		/// </summary>
		/// <param name="id_">タグ名</param>
		/// <returns>MDI</returns>
		private FormMDIBase GetMDI(string id_)
		{
			// An unknown id leaves mdi null; the call on it then throws and is caught, so null is
			// returned and every later GetCell call fails inside ReadData's catch.
			FormMDIBase mdi = null;

			try
			{
				switch (id_)
				{
					case "UYOKIN1":
						mdi = new Table_UYOKIN();
						break;
					case "UURIKA1":
						mdi = new Table_UURIKA();
						break;
					case "UKARIB1":
						mdi = new Table_UKARIB();
						break;
					case "UKASIT1":
						mdi = new Table_UKASIT();
						break;
					case "UKAIKA1":
						mdi = new Table_UKAIKA();
						break;
					case "UKARIU1":
						mdi = new Table_UKARIU();
						break;
					case "UGENSE1":
						mdi = new Table_UGENSE();
						break;
					case "UKARII1":
						mdi = new Table_UKARII();
						break;
					case "MAJORSUBJECTS":
						// Both summary tags map to the GGAIKY form, because both write fields of
						// that form.
						mdi = new Table_GGAIKY();
						break;
					case "MONTHLYSALES":
						mdi = new Table_GGAIKY();
						break;
				}

				//行の初期化
				mdi.RowList.Clear();
				mdi.RowSetting(mdi.Controls);
			}
			catch
			{
			}
			return mdi;
		}

		/// <summary>
		/// Maps both summary tags to GGAIKY and every other name to an empty string.
		/// </summary>
		private string GetTyohyoName(string name_)
		{
			switch (name_)
			{
				case "MAJORSUBJECTS":
				case "MONTHLYSALES":
					return "GGAIKY";
			}
			return "";
		}
		#endregion 会計データ取込

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose( bool disposing )
		{
			// Follows the standard dispose pattern: the designer container is disposed only on an
			// explicit Dispose, and then the base form is disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion Windows フォーム デザイナで生成されたコード
	}
}
