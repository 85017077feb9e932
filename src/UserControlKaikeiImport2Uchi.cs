/*
 * Builds the list of forms that the accounting-data import can take in. Each tag in a fixed table
 * is passed to AddItem in table order. The caption comes from the table when one is given.
 * Otherwise it is the MEI of the MainMenu row whose KUBUN is UCHI and whose ID plus "1" equals the
 * tag.
 */
using System.Data;
using Hand.Fendevio.Lambda.KaikeiImport;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// 会計データ取込の取込項目選択 (内訳書・概況書の取り込める帳票)
	/// </summary>
	public class UserControlKaikeiImport2Uchi : UserControlKaikeiImport2
	{
		/// <summary>取り込める帳票のタグと、名前のない (MainMenu にない) ものの名前</summary>
		private static readonly string[,] IMPORT_ITEMS = {
			{"UYOKIN1", ""}, {"UURIKA1", ""}, {"UKARIB1", ""}, {"UKASIT1", ""}, {"UKAIKA1", ""},
			{"UKARIU1", ""}, {"UGENSE1", ""}, {"UKARII1", ""},
			{"MAJORSUBJECTS", "法人事業概況説明書　主要科目"}, {"MONTHLYSALES", "法人事業概況説明書　月別の売上高等の状況"}};

		/// <summary>コンストラクタ</summary>
		/// <param name="owner_">会計データ取込画面</param>
		public UserControlKaikeiImport2Uchi(FormKaikeiImport owner_)
		{
			DataTable menu = owner_.DataManager.T.Tables["MainMenu"];
			for (int i = 0; i < IMPORT_ITEMS.GetLength(0); i++)
			{
				string tag = IMPORT_ITEMS[i, 0];
				string caption = IMPORT_ITEMS[i, 1];
				if (caption == "")
				{
					// 内訳書は MainMenu の帳票名 (ID はタグから表の番号を除いたもの)
					foreach (DataRow row in menu.Rows)
					{
						// If several rows match, the last one wins. If none match, the caption
						// stays empty.
						if (row["KUBUN"].ToString() == "UCHI" && row["ID"].ToString() + "1" == tag)
							caption = row["MEI"].ToString();
					}
				}
				this.AddItem(tag, caption);
			}
		}
	}
}
