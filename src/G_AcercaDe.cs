using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// About box: the program's version and the version history kept in VersionHistory.txt beside
    /// the program. A missing file raises FileNotFoundException to the caller, which shows the
    /// message.
    /// </summary>
    public partial class G_AcercaDe : Form
    {
        public G_AcercaDe()
        {
            InitializeComponent();
            this.label_version.Text = "Versión " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.richTextBox_versiones.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "VersionHistory.txt"));
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
