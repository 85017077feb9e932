using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;


namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// FormTextIO の概要の説明です
    /// </summary>
    public partial class FormTextIO : FormDialogBaseUchi
    {
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Designer-generated layout; ultraGroupBox1, ultraGroupBox7 and the OK, Cancel and Help
        /// buttons come from the base dialog. Pages at -10000 stay hidden until their tab is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.check_UGENSE = new System.Windows.Forms.CheckBox();
            this.check_UYOKIN = new System.Windows.Forms.CheckBox();
            this.check_UKARII = new System.Windows.Forms.CheckBox();
            this.check_UKARIB = new System.Windows.Forms.CheckBox();
            this.check_UKARIU = new System.Windows.Forms.CheckBox();
            this.check_UURIKA = new System.Windows.Forms.CheckBox();
            this.check_UKAIKA = new System.Windows.Forms.CheckBox();
            this.check_UUKETE = new System.Windows.Forms.CheckBox();
            this.check_USITEG = new System.Windows.Forms.CheckBox();
            this.check_UYUUKA = new System.Windows.Forms.CheckBox();
            this.check_UKASIT = new System.Windows.Forms.CheckBox();
            this.check_UKOTEI = new System.Windows.Forms.CheckBox();
            this.check_UTANAO = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.check_UHOKA2 = new System.Windows.Forms.CheckBox();
            this.check_UTOTIU = new System.Windows.Forms.CheckBox();
            this.check_UHOKA1 = new System.Windows.Forms.CheckBox();
            this.check_UYATIN = new System.Windows.Forms.CheckBox();
            this.check_UHOKA3 = new System.Windows.Forms.CheckBox();
            this.check_UHOUSY = new System.Windows.Forms.CheckBox();
            this.check_UHOKA4 = new System.Windows.Forms.CheckBox();
            this.check_UURIAG = new System.Windows.Forms.CheckBox();
            this.check_UHOKA5 = new System.Windows.Forms.CheckBox();
            this.check_UZAEKI = new System.Windows.Forms.CheckBox();
            this.check_UKENRI = new System.Windows.Forms.CheckBox();
            this.check_UZASON = new System.Windows.Forms.CheckBox();
            this.check_USIYOU = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.check_GTKURI = new System.Windows.Forms.CheckBox();
            this.check_GSYUYO = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.group_SelectFolder = new System.Windows.Forms.GroupBox();
            this.label_Directory = new System.Windows.Forms.Label();
            this.button_SelectDir = new System.Windows.Forms.Button();
            this.group_LoadOption = new System.Windows.Forms.GroupBox();
            this.check_TopTitle = new System.Windows.Forms.CheckBox();
            this.check_DeleteLoad = new System.Windows.Forms.CheckBox();
            this.group_FileType = new System.Windows.Forms.GroupBox();
            this.radio_Text = new System.Windows.Forms.RadioButton();
            this.radio_CSV = new System.Windows.Forms.RadioButton();
            this.buttonAllSelect = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.group_SelectFolder.SuspendLayout();
            this.group_LoadOption.SuspendLayout();
            this.group_FileType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox1.Controls.Add(this.group_SelectFolder);
            this.ultraGroupBox1.Controls.Add(this.group_LoadOption);
            this.ultraGroupBox1.Controls.Add(this.group_FileType);
            this.ultraGroupBox1.Size = new System.Drawing.Size(739, 444);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(620, 12);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(509, 12);
            // OK closes through buttonOK_Click (IsEnd), not through the base's DialogResult, which Mono acts on before Click.
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(739, 38);
            this.titleLabel.Text = "テキストファイルの読込";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonAllSelect);
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 482);
            this.ultraGroupBox7.Size = new System.Drawing.Size(739, 50);
            this.ultraGroupBox7.TabIndex = 4;
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonOK, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonCancel, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonHelp, 0);
            this.ultraGroupBox7.Controls.SetChildIndex(this.buttonAllSelect, 0);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(13, 5);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.check_UGENSE);
            this.ultraTabPageControl1.Controls.Add(this.check_UYOKIN);
            this.ultraTabPageControl1.Controls.Add(this.check_UKARII);
            this.ultraTabPageControl1.Controls.Add(this.check_UKARIB);
            this.ultraTabPageControl1.Controls.Add(this.check_UKARIU);
            this.ultraTabPageControl1.Controls.Add(this.check_UURIKA);
            this.ultraTabPageControl1.Controls.Add(this.check_UKAIKA);
            this.ultraTabPageControl1.Controls.Add(this.check_UUKETE);
            this.ultraTabPageControl1.Controls.Add(this.check_USITEG);
            this.ultraTabPageControl1.Controls.Add(this.check_UYUUKA);
            this.ultraTabPageControl1.Controls.Add(this.check_UKASIT);
            this.ultraTabPageControl1.Controls.Add(this.check_UKOTEI);
            this.ultraTabPageControl1.Controls.Add(this.check_UTANAO);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 29);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(706, 150);
            // 
            // check_UGENSE
            // 
            this.check_UGENSE.AutoSize = true;
            this.check_UGENSE.Location = new System.Drawing.Point(350, 88);
            this.check_UGENSE.Margin = new System.Windows.Forms.Padding(0);
            this.check_UGENSE.Name = "check_UGENSE";
            this.check_UGENSE.Size = new System.Drawing.Size(163, 24);
            this.check_UGENSE.TabIndex = 16;
            this.check_UGENSE.Text = "⑩-2 源泉所得税預り金";
            this.check_UGENSE.UseVisualStyleBackColor = true;
            // 
            // check_UYOKIN
            // 
            this.check_UYOKIN.AutoSize = true;
            this.check_UYOKIN.Location = new System.Drawing.Point(20, 16);
            this.check_UYOKIN.Margin = new System.Windows.Forms.Padding(0);
            this.check_UYOKIN.Name = "check_UYOKIN";
            this.check_UYOKIN.Size = new System.Drawing.Size(84, 24);
            this.check_UYOKIN.TabIndex = 0;
            this.check_UYOKIN.Text = "① 預貯金";
            this.check_UYOKIN.UseVisualStyleBackColor = true;
            // 
            // check_UKARII
            // 
            this.check_UKARII.AutoSize = true;
            this.check_UKARII.Location = new System.Drawing.Point(350, 112);
            this.check_UKARII.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKARII.Name = "check_UKARII";
            this.check_UKARII.Size = new System.Drawing.Size(84, 24);
            this.check_UKARII.TabIndex = 17;
            this.check_UKARII.Text = "⑪ 借入金";
            this.check_UKARII.UseVisualStyleBackColor = true;
            // 
            // check_UKARIB
            // 
            this.check_UKARIB.AutoSize = true;
            this.check_UKARIB.Location = new System.Drawing.Point(20, 88);
            this.check_UKARIB.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKARIB.Name = "check_UKARIB";
            this.check_UKARIB.Size = new System.Drawing.Size(98, 24);
            this.check_UKARIB.TabIndex = 3;
            this.check_UKARIB.Text = "④-1 仮払金";
            this.check_UKARIB.UseVisualStyleBackColor = true;
            // 
            // check_UKARIU
            // 
            this.check_UKARIU.AutoSize = true;
            this.check_UKARIU.Location = new System.Drawing.Point(350, 64);
            this.check_UKARIU.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKARIU.Name = "check_UKARIU";
            this.check_UKARIU.Size = new System.Drawing.Size(98, 24);
            this.check_UKARIU.TabIndex = 15;
            this.check_UKARIU.Text = "⑩-1 仮受金";
            this.check_UKARIU.UseVisualStyleBackColor = true;
            // 
            // check_UURIKA
            // 
            this.check_UURIKA.AutoSize = true;
            this.check_UURIKA.Location = new System.Drawing.Point(20, 64);
            this.check_UURIKA.Margin = new System.Windows.Forms.Padding(0);
            this.check_UURIKA.Name = "check_UURIKA";
            this.check_UURIKA.Size = new System.Drawing.Size(149, 24);
            this.check_UURIKA.TabIndex = 2;
            this.check_UURIKA.Text = "③ 売掛金・未収入金";
            this.check_UURIKA.UseVisualStyleBackColor = true;
            // 
            // check_UKAIKA
            // 
            this.check_UKAIKA.AutoSize = true;
            this.check_UKAIKA.Location = new System.Drawing.Point(350, 40);
            this.check_UKAIKA.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKAIKA.Name = "check_UKAIKA";
            this.check_UKAIKA.Size = new System.Drawing.Size(136, 24);
            this.check_UKAIKA.TabIndex = 14;
            this.check_UKAIKA.Text = "⑨ 買掛金・未払金";
            this.check_UKAIKA.UseVisualStyleBackColor = true;
            // 
            // check_UUKETE
            // 
            this.check_UUKETE.AutoSize = true;
            this.check_UUKETE.Location = new System.Drawing.Point(20, 40);
            this.check_UUKETE.Margin = new System.Windows.Forms.Padding(0);
            this.check_UUKETE.Name = "check_UUKETE";
            this.check_UUKETE.Size = new System.Drawing.Size(97, 24);
            this.check_UUKETE.TabIndex = 1;
            this.check_UUKETE.Text = "② 受取手形";
            this.check_UUKETE.UseVisualStyleBackColor = true;
            // 
            // check_USITEG
            // 
            this.check_USITEG.AutoSize = true;
            this.check_USITEG.Location = new System.Drawing.Point(350, 16);
            this.check_USITEG.Margin = new System.Windows.Forms.Padding(0);
            this.check_USITEG.Name = "check_USITEG";
            this.check_USITEG.Size = new System.Drawing.Size(97, 24);
            this.check_USITEG.TabIndex = 13;
            this.check_USITEG.Text = "⑧ 支払手形";
            this.check_USITEG.UseVisualStyleBackColor = true;
            // 
            // check_UYUUKA
            // 
            this.check_UYUUKA.AutoSize = true;
            this.check_UYUUKA.Location = new System.Drawing.Point(208, 64);
            this.check_UYUUKA.Margin = new System.Windows.Forms.Padding(0);
            this.check_UYUUKA.Name = "check_UYUUKA";
            this.check_UYUUKA.Size = new System.Drawing.Size(97, 24);
            this.check_UYUUKA.TabIndex = 10;
            this.check_UYUUKA.Text = "⑥ 有価証券";
            this.check_UYUUKA.UseVisualStyleBackColor = true;
            // 
            // check_UKASIT
            // 
            this.check_UKASIT.AutoSize = true;
            this.check_UKASIT.Location = new System.Drawing.Point(208, 16);
            this.check_UKASIT.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKASIT.Name = "check_UKASIT";
            this.check_UKASIT.Size = new System.Drawing.Size(98, 24);
            this.check_UKASIT.TabIndex = 8;
            this.check_UKASIT.Text = "④-2 貸付金";
            this.check_UKASIT.UseVisualStyleBackColor = true;
            // 
            // check_UKOTEI
            // 
            this.check_UKOTEI.AutoSize = true;
            this.check_UKOTEI.Location = new System.Drawing.Point(208, 88);
            this.check_UKOTEI.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKOTEI.Name = "check_UKOTEI";
            this.check_UKOTEI.Size = new System.Drawing.Size(97, 24);
            this.check_UKOTEI.TabIndex = 11;
            this.check_UKOTEI.Text = "⑦ 固定資産";
            this.check_UKOTEI.UseVisualStyleBackColor = true;
            // 
            // check_UTANAO
            // 
            this.check_UTANAO.AutoSize = true;
            this.check_UTANAO.Location = new System.Drawing.Point(208, 40);
            this.check_UTANAO.Margin = new System.Windows.Forms.Padding(0);
            this.check_UTANAO.Name = "check_UTANAO";
            this.check_UTANAO.Size = new System.Drawing.Size(97, 24);
            this.check_UTANAO.TabIndex = 9;
            this.check_UTANAO.Text = "⑤ 棚卸資産";
            this.check_UTANAO.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.check_UHOKA2);
            this.ultraTabPageControl2.Controls.Add(this.check_UTOTIU);
            this.ultraTabPageControl2.Controls.Add(this.check_UHOKA1);
            this.ultraTabPageControl2.Controls.Add(this.check_UYATIN);
            this.ultraTabPageControl2.Controls.Add(this.check_UHOKA3);
            this.ultraTabPageControl2.Controls.Add(this.check_UHOUSY);
            this.ultraTabPageControl2.Controls.Add(this.check_UHOKA4);
            this.ultraTabPageControl2.Controls.Add(this.check_UURIAG);
            this.ultraTabPageControl2.Controls.Add(this.check_UHOKA5);
            this.ultraTabPageControl2.Controls.Add(this.check_UZAEKI);
            this.ultraTabPageControl2.Controls.Add(this.check_UKENRI);
            this.ultraTabPageControl2.Controls.Add(this.check_UZASON);
            this.ultraTabPageControl2.Controls.Add(this.check_USIYOU);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(706, 150);
            // 
            // check_UHOKA2
            // 
            this.check_UHOKA2.AutoSize = true;
            this.check_UHOKA2.Location = new System.Drawing.Point(474, 40);
            this.check_UHOKA2.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOKA2.Name = "check_UHOKA2";
            this.check_UHOKA2.Size = new System.Drawing.Size(145, 24);
            this.check_UHOKA2.TabIndex = 13;
            this.check_UHOKA2.Text = "その他の科目（２）";
            this.check_UHOKA2.UseVisualStyleBackColor = true;
            // 
            // check_UTOTIU
            // 
            this.check_UTOTIU.AutoSize = true;
            this.check_UTOTIU.Location = new System.Drawing.Point(20, 16);
            this.check_UTOTIU.Margin = new System.Windows.Forms.Padding(0);
            this.check_UTOTIU.Name = "check_UTOTIU";
            this.check_UTOTIU.Size = new System.Drawing.Size(136, 24);
            this.check_UTOTIU.TabIndex = 4;
            this.check_UTOTIU.Text = "⑫ 土地の売上高等";
            this.check_UTOTIU.UseVisualStyleBackColor = true;
            // 
            // check_UHOKA1
            // 
            this.check_UHOKA1.AutoSize = true;
            this.check_UHOKA1.Location = new System.Drawing.Point(474, 16);
            this.check_UHOKA1.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOKA1.Name = "check_UHOKA1";
            this.check_UHOKA1.Size = new System.Drawing.Size(145, 24);
            this.check_UHOKA1.TabIndex = 12;
            this.check_UHOKA1.Text = "その他の科目（１）";
            this.check_UHOKA1.UseVisualStyleBackColor = true;
            // 
            // check_UYATIN
            // 
            this.check_UYATIN.AutoSize = true;
            this.check_UYATIN.Location = new System.Drawing.Point(20, 88);
            this.check_UYATIN.Margin = new System.Windows.Forms.Padding(0);
            this.check_UYATIN.Name = "check_UYATIN";
            this.check_UYATIN.Size = new System.Drawing.Size(111, 24);
            this.check_UYATIN.TabIndex = 7;
            this.check_UYATIN.Text = "⑮-1 地代家賃";
            this.check_UYATIN.UseVisualStyleBackColor = true;
            // 
            // check_UHOKA3
            // 
            this.check_UHOKA3.AutoSize = true;
            this.check_UHOKA3.Location = new System.Drawing.Point(474, 64);
            this.check_UHOKA3.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOKA3.Name = "check_UHOKA3";
            this.check_UHOKA3.Size = new System.Drawing.Size(145, 24);
            this.check_UHOKA3.TabIndex = 14;
            this.check_UHOKA3.Text = "その他の科目（３）";
            this.check_UHOKA3.UseVisualStyleBackColor = true;
            // 
            // check_UHOUSY
            // 
            this.check_UHOUSY.AutoSize = true;
            this.check_UHOUSY.Location = new System.Drawing.Point(20, 64);
            this.check_UHOUSY.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOUSY.Name = "check_UHOUSY";
            this.check_UHOUSY.Size = new System.Drawing.Size(110, 24);
            this.check_UHOUSY.TabIndex = 6;
            this.check_UHOUSY.Text = "⑭ 役員給与等";
            this.check_UHOUSY.UseVisualStyleBackColor = true;
            // 
            // check_UHOKA4
            // 
            this.check_UHOKA4.AutoSize = true;
            this.check_UHOKA4.Location = new System.Drawing.Point(474, 88);
            this.check_UHOKA4.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOKA4.Name = "check_UHOKA4";
            this.check_UHOKA4.Size = new System.Drawing.Size(145, 24);
            this.check_UHOKA4.TabIndex = 15;
            this.check_UHOKA4.Text = "その他の科目（４）";
            this.check_UHOKA4.UseVisualStyleBackColor = true;
            // 
            // check_UURIAG
            // 
            this.check_UURIAG.AutoSize = true;
            this.check_UURIAG.Location = new System.Drawing.Point(20, 40);
            this.check_UURIAG.Margin = new System.Windows.Forms.Padding(0);
            this.check_UURIAG.Name = "check_UURIAG";
            this.check_UURIAG.Size = new System.Drawing.Size(162, 24);
            this.check_UURIAG.TabIndex = 5;
            this.check_UURIAG.Text = "⑬ 売上高等の事業所別";
            this.check_UURIAG.UseVisualStyleBackColor = true;
            // 
            // check_UHOKA5
            // 
            this.check_UHOKA5.AutoSize = true;
            this.check_UHOKA5.Location = new System.Drawing.Point(474, 112);
            this.check_UHOKA5.Margin = new System.Windows.Forms.Padding(0);
            this.check_UHOKA5.Name = "check_UHOKA5";
            this.check_UHOKA5.Size = new System.Drawing.Size(145, 24);
            this.check_UHOKA5.TabIndex = 16;
            this.check_UHOKA5.Text = "その他の科目（５）";
            this.check_UHOKA5.UseVisualStyleBackColor = true;
            // 
            // check_UZAEKI
            // 
            this.check_UZAEKI.AutoSize = true;
            this.check_UZAEKI.Location = new System.Drawing.Point(245, 64);
            this.check_UZAEKI.Margin = new System.Windows.Forms.Padding(0);
            this.check_UZAEKI.Name = "check_UZAEKI";
            this.check_UZAEKI.Size = new System.Drawing.Size(98, 24);
            this.check_UZAEKI.TabIndex = 10;
            this.check_UZAEKI.Text = "⑯-1 雑益等";
            this.check_UZAEKI.UseVisualStyleBackColor = true;
            // 
            // check_UKENRI
            // 
            this.check_UKENRI.AutoSize = true;
            this.check_UKENRI.Location = new System.Drawing.Point(245, 16);
            this.check_UKENRI.Margin = new System.Windows.Forms.Padding(0);
            this.check_UKENRI.Name = "check_UKENRI";
            this.check_UKENRI.Size = new System.Drawing.Size(111, 24);
            this.check_UKENRI.TabIndex = 8;
            this.check_UKENRI.Text = "⑮-2 権利金等";
            this.check_UKENRI.UseVisualStyleBackColor = true;
            // 
            // check_UZASON
            // 
            this.check_UZASON.AutoSize = true;
            this.check_UZASON.Location = new System.Drawing.Point(245, 88);
            this.check_UZASON.Margin = new System.Windows.Forms.Padding(0);
            this.check_UZASON.Name = "check_UZASON";
            this.check_UZASON.Size = new System.Drawing.Size(111, 24);
            this.check_UZASON.TabIndex = 11;
            this.check_UZASON.Text = "⑯-2 雑損失等";
            this.check_UZASON.UseVisualStyleBackColor = true;
            // 
            // check_USIYOU
            // 
            this.check_USIYOU.AutoSize = true;
            this.check_USIYOU.Location = new System.Drawing.Point(245, 40);
            this.check_USIYOU.Margin = new System.Windows.Forms.Padding(0);
            this.check_USIYOU.Name = "check_USIYOU";
            this.check_USIYOU.Size = new System.Drawing.Size(189, 24);
            this.check_USIYOU.TabIndex = 9;
            this.check_USIYOU.Text = "⑮-3 工業所有権等の使用料";
            this.check_USIYOU.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.check_GTKURI);
            this.ultraTabPageControl3.Controls.Add(this.check_GSYUYO);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(706, 150);
            // 
            // check_GTKURI
            // 
            this.check_GTKURI.AutoSize = true;
            this.check_GTKURI.Location = new System.Drawing.Point(20, 40);
            this.check_GTKURI.Margin = new System.Windows.Forms.Padding(0);
            this.check_GTKURI.Name = "check_GTKURI";
            this.check_GTKURI.Size = new System.Drawing.Size(183, 24);
            this.check_GTKURI.TabIndex = 4;
            this.check_GTKURI.Text = "18. 月別の売上高等の状況";
            this.check_GTKURI.UseVisualStyleBackColor = true;
            // 
            // check_GSYUYO
            // 
            this.check_GSYUYO.AutoSize = true;
            this.check_GSYUYO.Location = new System.Drawing.Point(20, 16);
            this.check_GSYUYO.Margin = new System.Windows.Forms.Padding(0);
            this.check_GSYUYO.Name = "check_GSYUYO";
            this.check_GSYUYO.Size = new System.Drawing.Size(105, 24);
            this.check_GSYUYO.TabIndex = 3;
            this.check_GSYUYO.Text = "10. 主要科目";
            this.check_GSYUYO.UseVisualStyleBackColor = true;
            // 
            // group_SelectFolder
            // 
            this.group_SelectFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_SelectFolder.BackColor = System.Drawing.Color.Transparent;
            this.group_SelectFolder.Controls.Add(this.label_Directory);
            this.group_SelectFolder.Controls.Add(this.button_SelectDir);
            this.group_SelectFolder.Location = new System.Drawing.Point(15, 270);
            this.group_SelectFolder.Name = "group_SelectFolder";
            this.group_SelectFolder.Size = new System.Drawing.Size(710, 83);
            this.group_SelectFolder.TabIndex = 2;
            this.group_SelectFolder.TabStop = false;
            this.group_SelectFolder.Text = "読込元フォルダ";
            // 
            // label_Directory
            // 
            this.label_Directory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Directory.AutoEllipsis = true;
            this.label_Directory.Location = new System.Drawing.Point(165, 18);
            this.label_Directory.Name = "label_Directory";
            this.label_Directory.Size = new System.Drawing.Size(539, 61);
            this.label_Directory.TabIndex = 1;
            this.label_Directory.Text = "Y:\\Current\\資料\\その他\\動作テスト\\データ\\180文字\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdef" +
                "ghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefghij\\abcdefghijabcdefgh最後";
            this.label_Directory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_SelectDir
            // 
            this.button_SelectDir.Location = new System.Drawing.Point(17, 32);
            this.button_SelectDir.Name = "button_SelectDir";
            this.button_SelectDir.Size = new System.Drawing.Size(126, 30);
            this.button_SelectDir.TabIndex = 0;
            this.button_SelectDir.Text = "フォルダ変更(&F)";
            this.button_SelectDir.UseVisualStyleBackColor = true;
            this.button_SelectDir.Click += new System.EventHandler(this.button_SelectDir_Click);
            // 
            // group_LoadOption
            // 
            this.group_LoadOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_LoadOption.BackColor = System.Drawing.Color.Transparent;
            this.group_LoadOption.Controls.Add(this.check_TopTitle);
            this.group_LoadOption.Controls.Add(this.check_DeleteLoad);
            this.group_LoadOption.Location = new System.Drawing.Point(15, 358);
            this.group_LoadOption.Name = "group_LoadOption";
            this.group_LoadOption.Size = new System.Drawing.Size(710, 76);
            this.group_LoadOption.TabIndex = 3;
            this.group_LoadOption.TabStop = false;
            // 
            // check_TopTitle
            // 
            this.check_TopTitle.AutoSize = true;
            this.check_TopTitle.Location = new System.Drawing.Point(24, 47);
            this.check_TopTitle.Name = "check_TopTitle";
            this.check_TopTitle.Size = new System.Drawing.Size(301, 24);
            this.check_TopTitle.TabIndex = 1;
            this.check_TopTitle.Text = "テキストファイルの先頭行をタイトルとみなす";
            this.check_TopTitle.UseVisualStyleBackColor = true;
            // 
            // check_DeleteLoad
            // 
            this.check_DeleteLoad.AutoSize = true;
            this.check_DeleteLoad.Location = new System.Drawing.Point(24, 19);
            this.check_DeleteLoad.Name = "check_DeleteLoad";
            this.check_DeleteLoad.Size = new System.Drawing.Size(366, 24);
            this.check_DeleteLoad.TabIndex = 0;
            this.check_DeleteLoad.Text = "既存のデータを削除してから読込む（内訳書のみの設定）";
            this.check_DeleteLoad.UseVisualStyleBackColor = true;
            // 
            // group_FileType
            // 
            this.group_FileType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.group_FileType.BackColor = System.Drawing.Color.Transparent;
            this.group_FileType.Controls.Add(this.radio_Text);
            this.group_FileType.Controls.Add(this.radio_CSV);
            this.group_FileType.Location = new System.Drawing.Point(13, 7);
            this.group_FileType.Name = "group_FileType";
            this.group_FileType.Size = new System.Drawing.Size(712, 55);
            this.group_FileType.TabIndex = 0;
            this.group_FileType.TabStop = false;
            this.group_FileType.Text = "ファイル形式";
            // 
            // radio_Text
            // 
            this.radio_Text.AutoSize = true;
            this.radio_Text.Location = new System.Drawing.Point(232, 24);
            this.radio_Text.Name = "radio_Text";
            this.radio_Text.Size = new System.Drawing.Size(105, 24);
            this.radio_Text.TabIndex = 1;
            this.radio_Text.Text = "テキスト形式";
            this.radio_Text.UseVisualStyleBackColor = true;
            this.radio_Text.CheckedChanged += new System.EventHandler(this.radio_Text_CheckedChanged);
            // 
            // radio_CSV
            // 
            this.radio_CSV.AutoSize = true;
            this.radio_CSV.Checked = true;
            this.radio_CSV.Location = new System.Drawing.Point(24, 23);
            this.radio_CSV.Name = "radio_CSV";
            this.radio_CSV.Size = new System.Drawing.Size(79, 24);
            this.radio_CSV.TabIndex = 0;
            this.radio_CSV.TabStop = true;
            this.radio_CSV.Text = "CSV形式";
            this.radio_CSV.UseVisualStyleBackColor = true;
            this.radio_CSV.CheckedChanged += new System.EventHandler(this.radio_CSV_CheckedChanged);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAllSelect.Location = new System.Drawing.Point(398, 12);
            this.buttonAllSelect.Name = "buttonAllSelect";
            this.buttonAllSelect.Size = new System.Drawing.Size(105, 30);
            this.buttonAllSelect.TabIndex = 2;
            this.buttonAllSelect.Text = "全選択(&A)";
            this.buttonAllSelect.Click += new System.EventHandler(this.buttonAllSelect_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance1;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(15, 78);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(710, 182);
            this.ultraTabControl1.TabIndex = 4;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "内訳書①～⑪";
            appearance2.BackColor = System.Drawing.Color.Transparent;
            ultraTab2.ClientAreaAppearance = appearance2;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "内訳書⑫～その他科目";
            appearance3.BackColor = System.Drawing.Color.Transparent;
            ultraTab3.ClientAreaAppearance = appearance3;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "法人事業概況説明書";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.ultraTabControl1.UseAppStyling = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(706, 150);
            // 
            // FormTextIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(739, 532);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(755, 570);
            this.Name = "FormTextIO";
            this.Text = "テキストファイルの読込";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTextIO_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTextIO_FormClosed);
            this.Shown += new System.EventHandler(this.FormTextIO_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.group_SelectFolder.ResumeLayout(false);
            this.group_LoadOption.ResumeLayout(false);
            this.group_LoadOption.PerformLayout();
            this.group_FileType.ResumeLayout(false);
            this.group_FileType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
