using System;
using System.Windows.Forms;

namespace GUI
{
    internal static class Program
    {
        /// <summary>
        /// Opens the main window with its first tab.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            AppContainer container = new AppContainer();
            container.AddNewTab();
            Application.Run(container);
        }
    }
}
