using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Torlevel.com.UmbracoPatch.WindowsApp
{
    /// <summary>
    /// The About box: the program's name and version from its assembly, and an OK button that
    /// closes it.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            Label lbl_name = new Label();
            lbl_name.AutoSize = true;
            lbl_name.Location = new Point(12, 12);
            lbl_name.Text = assembly.Name + " " + assembly.Version;
            Button btn_ok = new Button();
            btn_ok.Location = new Point(12, 48);
            btn_ok.Text = "OK";
            btn_ok.Click += (sender, e) => this.Close();
            this.Controls.Add(lbl_name);
            this.Controls.Add(btn_ok);
            this.AcceptButton = btn_ok;
            this.Text = assembly.Name;
        }
    }
}
