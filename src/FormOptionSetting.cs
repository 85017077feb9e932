using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31.Properties;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// 環境設定クラス
	/// </summary>
	public class FormOptionSetting : Hand.Fendevio.Lambda.FormOptionSettingBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOptionSetting()
		{
			// ultraTree1 and the layout come from FormOptionSettingBase. This class only sets the
			// size and turns IsUseOldFendevio off after InitializeComponent has run.
			this.InitializeComponent();

			// 旧バージョンは使用しない
			this.IsUseOldFendevio = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないようにしてください。
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
			this.SuspendLayout();
			// 
			// FormOptionSetting
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormOptionSetting";
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
