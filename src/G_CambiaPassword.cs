/*
 * Asks for a new password for the login in the given connection string and shows that login's user
 * ID. Aceptar checks that both entries match, sends the new password through BD_Usuario using the
 * old connection string, then drops the shared connection and closes. Cerrar drops the connection
 * and closes without changing anything.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Pide una nueva contraseña cuando la del login ha caducado (error 18488 al conectar).
    /// </summary>
    public class G_CambiaPassword : Form
    {
        /// <summary>
        /// Still holds the expired password; it is passed as is to setCambiaContrasena.
        /// </summary>
        private String stringConexion;

        public G_CambiaPassword(String stringConexion)
        {
            InitializeComponent();
            this.stringConexion = stringConexion;
            label_mensaje.Text = "La contraseña de " + new SqlConnectionStringBuilder(stringConexion).UserID + " ha caducado.\nIngrese una nueva contraseña.";
        }

        private void button_aceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Two empty entries also count as matching; a mismatch throws before anything is
                // sent, and the empty catch keeps the dialog open.
                if (!textBox_nueva.Text.Equals(textBox_confirmar.Text))
                    throw new S_GasExcepcion("E", "Las contraseñas no coinciden");
                Obj_Usuario u = new Obj_Usuario();
                u.Contrasena = textBox_nueva.Text;
                new BD_Usuario().setCambiaContrasena(stringConexion, u);
                new S_GasExcepcion("I", "Contraseña cambiada con éxito.\nConéctese nuevamente con la nueva contraseña");
                // The cached connection still holds the old password: the next connect builds a new one.
                S_ConexionBD.Desconectar();
                // Close, not Dispose: under Mono a disposed modal window leaves the others disabled.
                this.Close();
            }
            catch { }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Cancelling also drops the connection, so the next attempt connects from scratch.
            S_ConexionBD.Desconectar();
            this.Close();
        }

        private Label label_mensaje;
        private Label label1;
        private Label label2;
        private TextBox textBox_nueva;
        private TextBox textBox_confirmar;
        private Button button_aceptar;
        private Button button_cerrar;

        private void InitializeComponent()
        {
            label_mensaje = new Label();
            label1 = new Label();
            label2 = new Label();
            textBox_nueva = new TextBox();
            textBox_confirmar = new TextBox();
            button_aceptar = new Button();
            button_cerrar = new Button();
            SuspendLayout();
            // 
            // label_mensaje
            // 
            label_mensaje.Location = new Point(12, 9);
            label_mensaje.Name = "label_mensaje";
            label_mensaje.Size = new Size(300, 30);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 50);
            label1.Name = "label1";
            label1.Text = "Nueva contraseña:";
            // 
            // textBox_nueva
            // 
            textBox_nueva.Location = new Point(130, 47);
            textBox_nueva.MaxLength = 30;
            textBox_nueva.Name = "textBox_nueva";
            textBox_nueva.Size = new Size(180, 20);
            textBox_nueva.TabIndex = 0;
            textBox_nueva.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 76);
            label2.Name = "label2";
            label2.Text = "Confirmar contraseña:";
            // 
            // textBox_confirmar
            // 
            textBox_confirmar.Location = new Point(130, 73);
            textBox_confirmar.MaxLength = 30;
            textBox_confirmar.Name = "textBox_confirmar";
            textBox_confirmar.Size = new Size(180, 20);
            textBox_confirmar.TabIndex = 1;
            textBox_confirmar.UseSystemPasswordChar = true;
            // 
            // button_aceptar
            // 
            button_aceptar.Image = Properties.Resources.key;
            button_aceptar.ImageAlign = ContentAlignment.MiddleLeft;
            button_aceptar.Location = new Point(154, 105);
            button_aceptar.Name = "button_aceptar";
            button_aceptar.Size = new Size(75, 23);
            button_aceptar.TabIndex = 2;
            button_aceptar.Text = "Aceptar ";
            button_aceptar.TextAlign = ContentAlignment.MiddleRight;
            button_aceptar.UseVisualStyleBackColor = true;
            button_aceptar.Click += new EventHandler(button_aceptar_Click);
            // 
            // button_cerrar
            // 
            button_cerrar.DialogResult = DialogResult.Cancel;
            button_cerrar.Image = Properties.Resources.cross;
            button_cerrar.ImageAlign = ContentAlignment.MiddleLeft;
            button_cerrar.Location = new Point(235, 105);
            button_cerrar.Name = "button_cerrar";
            button_cerrar.Size = new Size(75, 23);
            button_cerrar.TabIndex = 3;
            button_cerrar.Text = "Cerrar  ";
            button_cerrar.TextAlign = ContentAlignment.MiddleRight;
            button_cerrar.UseVisualStyleBackColor = true;
            button_cerrar.Click += new EventHandler(button_cerrar_Click);
            // 
            // G_CambiaPassword
            // 
            AcceptButton = button_aceptar;
            CancelButton = button_cerrar;
            ClientSize = new Size(324, 140);
            Controls.Add(label_mensaje);
            Controls.Add(label1);
            Controls.Add(textBox_nueva);
            Controls.Add(label2);
            Controls.Add(textBox_confirmar);
            Controls.Add(button_aceptar);
            Controls.Add(button_cerrar);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "G_CambiaPassword";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Cambiar Contraseña";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
