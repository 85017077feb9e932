/*
 * A startup form built on FormOpeningBase. Its designer code hides buttonHelp3 and sets the client
 * size to 764 by 543. Apart from disposing components, everything else comes from the base form.
 */
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Uchi31.Properties;

using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Uchi31
{
	/// <summary>
	/// 起動フォーム
	/// </summary>
	public class FormOpening : Hand.Fendevio.Lambda.FormOpeningBase
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOpening()
		{
			this.InitializeComponent();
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
			this.SuspendLayout();
			// 
			// buttonHelp3
			// 
			this.buttonHelp3.Visible = false;
			// 
			// FormOpening
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Name = "FormOpening";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
