using Hand.Fendevio.Lambda.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace Hand.Fendevio.Uchi31
{
	partial class Table_KKIHON
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Lambda.Controls.laTextBox laTextBox1;
        private Lambda.Controls.laRadioGroup laRadioGroup1;
        private Lambda.Controls.laRadioButton lrdoKakutei;
        private Lambda.Controls.laRadioButton lrdoChukan;
        private Lambda.Controls.laRadioGroup laRadioGroup2;
        private Lambda.Controls.laRadioButton lrdoGaikyoHojin;
        private Lambda.Controls.laRadioButton lrdoGaikyoKaisha;
        private Lambda.Controls.laRadioGroup laRadioGroup3;
        private Lambda.Controls.laRadioButton lrdoHojinNaikoku;
        private Lambda.Controls.laRadioButton lrdoHojinGaikoku;
        private Lambda.Controls.laRadioGroup laRadioGroup5;
        private Lambda.Controls.laRadioButton lrdoHigaito;
        private Lambda.Controls.laRadioButton lrdoGaito;
        private Lambda.Controls.laComboBox laComboBox1;
        private Lambda.Controls.laRadioGroup laRadioGroup4;
        private Lambda.Controls.laRadioButton lrdoYoshikiNew;
        private Lambda.Controls.laRadioButton lrdoYoshikiOld;
    }
}
