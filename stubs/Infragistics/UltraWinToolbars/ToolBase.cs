// Stands in for the Infragistics controls: the tools of a toolbar manager, shown as ToolStrip buttons.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>ツール。キーで引き、見た目は SharedProps で決める。</summary>
    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            this.Key = key;
            this.Item = new ToolStripButton();
            this.SharedProps = new SharedProps(this.Item);
            this.Item.Click += (sender, e) => this.Manager?.OnToolClick(this);
        }

        public string Key { get; private set; }

        public SharedProps SharedProps { get; private set; }

        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>ツールバー上のボタン。</summary>
        internal ToolStripButton Item { get; private set; }
    }

    /// <summary>押しボタンのツール。</summary>
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    /// <summary>ツールの表示名、ツールチップ、表示、有効。ボタンにそのまま写す。</summary>
    public class SharedProps
    {
        private readonly ToolStripItem item;
        private bool visible = true;

        internal SharedProps(ToolStripItem item)
        {
            this.item = item;
        }

        public string Caption
        {
            get { return this.item.Text; }
            set { this.item.Text = value; }
        }

        public string ToolTipText
        {
            get { return this.item.ToolTipText; }
            set { this.item.ToolTipText = value; }
        }

        /// <summary>表示するか(ツールバーが画面に出ていなくても設定した値を返す)。</summary>
        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.item.Visible = value; }
        }

        public bool Enabled
        {
            get { return this.item.Enabled; }
            set { this.item.Enabled = value; }
        }
    }

    /// <summary>ツールの一覧。キーで引く。</summary>
    public class ToolsCollection
    {
        private readonly List<ToolBase> list = new List<ToolBase>();
        private readonly UltraToolbarsManager owner;

        internal ToolsCollection(UltraToolbarsManager owner)
        {
            this.owner = owner;
        }

        /// <summary>キーのツール。ない場合は KeyNotFoundException。</summary>
        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = this.list.Find(t => t.Key == key);
                if (tool == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return tool;
            }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                tool.Manager = this.owner;
                this.list.Add(tool);
                // Each tool goes straight onto the one ToolStrip as a button. In Infragistics, the
                // manager's Tools collection holds root tools, and a tool shows only once it is
                // added to a toolbar's own Tools collection.
                this.owner.ToolStrip.Items.Add(tool.Item);
            }
        }
    }
}
