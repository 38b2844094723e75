using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Usuario : Form
    {
        private string contexto;
        private HelpProvider ayuda;

        public G_Usuario(string contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            ayuda = new HelpProvider
            {
                HelpNamespace = Application.StartupPath + "\\ayudaGas.chm"
            };
            ayuda.SetShowHelp(this, true);
            ayuda.SetHelpNavigator(this, HelpNavigator.Topic);
            ayuda.SetHelpKeyword(this, "OriginalHTML/usuarios.html");
            // "Insertar": nombre escrito y contraseña obligatoria.
            // "Actualizar": nombre elegido de la lista; una contraseña vacía no se cambia.
            if (contexto.Equals("Insertar"))
            {
                this.Text = "Nuevo Usuario";
                this.button_eliminar.Visible = false;
            }
            else if (contexto.Equals("Actualizar"))
            {
                this.Text = "Actualizar o Eliminar Usuario";
                this.textBox_nombreUsuario.Visible = false;
                this.comboBox_nombreUsuario.Visible = true;
                this.label2.Text = "Nueva contraseña:";
            }
            this.setDatos();
        }

        //METODOS
        private void setDatos()
        {
            try
            {
                ArrayList supervisores = new BD_Supervisor().getListaSupervisores(true);
                foreach (object supervisor in supervisores)
                {
                    this.comboBox_supervisor.Items.Add(supervisor.ToString());
                }
                if (this.comboBox_supervisor.Items.Count > 0)
                {
                    this.comboBox_supervisor.SelectedIndex = 0;
                }
                this.radioButton_supervisor.Checked = true;
                if (contexto.Equals("Actualizar"))
                {
                    this.cargarUsuarios();
                }
            }
            catch { }
        }

        private void cargarUsuarios()
        {
            this.comboBox_nombreUsuario.Items.Clear();
            ArrayList usuarios = new BD_Usuario().getNombresUsuarios();
            foreach (object usuario in usuarios)
            {
                this.comboBox_nombreUsuario.Items.Add(usuario.ToString());
            }
            if (this.comboBox_nombreUsuario.Items.Count > 0)
            {
                this.comboBox_nombreUsuario.SelectedIndex = 0;
            }
        }

        private void limpiarDatos()
        {
            this.textBox_nombreUsuario.Clear();
            this.textBox_contrasena.Clear();
            this.radioButton_supervisor.Checked = true;
        }

        // El supervisor sólo se elige para el tipo Supervisor
        private void radioButton_supervisor_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBox_supervisor.Enabled = this.radioButton_supervisor.Checked;
        }

        private void comboBox_nombreUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                this.textBox_contrasena.Clear();
                // [0,0] supervisor o 'Ninguno', [0,1] jefe, [0,2] administrador
                string[,] datos = new BD_Usuario().getDatosUsuarios(this.comboBox_nombreUsuario.Text);
                if (datos[0, 2].Equals("True") || datos[0, 2].Equals("1"))
                {
                    this.radioButton_administrador.Checked = true;
                }
                else if (datos[0, 1].Equals("True") || datos[0, 1].Equals("1"))
                {
                    this.radioButton_jefe.Checked = true;
                }
                else
                {
                    this.radioButton_supervisor.Checked = true;
                    this.comboBox_supervisor.Text = datos[0, 0];
                }
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Usuario u = new Obj_Usuario();
                Obj_Supervisor s = new Obj_Supervisor();
                if (contexto.Equals("Insertar"))
                {
                    u.Nombre_usuario = this.textBox_nombreUsuario.Text;
                    u.Contrasena = this.textBox_contrasena.Text;
                }
                else
                {
                    u.Nombre_usuario = this.comboBox_nombreUsuario.Text;
                    if (!this.textBox_contrasena.Text.Equals(""))
                    {
                        u.Contrasena = this.textBox_contrasena.Text;
                    }
                }
                u.Jefe = this.radioButton_jefe.Checked;
                u.Administrador = this.radioButton_administrador.Checked;
                // Jefe y administrador no tienen supervisor
                s.Nombre = this.radioButton_supervisor.Checked ? this.comboBox_supervisor.Text : "Ninguno";
                new BD_Usuario().setUsuario(u, s, contexto);
                new S_GasExcepcion("I", "Usuario guardado con éxito");
                if (contexto.Equals("Insertar"))
                {
                    this.limpiarDatos();
                }
                else
                {
                    this.textBox_contrasena.Clear();
                }
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Usuario u = new Obj_Usuario();
                Obj_Supervisor s = new Obj_Supervisor();
                u.Nombre_usuario = this.comboBox_nombreUsuario.Text;
                s.Nombre = "Ninguno";
                if (new S_GasExcepcion().Pregunta("¿Desea eliminar el usuario " + u.Nombre_usuario + "?", "Eliminar usuario") != DialogResult.Yes)
                {
                    return;
                }
                Cursor = Cursors.WaitCursor;
                new BD_Usuario().setUsuario(u, s, "Eliminar");
                new S_GasExcepcion("I", "Usuario eliminado con éxito");
                this.cargarUsuarios();
            }
            catch { }
            finally { Cursor = Cursors.Default; }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
