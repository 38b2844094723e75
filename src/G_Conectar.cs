using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Login: connects with the server, user and password typed, then shows the menus of the
    /// user's role in the main window.
    /// </summary>
    public partial class G_Conectar : Form
    {
        private G_Principal principal;

        public G_Conectar(G_Principal principal)
        {
            InitializeComponent();
            this.principal = principal;
            this.textBox_servidor.Text = Properties.Settings.Default.server;
            this.checkBox_internet.Checked = Properties.Settings.Default.Internet;
        }

        private void button_conectar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Obj_Conectar reads the Internet setting when the server is assigned.
                Properties.Settings.Default.Internet = this.checkBox_internet.Checked;
                Obj_Conectar c = new Obj_Conectar();
                c.Servidor = this.textBox_servidor.Text;
                c.Nombre_Usuario = this.textBox_usuario.Text;
                c.Contrasena = this.textBox_contrasena.Text;
                // getConexion keeps the connection it already has, so the old session is dropped
                // first.
                S_ConexionBD.Desconectar();
                new BD_Conectar().Conectar(c);
                if (S_NivelAcceso.Nombre_Usuario == null)
                {
                    // The password had expired and was changed (or not): connect again.
                    this.sinConexion();
                    return;
                }
                Properties.Settings.Default.server = this.textBox_servidor.Text;
                Properties.Settings.Default.Save();
                new BD_Usuario().setVersion();
                this.principal.setAcceso();
                this.Dispose();
            }
            catch
            {
                this.sinConexion();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the old session was dropped, the main window shows the menus of no user.
        /// </summary>
        private void sinConexion()
        {
            this.principal.setAcceso();
            if (S_NivelAcceso.Nombre_Usuario == null)
            {
                this.principal.Text = "Sistema de Control de Gas";
            }
            this.textBox_contrasena.Clear();
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
