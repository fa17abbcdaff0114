using System.Windows.Forms;

namespace GUI
{
    /// <summary>
    /// The form that each tab of AppContainer hosts.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            this.Text = "Form1";
        }
    }
}
