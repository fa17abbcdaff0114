/*
 * Provides a tabbed main window on EasyTabs' TitleBarTabs, in which each new tab hosts its own
 * Form1. The constructor sets a Chrome-style renderer, makes tab tearing and reordering
 * practically unreachable, and uses reflection to remove the inherited Click handlers.
 */
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using EasyTabs;

namespace GUI
{
    public class AppContainer : TitleBarTabs
    {
        private IContainer components;

        public AppContainer()
        {
            InitializeComponent();

            AeroPeekEnabled = true;

            TabRenderer = new ChromeTabRenderer(this);
            // At ten million pixels, these drag thresholds are never reached, so dragging can
            // neither tear off nor reorder tabs.
            TabRenderer.TabTearDragDistance = 10000000;
            TabRenderer.TabRepositionDragDistance = 10000000;

            /// Remove default click handler (otherwise CTRL-click removes
            /// the tab)
            object eventInstance = (typeof(Control).GetField("EventClick",
                System.Reflection.BindingFlags.Static |
                System.Reflection.BindingFlags.NonPublic) ?? typeof(Control).GetField("ClickEvent",
                System.Reflection.BindingFlags.Static |
                System.Reflection.BindingFlags.NonPublic)).GetValue(this);

            // The Click delegates live in the protected Events list keyed by a private static
            // field, EventClick in the .NET Framework and ClickEvent in Mono, so both are read by
            // reflection.
            EventHandlerList events = (EventHandlerList)this.GetType().GetProperty("Events",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(this, null);

            // This drops the whole delegate chain stored under the Click key, including any
            // handler added earlier.
            events.RemoveHandler(eventInstance, events[eventInstance]);
        }

        public override TitleBarTab CreateTab()
        {
            // Each call builds a fresh Form1, so tabs share no content.
            return new TitleBarTab(this)
            {
                Content = new Form1()
            };
        }

        private void AppContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1024, 756);
            this.Icon = GUI.Properties.Resources.icon;
            this.Name = "DIA-NN";
            this.Text = "DIA-NN";
            this.ContextMenuStrip = new ContextMenuStrip();
            this.FormClosing += new FormClosingEventHandler(this.AppContainer_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
