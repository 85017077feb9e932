/*
 * Hosts the blank-paper setting for same-content data inside a UserControlIsSame. That control is
 * built on the first LoadSettings call from the DataManager passed then, and it reads and writes
 * the setting itself.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Uchi31.PrintSetting;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// 白紙印刷の印字設定です。内訳書すべてに効く「同内容のデータ」(PRINT_T_0_SameData) を選びます。
    /// </summary>
    public class UserControlPrintSettingUchi : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private UserControlIsSame ucIsSame;

        public UserControlPrintSettingUchi()
        {
            InitializeComponent();
        }

        public void LoadSettings(DataManager dm)
        {
            // The control is created here because its constructor needs the DataManager. A later
            // call does not rebuild it, so the control built on the first call is reused.
            if (this.ucIsSame == null)
            {
                this.ucIsSame = new UserControlIsSame(dm);
                this.ucIsSame.Dock = DockStyle.Top;
                this.ucIsSame.Height = 95;
                this.Controls.Add(this.ucIsSame);
            }
            this.ucIsSame.LoadSetting();
        }

        public void SaveSettings(DataManager dm)
        {
            // 読み取り専用のデータには書かない
            if (this.ucIsSame != null && dm.IsReadOnly == false)
            {
                this.ucIsSame.SaveSetting();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControlPrintSettingUchi
            // 
            this.Name = "UserControlPrintSettingUchi";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(400, 200);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
