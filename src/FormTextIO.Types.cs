/*
 * Declares the enums the text import/export dialog uses for output format (CSV or tab), a four-way
 * answer when a target file already exists, and whether text is read or written. It also declares
 * TextIOTable, a holder that pairs an id, file name, title, identifier and a checkbox.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using Microsoft.Win32;
using Infralib = Infragistics.Win;


namespace Hand.Fendevio.Uchi31
{
	public partial class FormTextIO : FormDialogBaseUchi
	{
		////////// ENUM /////////
		/// <summary>ファイル出力形式</summary>
		public enum FileType {
			/// <summary>
			/// Being first, CSV is the enum's default value.
			/// </summary>
			CSV,
			TAB
		}
		/// <summary>出力対象　ファイル存在時選択</summary>
		enum SelectFileExists
		{
			UCHIWAKE007Yes,
			UCHIWAKE007No,
			UCHIWAKE007Cancel,
			UCHIWAKE007AllOK
		}
		/// <summary>テキスト読込か出力か判別用</summary>
		public enum TextIO {
			/// <summary>
			/// 読込 comes first, so it is the default value.
			/// </summary>
			読込,
			出力
		}
	}
	public class TextIOTable {
		private string _id = string.Empty;
		public string Id {
			get { return this._id; }
			set { this._id = value; }
		}
		private string _fileName = string.Empty;
		public string FileName {
			get { return this._fileName; }
			set { this._fileName = value; }
		}
		/// <summary>
		/// The constructor replaces this initial CheckBox with its argument.
		/// </summary>
		private CheckBox _checkBox = new CheckBox();
		public CheckBox CheckBox {
			get { return this._checkBox; }
			set { this._checkBox = value; }
		}
		private string _title = string.Empty;
		public string Title {
			get { return this._title; }
			set { this._title = value; }
		}
		private string _identifier = string.Empty;
		public string Identifier {
			get { return this._identifier; }
			set { this._identifier = value; }
		}

		/// <summary>
		/// Each argument is stored unchecked, so a null argument replaces the empty-string default.
		/// </summary>
		public TextIOTable(string id_, string fileName_, CheckBox checkBox_, string title_, string identifier_) {
			this._id = id_;
			this._fileName = fileName_;
			this._checkBox = checkBox_;
			this._title = title_;
			this._identifier = identifier_;
		}
	}
}
