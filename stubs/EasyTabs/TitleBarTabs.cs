// Stand-in for the EasyTabs tab-strip library, which no package registry serves: a tabbed window
// in plain Windows Forms, with the members that 003_GUI calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EasyTabs {
    /// <summary>
    /// A window with a strip of tabs on top, captioned with their Content's Text, and a "+" that
    /// adds a tab. The selected tab's Content form fills the rest of the window.
    /// </summary>
    public class TitleBarTabs : Form {
        private readonly FlowLayoutPanel _strip = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly Panel _contentArea = new Panel { Dock = DockStyle.Fill };
        private readonly Button _addButton = new Button { Text = "+", AutoSize = true };
        private readonly List<TitleBarTab> _tabs = new List<TitleBarTab>();

        public TitleBarTabs() {
            _addButton.Click += (sender, e) => AddNewTab();
            _strip.Controls.Add(_addButton);
            Controls.Add(_contentArea);
            Controls.Add(_strip);
        }

        public bool AeroPeekEnabled { get; set; }

        public ChromeTabRenderer TabRenderer { get; set; }

        public IList<TitleBarTab> Tabs => _tabs.AsReadOnly();

        public TitleBarTab SelectedTab { get; private set; }

        /// <summary>Makes the tab that "+" adds; a window overrides it to give the tab its content.</summary>
        public virtual TitleBarTab CreateTab() {
            return new TitleBarTab(this) { Content = new Form() };
        }

        /// <summary>What "+" does: adds a tab made by CreateTab and selects it.</summary>
        public void AddNewTab() {
            TitleBarTab tab = CreateTab();
            tab.Content.TopLevel = false;
            tab.Content.FormBorderStyle = FormBorderStyle.None;
            tab.Content.Dock = DockStyle.Fill;
            _contentArea.Controls.Add(tab.Content);
            tab.Button = new Button { Text = tab.Content.Text, AutoSize = true };
            tab.Button.Click += (sender, e) => SelectTab(tab);
            _strip.Controls.Add(tab.Button);
            _strip.Controls.SetChildIndex(_addButton, _strip.Controls.Count - 1);
            _tabs.Add(tab);
            SelectTab(tab);
        }

        private void SelectTab(TitleBarTab tab) {
            SelectedTab = tab;
            foreach (TitleBarTab t in _tabs) {
                t.Content.Visible = t == tab;
                t.Button.BackColor = t == tab ? SystemColors.Window : SystemColors.Control;
            }
        }
    }

    public class TitleBarTab {
        internal Button Button;

        public TitleBarTab(TitleBarTabs parent) {
        }

        /// <summary>The form that the tab shows.</summary>
        public Form Content { get; set; }
    }

    /// <summary>
    /// The drag distances past which a tab would be torn out or reordered; this stand-in has no
    /// dragging, so they only hold the values set.
    /// </summary>
    public class ChromeTabRenderer {
        public ChromeTabRenderer(TitleBarTabs parent) {
        }

        public int TabTearDragDistance { get; set; }

        public int TabRepositionDragDistance { get; set; }
    }
}
