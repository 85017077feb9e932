/*
 * Keeps the tree and child windows in line with the outline-form type chosen in the basic data.
 * IsGaikyoFormUsed decides, per screen ID, whether that screen applies given the type,
 * KKIHON_T_1_1_16 and KKIHON_T_1_1_20. TreeActive selects the tree node for the active child each
 * time a child is activated. ChangeGaikyoshoRdo rebuilds the tree and reselects the node, and
 * ChildFormClose closes windows by ID.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Uchi31
{
    /// <summary>
    /// メイン画面: 概況書の区分に合わせたツリーと子画面、電子申告チェック欄。
    /// </summary>
    public partial class FormMain
    {
        /// <summary>電子申告チェックの欄 (開いていなければ null)</summary>
        public Control SchemaCheckPane { get; set; }

        /// <summary>
        /// 概況書の画面 ID (MainMenu の ID) が、基本情報で選んだ概況書の区分・様式・連結で使われるか。
        /// </summary>
        public static bool IsGaikyoFormUsed(DataManager D_, string id_)
        {
            GaikyoShoKbn kbn = Gaikyosho.GetGaikyoshoKbn(D_);
            // kaisha is true for every kbn except 法人事業概況説明書.
            bool kaisha = kbn != GaikyoShoKbn.法人事業概況説明書;
            switch (id_)
            {
                case "GGAIKY":
                case "GAIKY0":
                case "GAIKY1":
                    return !kaisha;
                case "GGAIK2":
                    return kbn == GaikyoShoKbn.会社事業概況書_外国;
                case "GRENKE":
                    // For example, with a kaisha type and KKIHON_T_1_1_16 = 1, GRENKE is used;
                    // with 0 it is left out.
                    return kaisha && D_["KKIHON_T_1_1_16"].I != 0;
                case "GKOGA2":
                case "GKAIG3":
                    // GKOGA2/GKAIG3 and GKOGA3/GKAIG4 are alternatives: a nonzero KKIHON_T_1_1_20
                    // picks the first pair and zero picks the second.
                    return kaisha && D_["KKIHON_T_1_1_20"].I != 0;
                case "GKOGA3":
                case "GKAIG4":
                    return kaisha && D_["KKIHON_T_1_1_20"].I == 0;
                case "GSOKA2":
                case "GCOMP2":
                    return kaisha;
                default:
                    // IDs not listed here are used under every type.
                    return true;
            }
        }

        /// <summary>
        /// 子画面 (ID_区分、例 GSOKA2_GAIKY) を開いていれば閉じる。
        /// </summary>
        public void ChildFormClose(string childId_)
        {
            // Only the part before the first '_' counts. For example, GSOKA2_GAIKY becomes GSOKA2
            // and closes Table_GSOKA2.
            string id = childId_.Split('_')[0];
            // 法人事業概況説明書の前半 (GAIKY0)・後半 (GAIKY1) は一つの画面 Table_GGAIKY。
            if (id == "GAIKY0" || id == "GAIKY1")
            {
                id = "GGAIKY";
            }
            foreach (Form child in this.MdiChildren)
            {
                // The match is on the child's class name, so every open window of that class is
                // closed.
                if (child.GetType().Name == "Table_" + id)
                {
                    child.Close();
                }
            }
        }

        /// <summary>
        /// ツリーを作り直す (概況書は基本情報で選んだ区分で使うものだけ、BuildTree)。
        /// </summary>
        public void ChangeGaikyoshoRdo()
        {
            this.BuildTree();
            this.TreeActive();
        }

        /// <summary>
        /// ツリーで、いま前にある子画面の項目を選ぶ。
        /// </summary>
        public void TreeActive()
        {
            Form child = this.ActiveMdiChild;
            if (child == null)
            {
                return;
            }
            // 法人事業概況説明書は表示中の欄 (NameSub = GAIKxx_GAIKY) の項目を選ぶ。
            string key = child.GetType().GetProperty("NameSub")?.GetValue(child, null) as string;
            TreeNode[] hits = string.IsNullOrEmpty(key) ? new TreeNode[0] : this.treeView1.Nodes.Find(key, true);
            if (hits.Length == 0)
            {
                // As a fallback, this takes the first node, depth first, whose Tag equals the
                // class name without Table_.
                hits = FindByTag(this.treeView1.Nodes, child.GetType().Name.Replace("Table_", string.Empty));
            }
            if (hits.Length > 0)
            {
                this.treeView1.SelectedNode = hits[0];
            }
        }

        private static TreeNode[] FindByTag(TreeNodeCollection nodes_, string id_)
        {
            foreach (TreeNode node in nodes_)
            {
                if ((node.Tag as string) == id_)
                {
                    return new[] { node };
                }
                TreeNode[] hits = FindByTag(node.Nodes, id_);
                if (hits.Length > 0)
                {
                    return hits;
                }
            }
            return new TreeNode[0];
        }

        /// <summary>
        /// 電子申告チェックの欄が開いていれば、閉じて開き直す (基本情報の区分が変わったとき)。
        /// </summary>
        public void SchemaCheckPaneForceOpenClose()
        {
            // Visibility is toggled off and on only while the pane is shown. A closed or hidden
            // pane is left as it is.
            if (this.SchemaCheckPane != null && this.SchemaCheckPane.Visible)
            {
                this.SchemaCheckPane.Visible = false;
                this.SchemaCheckPane.Visible = true;
            }
        }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            this.TreeActive();
        }
    }
}
