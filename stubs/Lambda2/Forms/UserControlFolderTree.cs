// Stand-in for the Lambda2 framework: the folder tree beside the data list.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// フォルダのツリー。根は作業フォルダとホーム。子は開いたときに読む。
    /// </summary>
    public partial class UserControlFolderTree : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TreeView treeView1;

        public UserControlFolderTree()
        {
            this.InitializeComponent();
        }

        /// <summary>フォルダが選ばれた</summary>
        public event EventHandler SelectDirectoryChanged;

        /// <summary>選んでいるフォルダ。ツリーにないフォルダは根に足して選ぶ。</summary>
        public string SelectDirectory
        {
            get { return this.treeView1.SelectedNode == null ? string.Empty : (string)this.treeView1.SelectedNode.Tag; }
            set
            {
                string path = Path.GetFullPath(value).TrimEnd(Path.DirectorySeparatorChar);
                TreeNode node = this.treeView1.Nodes.Cast<TreeNode>().FirstOrDefault(n => IsUnder(path, (string)n.Tag));
                if (node == null)
                {
                    node = this.AddRoot(path);
                }
                while ((string)node.Tag != path)
                {
                    this.Fill(node);
                    node.Expand();
                    TreeNode child = node.Nodes.Cast<TreeNode>().FirstOrDefault(n => IsUnder(path, (string)n.Tag));
                    if (child == null)
                    {
                        child = this.AddNode(node.Nodes, path.Substring(((string)node.Tag).TrimEnd(Path.DirectorySeparatorChar).Length + 1).Split(Path.DirectorySeparatorChar)[0], node);
                    }
                    node = child;
                }
                this.treeView1.SelectedNode = node;
            }
        }

        /// <summary>根を作り直す。</summary>
        public void SetRoots(params string[] directories_)
        {
            this.treeView1.Nodes.Clear();
            foreach (string d in directories_.Where(Directory.Exists).Select(d => Path.GetFullPath(d).TrimEnd(Path.DirectorySeparatorChar)).Distinct())
            {
                this.AddRoot(d);
            }
        }

        private static bool IsUnder(string path_, string directory_)
        {
            return path_ == directory_ || path_.StartsWith(directory_.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.Ordinal);
        }

        private TreeNode AddRoot(string path_)
        {
            TreeNode node = new TreeNode(path_ == string.Empty ? Path.DirectorySeparatorChar.ToString() : path_) { Tag = path_ };
            node.Nodes.Add(new TreeNode());
            this.treeView1.Nodes.Add(node);
            return node;
        }

        private TreeNode AddNode(TreeNodeCollection nodes_, string name_, TreeNode parent_)
        {
            TreeNode node = new TreeNode(name_) { Tag = Path.Combine((string)parent_.Tag + Path.DirectorySeparatorChar, name_) };
            node.Nodes.Add(new TreeNode());
            nodes_.Add(node);
            return node;
        }

        /// <summary>まだ読んでいない子フォルダを読む。</summary>
        private void Fill(TreeNode node_)
        {
            if (node_.Nodes.Count != 1 || node_.Nodes[0].Tag != null)
            {
                return;
            }
            node_.Nodes.Clear();
            try
            {
                foreach (string d in Directory.GetDirectories((string)node_.Tag + Path.DirectorySeparatorChar).OrderBy(d => d, StringComparer.Ordinal))
                {
                    if (!Path.GetFileName(d).StartsWith(".", StringComparison.Ordinal))
                    {
                        this.AddNode(node_.Nodes, Path.GetFileName(d), node_);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
            }
        }

        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            this.Fill(e.Node);
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.SelectDirectoryChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.SuspendLayout();
            // treeView1
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.BeforeExpand += new TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            // UserControlFolderTree
            this.Controls.Add(this.treeView1);
            this.Name = "UserControlFolderTree";
            this.ResumeLayout(false);
        }
    }
}
