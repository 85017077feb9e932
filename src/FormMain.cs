/*
 * Main MDI window: a menu strip, a tree of forms docked on the left, and one child window per
 * form. OpenData closes every child, swaps in the new DataManager and a new CalculateMain, then
 * calls ChangeGaikyoshoRdo and ShowTitle. BuildTree fills the tree from the MainMenu table. A left
 * click or Return on a node whose Tag is a string sends that ID to OpenChild. OpenChild resolves a
 * Table_<ID> class by reflection and either brings the existing child forward or creates one bound
 * to D.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面 (MDI 親)。左に帳票のツリー、子画面に各帳票。
    /// </summary>
    public partial class FormMain : Form
    {
        private System.ComponentModel.IContainer components = null;

        private MenuStrip menuStrip1;

        private ToolStripMenuItem menuFile;

        private ToolStripMenuItem menuFileNew;

        private ToolStripMenuItem menuFileOpen;

        private ToolStripMenuItem menuFileSave;

        private ToolStripMenuItem menuFileDelete;

        private ToolStripMenuItem menuFileKaikeiImport;
        private ToolStripMenuItem menuFileConvert;

        private ToolStripMenuItem menuFileKurikoshi;

        private ToolStripSeparator menuFileSeparator1;

        private ToolStripMenuItem menuFileTextInput;

        private ToolStripMenuItem menuFileTextOutput;

        private ToolStripSeparator menuFileSeparatorText;

        private ToolStripMenuItem menuFileExit;

        private ToolStripMenuItem menuEdit;

        private ToolStripMenuItem menuEditInsertRow;

        private ToolStripMenuItem menuEditDeleteRow;

        private ToolStripMenuItem menuEditMoveRowUp;

        private ToolStripSeparator menuEditSeparator1;

        private ToolStripMenuItem menuEditSort;
        private ToolStripMenuItem menuPrint;

        private ToolStripMenuItem menuPrintPreview;
        private ToolStripMenuItem menuPrintHakushi;
        private ToolStripMenuItem menuPrintOCR;

        private ToolStripMenuItem menuTool;

        private ToolStripMenuItem menuToolNameEdit;

        private ToolStripMenuItem menuToolOption;

        private ToolStripMenuItem menuHelp;

        private ToolStripMenuItem menuHelpManual;

        private ToolStripMenuItem menuHelpVersion;

        /// <summary>
        /// Each node's Tag holds the form ID that OpenChild opens, and its Name holds ID_KUBUN,
        /// which the help command passes on.
        /// </summary>
        private TreeView treeView1;

        private Splitter splitter1;

        public FormMain(DataManager D_)
        {
            // The controls, including IsMdiContainer, are created before the first data is opened.
            this.InitializeComponent();
            this.OpenData(D_);
        }

        /// <summary>開いているデータ</summary>
        public DataManager D { get; private set; }

        /// <summary>開いているデータの計算</summary>
        public CalculateMain Calc { get; private set; }

        /// <summary>
        /// データを開いて計算をつなぎ、ツリーを作り直す。
        /// </summary>
        public void OpenData(DataManager D_)
        {
            // Open children were built on the previous DataManager, so each one is closed before D
            // and Calc are replaced.
            foreach (Form child in this.MdiChildren)
            {
                child.Close();
            }
            this.D = D_;
            this.Calc = new CalculateMain(D_);
            this.ChangeGaikyoshoRdo();
            this.ShowTitle();
        }

        /// <summary>
        /// MainMenu の行からツリーを作る。
        /// </summary>
        private void BuildTree()
        {
            this.treeView1.BeginUpdate();
            this.treeView1.Nodes.Clear();
            TreeNode uchi = new TreeNode("内訳書") { Name = "UCHI" };
            TreeNode gaiky = new TreeNode("概況書") { Name = "GAIKY" };
            // UCHI and GAIKY are seeded here so MainMenu rows can name them as PARENT_ID. They
            // have no Tag, so clicking them opens nothing.
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode> { { "UCHI", uchi }, { "GAIKY", gaiky } };
            // 電子申告 (DKIHON) には画面がないのでツリーに出さない
            DataRow[] rows = this.D.T.Tables["MainMenu"].Select("KUBUN <> 'DENSHI'", "SORT");
            foreach (DataRow row in rows)
            {
                TreeNode node = new TreeNode(row["MEI"].ToString()) { Name = row["ID"] + "_" + row["KUBUN"], Tag = row["ID"].ToString() };
                nodes[row["ID"].ToString()] = node;
            }
            // A second pass lets a row attach to its parent even when the parent row sorts after
            // it.
            foreach (DataRow row in rows)
            {
                TreeNode node = nodes[row["ID"].ToString()];
                TreeNode parent;
                // A row whose PARENT_ID is unknown, or names itself, becomes a top-level node.
                if (nodes.TryGetValue(row["PARENT_ID"].ToString(), out parent) && parent != node)
                {
                    // 概況書は基本情報で選んだ区分・様式で使うものだけ
                    if (parent != gaiky || IsGaikyoFormUsed(this.D, row["ID"].ToString()))
                    {
                        // A 概況書 child that is not in use is skipped here and is not added at the
                        // top level either, so it is missing from the tree altogether.
                        parent.Nodes.Add(node);
                    }
                }
                else
                {
                    this.treeView1.Nodes.Add(node);
                }
            }
            // The group nodes go right after the first top-level node. For example, top level [A,
            // B] becomes [A, UCHI, GAIKY, B].
            this.treeView1.Nodes.Insert(1, uchi);
            this.treeView1.Nodes.Insert(2, gaiky);
            uchi.Expand();
            gaiky.Expand();
            this.treeView1.EndUpdate();
        }

        /// <summary>
        /// 帳票 ID の画面 (Table_&lt;ID&gt;) を開いているデータで MDI 子画面として開く。開いていれば前に出す。
        /// </summary>
        public FormMDIBase OpenChild(string id_, string text_)
        {
            // 法人事業概況説明書の表面 (GAIKY0)・裏面 (GAIKY1) はその最初の欄。
            if (id_ == "GAIKY0" || id_ == "GAIKY1")
            {
                // This needs at least one MainMenu row whose PARENT_ID is GAIKY0 or GAIKY1,
                // because First throws otherwise. The earliest such row by SORT is chosen.
                id_ = this.D.T.Tables["MainMenu"].Select("", "SORT").First(r => r["PARENT_ID"].ToString() == id_)["ID"].ToString();
            }
            // 法人事業概況説明書の欄 (GAIK00…GAIK19) は Table_GGAIKY を開いてその欄へ移る。
            bool gaik = System.Text.RegularExpressions.Regex.IsMatch(id_, "^GAIK[0-9]{2}$");
            // The class is looked up by name in this assembly and namespace. For example, GCOMP2
            // resolves to Table_GCOMP2, and any GAIKnn resolves to Table_GGAIKY.
            Type type = typeof(FormMain).Assembly.GetType(typeof(FormMain).Namespace + ".Table_" + (gaik ? "GGAIKY" : id_));
            if (type == null || !typeof(FormMDIBase).IsAssignableFrom(type))
            {
                // An ID with no matching class, or with a class not derived from FormMDIBase,
                // opens nothing; the tree handlers ignore the null result.
                return null;
            }
            foreach (Form child in this.MdiChildren)
            {
                // At most one child exists per form type: an existing child is reused instead of a
                // second one being opened.
                if (child.GetType() == type)
                {
                    child.Activate();
                    // Mono は木にフォーカスがある間に別の画面を前に出しても前の画面を非アクティブにしないので、
                    // その画面を再び前に出すと Activated も部品の選択も起きない。そのときは最初の部品 (一覧なら入力中のセル) へ。
                    if (child.ActiveControl == null)
                    {
                        child.SelectNextControl(null, true, true, true, true);
                    }
                    (child as Table_GGAIKY)?.MoveIndex(gaik ? id_ : "GAIK00");
                    return (FormMDIBase)child;
                }
            }
            // The form class must have a constructor taking a DataManager, because
            // Activator.CreateInstance throws otherwise.
            FormMDIBase form = (FormMDIBase)Activator.CreateInstance(type, this.D);
            form.Text = gaik ? "法人事業概況説明書" : text_;
            // MdiParent is set before Show so the form opens inside this window.
            form.MdiParent = this;
            form.Show();
            // 法人事業概況説明書は選んだ欄 (GGAIKY そのものは最初の欄) へ。
            (form as Table_GGAIKY)?.MoveIndex(gaik ? id_ : "GAIK00");
            return form;
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes whose Tag is a string open a form, so the UCHI and GAIKY group nodes are
            // skipped.
            if (e.Button == MouseButtons.Left && e.Node.Tag is string)
            {
                this.OpenChild((string)e.Node.Tag, e.Node.Text);
            }
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.treeView1.SelectedNode != null && this.treeView1.SelectedNode.Tag is string)
            {
                this.OpenChild((string)this.treeView1.SelectedNode.Tag, this.treeView1.SelectedNode.Text);
            }
        }

        /// <summary>
        /// 表示中の画面 (ツリーで選ばれた項目、ID_KUBUN) のヘルプを開く。画面がなければ目次。
        /// </summary>
        private void menuHelpManual_Click(object sender, EventArgs e)
        {
            this.TreeActive();
            TreeNode node = this.treeView1.SelectedNode;
            // Help opens the node's topic only when a child form is open and a node is selected;
            // if either is missing it opens Mokuji.
            UchiHelp.HelpMain(this.ActiveMdiChild != null && node != null ? node.Name : "Mokuji");
        }

        private void menuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Edit items start disabled, and the Edit and Print menus run their DropDownOpening
        /// handlers before they open. Controls are added as splitter, tree, then menu, so the menu
        /// docks along the top first, the tree then docks 240 wide at the left, and the splitter
        /// sits just to its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.menuFile = new ToolStripMenuItem();
            this.menuFileNew = new ToolStripMenuItem();
            this.menuFileOpen = new ToolStripMenuItem();
            this.menuFileSave = new ToolStripMenuItem();
            this.menuFileDelete = new ToolStripMenuItem();
            this.menuFileKaikeiImport = new ToolStripMenuItem();
            this.menuFileConvert = new ToolStripMenuItem();
            this.menuFileKurikoshi = new ToolStripMenuItem();
            this.menuFileSeparator1 = new ToolStripSeparator();
            this.menuFileTextInput = new ToolStripMenuItem();
            this.menuFileTextOutput = new ToolStripMenuItem();
            this.menuFileSeparatorText = new ToolStripSeparator();
            this.menuFileExit = new ToolStripMenuItem();
            this.menuEdit = new ToolStripMenuItem();
            this.menuEditInsertRow = new ToolStripMenuItem();
            this.menuEditDeleteRow = new ToolStripMenuItem();
            this.menuEditMoveRowUp = new ToolStripMenuItem();
            this.menuEditSeparator1 = new ToolStripSeparator();
            this.menuEditSort = new ToolStripMenuItem();
            this.menuPrint = new ToolStripMenuItem();
            this.menuPrintPreview = new ToolStripMenuItem();
            this.menuPrintHakushi = new ToolStripMenuItem();
            this.menuPrintOCR = new ToolStripMenuItem();
            this.menuTool = new ToolStripMenuItem();
            this.menuToolNameEdit = new ToolStripMenuItem();
            this.menuToolOption = new ToolStripMenuItem();
            this.menuHelp = new ToolStripMenuItem();
            this.menuHelpManual = new ToolStripMenuItem();
            this.menuHelpVersion = new ToolStripMenuItem();
            this.treeView1 = new TreeView();
            this.splitter1 = new Splitter();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuFile, this.menuEdit, this.menuPrint, this.menuTool, this.menuHelp });
            this.menuStrip1.Name = "menuStrip1";
            // menuFile
            this.menuFile.DropDownItems.AddRange(new ToolStripItem[] { this.menuFileNew, this.menuFileOpen, this.menuFileSave, this.menuFileDelete, this.menuFileConvert, this.menuFileKurikoshi, this.menuFileSeparator1, this.menuFileTextInput, this.menuFileTextOutput, this.menuFileKaikeiImport, this.menuFileSeparatorText, this.menuFileExit });
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "ファイル(&F)";
            // menuFileNew
            this.menuFileNew.Name = "menuFileNew";
            this.menuFileNew.ShortcutKeys = Keys.Control | Keys.N;
            this.menuFileNew.Text = "新規作成(&N)";
            this.menuFileNew.Click += new EventHandler(this.menuFileNew_Click);
            // menuFileOpen
            this.menuFileOpen.Name = "menuFileOpen";
            this.menuFileOpen.ShortcutKeys = Keys.Control | Keys.O;
            this.menuFileOpen.Text = "開く(&O)...";
            this.menuFileOpen.Click += new EventHandler(this.menuFileOpen_Click);
            // menuFileSave
            this.menuFileSave.Name = "menuFileSave";
            this.menuFileSave.ShortcutKeys = Keys.Control | Keys.S;
            this.menuFileSave.Text = "保存(&S)";
            this.menuFileSave.Click += new EventHandler(this.menuFileSave_Click);
            // menuFileDelete
            this.menuFileDelete.Name = "menuFileDelete";
            this.menuFileDelete.Text = "データの削除(&D)...";
            this.menuFileDelete.Click += new EventHandler(this.menuFileDelete_Click);
            // menuFileKaikeiImport
            this.menuFileKaikeiImport.Name = "menuFileKaikeiImport";
            this.menuFileKaikeiImport.Text = "会計データ取込(&M)...";
            this.menuFileKaikeiImport.Click += new EventHandler(this.menuFileKaikeiImport_Click);
            // menuFileConvert
            this.menuFileConvert.Name = "menuFileConvert";
            this.menuFileConvert.Text = "データの変換(&C)...";
            this.menuFileConvert.Click += new EventHandler(this.menuFileConvert_Click);
            // menuFileKurikoshi
            this.menuFileKurikoshi.Name = "menuFileKurikoshi";
            this.menuFileKurikoshi.Text = "データの繰越(&K)...";
            this.menuFileKurikoshi.Click += new EventHandler(this.menuFileKurikoshi_Click);
            // menuFileSeparator1
            this.menuFileSeparator1.Name = "menuFileSeparator1";
            // menuFileTextInput
            this.menuFileTextInput.Name = "menuFileTextInput";
            this.menuFileTextInput.Text = "テキストファイルの読込(&I)...";
            this.menuFileTextInput.Click += new EventHandler(this.menuFileTextInput_Click);
            // menuFileTextOutput
            this.menuFileTextOutput.Name = "menuFileTextOutput";
            this.menuFileTextOutput.Text = "テキストファイルの出力(&E)...";
            this.menuFileTextOutput.Click += new EventHandler(this.menuFileTextOutput_Click);
            // menuFileExit
            this.menuFileExit.Name = "menuFileExit";
            this.menuFileExit.Text = "終了(&X)";
            this.menuFileExit.Click += new EventHandler(this.menuFileExit_Click);
            // menuEdit
            this.menuEdit.DropDownItems.AddRange(new ToolStripItem[] { this.menuEditInsertRow, this.menuEditDeleteRow, this.menuEditMoveRowUp, this.menuEditSeparator1, this.menuEditSort });
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Text = "編集(&E)";
            this.menuEdit.DropDownOpening += new EventHandler(this.menuEdit_DropDownOpening);
            // menuEditInsertRow
            this.menuEditInsertRow.Enabled = false;
            this.menuEditInsertRow.Name = "menuEditInsertRow";
            this.menuEditInsertRow.Text = "行の挿入(&I)";
            this.menuEditInsertRow.Click += new EventHandler(this.menuEditInsertRow_Click);
            // menuEditDeleteRow
            this.menuEditDeleteRow.Enabled = false;
            this.menuEditDeleteRow.Name = "menuEditDeleteRow";
            this.menuEditDeleteRow.Text = "行の削除(&D)";
            this.menuEditDeleteRow.Click += new EventHandler(this.menuEditDeleteRow_Click);
            // menuEditMoveRowUp
            this.menuEditMoveRowUp.Enabled = false;
            this.menuEditMoveRowUp.Name = "menuEditMoveRowUp";
            this.menuEditMoveRowUp.Text = "上の行と入れ替え(&U)";
            this.menuEditMoveRowUp.Click += new EventHandler(this.menuEditMoveRowUp_Click);
            // menuEditSeparator1
            this.menuEditSeparator1.Name = "menuEditSeparator1";
            // menuEditSort
            this.menuEditSort.Name = "menuEditSort";
            this.menuEditSort.Text = "並べ替え(&S)...";
            this.menuEditSort.Click += new EventHandler(this.menuEditSort_Click);
            // menuPrint
            this.menuPrint.DropDownItems.AddRange(new ToolStripItem[] { this.menuPrintPreview, this.menuPrintHakushi, this.menuPrintOCR });
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Text = "印刷(&P)";
            this.menuPrint.DropDownOpening += new EventHandler(this.menuPrint_DropDownOpening);
            // menuPrintPreview
            this.menuPrintPreview.Name = "menuPrintPreview";
            this.menuPrintPreview.ShortcutKeys = Keys.Control | Keys.P;
            this.menuPrintPreview.Text = "印刷プレビュー(&V)...";
            this.menuPrintPreview.Click += new EventHandler(this.menuPrintPreview_Click);
            // menuPrintHakushi
            this.menuPrintHakushi.Name = "menuPrintHakushi";
            this.menuPrintHakushi.Text = "白紙印刷(&H)...";
            this.menuPrintHakushi.Click += new EventHandler(this.menuPrintHakushi_Click);
            // menuPrintOCR
            this.menuPrintOCR.Name = "menuPrintOCR";
            this.menuPrintOCR.Text = "OCR印刷(&O)...";
            this.menuPrintOCR.Click += new EventHandler(this.menuPrintOCR_Click);
            // menuTool
            this.menuTool.DropDownItems.AddRange(new ToolStripItem[] { this.menuToolNameEdit, this.menuToolOption });
            this.menuTool.Name = "menuTool";
            this.menuTool.Text = "ツール(&T)";
            // menuToolNameEdit
            this.menuToolNameEdit.Name = "menuToolNameEdit";
            this.menuToolNameEdit.Text = "帳票名の編集(&N)...";
            this.menuToolNameEdit.Click += new EventHandler(this.menuToolNameEdit_Click);
            // menuToolOption
            this.menuToolOption.Name = "menuToolOption";
            this.menuToolOption.Text = "環境設定(&O)...";
            this.menuToolOption.Click += new EventHandler(this.menuToolOption_Click);
            // menuHelp
            this.menuHelp.DropDownItems.AddRange(new ToolStripItem[] { this.menuHelpManual, this.menuHelpVersion });
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Text = "ヘルプ(&H)";
            // menuHelpManual
            this.menuHelpManual.Name = "menuHelpManual";
            this.menuHelpManual.ShortcutKeys = Keys.F1;
            this.menuHelpManual.Text = "ヘルプ(&H)";
            this.menuHelpManual.Click += new EventHandler(this.menuHelpManual_Click);
            // menuHelpVersion
            this.menuHelpVersion.Name = "menuHelpVersion";
            this.menuHelpVersion.Text = "バージョン情報(&A)...";
            this.menuHelpVersion.Click += new EventHandler(this.menuHelpVersion_Click);
            // treeView1
            this.treeView1.Dock = DockStyle.Left;
            this.treeView1.HideSelection = false;
            this.treeView1.Name = "treeView1";
            this.treeView1.Width = 240;
            this.treeView1.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.KeyDown += new KeyEventHandler(this.treeView1_KeyDown);
            // splitter1
            this.splitter1.Dock = DockStyle.Left;
            this.splitter1.Name = "splitter1";
            // FormMain
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = Program.PRODUCTNAME;
            this.FormClosing += new FormClosingEventHandler(this.FormMain_FormClosing);
            this.MdiChildActivate += new EventHandler(this.FormMain_MdiChildActivate);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
