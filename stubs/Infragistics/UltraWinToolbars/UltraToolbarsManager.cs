// Stands in for the Infragistics controls: a toolbar manager that shows its tools on a WinForms ToolStrip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// ツールバーの管理。Tools の各ツールを DockWithinContainer の上端のツールバーにボタンとして並べ、
    /// 押されたら ToolClick を起こす。
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control dockWithinContainer;

        public UltraToolbarsManager()
        {
            // The stub keeps one ToolStrip docked at the top of the container. Infragistics keeps
            // a Toolbars collection of toolbars that can each dock on any side.
            this.ToolStrip = new ToolStrip();
            this.ToolStrip.Dock = DockStyle.Top;
            this.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.Tools = new ToolsCollection(this);
            this.MenuSettings = new MenuSettings();
            this.ToolbarSettings = new ToolbarSettings(this);
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>ツールが押された。</summary>
        public event ToolClickEventHandler ToolClick;

        public ToolsCollection Tools { get; private set; }

        public MenuSettings MenuSettings { get; private set; }

        public ToolbarSettings ToolbarSettings { get; private set; }

        /// <summary>ツールバーを置くコンテナ(フォーム)。</summary>
        public Control DockWithinContainer
        {
            get { return this.dockWithinContainer; }
            set
            {
                if (this.dockWithinContainer != null)
                {
                    this.dockWithinContainer.ControlAdded -= this.Container_ControlAdded;
                    this.dockWithinContainer.Controls.Remove(this.ToolStrip);
                }
                this.dockWithinContainer = value;
                if (value != null)
                {
                    value.Controls.Add(this.ToolStrip);
                    this.ToolStrip.SendToBack();
                    value.ControlAdded += this.Container_ControlAdded;
                }
            }
        }

        /// <summary>ツールを並べたツールバー。</summary>
        internal ToolStrip ToolStrip { get; private set; }

        public void BeginInit()
        {
            this.ToolStrip.SuspendLayout();
        }

        public void EndInit()
        {
            this.ToolStrip.ResumeLayout();
        }

        /// <summary>後から置かれたコントロールより外側(上端)にツールバーを保つ。</summary>
        private void Container_ControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control != this.ToolStrip)
            {
                this.ToolStrip.SendToBack();
            }
        }

        internal void OnToolClick(ToolBase tool)
        {
            this.ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ToolStrip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>メニューの設定。</summary>
    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>ツールバーの設定。</summary>
    public class ToolbarSettings
    {
        private readonly UltraToolbarsManager owner;
        private DefaultableBoolean showToolTips;

        internal ToolbarSettings(UltraToolbarsManager owner)
        {
            this.owner = owner;
        }

        /// <summary>False ならツールのツールチップを出さない。</summary>
        public DefaultableBoolean ShowToolTips
        {
            get { return this.showToolTips; }
            set
            {
                this.showToolTips = value;
                this.owner.ToolStrip.ShowItemToolTips = value != DefaultableBoolean.False;
            }
        }
    }

    /// <summary>ToolClick の処理。</summary>
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>ToolClick の引数。</summary>
    public class ToolClickEventArgs : System.EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            this.Tool = tool;
        }

        /// <summary>押されたツール。</summary>
        public ToolBase Tool { get; private set; }
    }
}
