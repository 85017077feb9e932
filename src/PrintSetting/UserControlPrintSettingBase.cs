/*
 * Common base for print-setting panels. It holds the shared DataManager and a group box for
 * subclasses to fill, and declares empty LoadSetting and SaveSetting hooks for them to override.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Uchi31.PrintSetting
{
	///====================================================================================
	/// <summary>
	///     印刷設定チェックボックス表示基底クラス
	/// </summary>
	///====================================================================================
	public partial class UserControlPrintSettingBase : UserControl
	{
        protected Hand.Fendevio.Lambda.DataManager _dm;

        public UserControlPrintSettingBase()
		{
			InitializeComponent();
		}

		public UserControlPrintSettingBase(Hand.Fendevio.Lambda.DataManager dm)
		{
			InitializeComponent();

			// Top docking stacks several panels vertically inside their parent.
			this.Dock = DockStyle.Top;
			this.BackColor = Color.Transparent;
			_dm = dm;
		}

		public virtual void LoadSetting()
		{
		}

		public virtual void SaveSetting()
		{
		}
	}
}
