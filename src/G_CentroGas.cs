/*
 * A launcher window with three button groups: every Click handler passes a factory lambda to
 * abrir, which builds and shows one other form modeless. The factory defers construction into
 * abrir's try block, so the wait cursor shows while the form is built. No state is kept between
 * clicks, so each click creates a fresh form.
 */
using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// The Red de Gas jobs in one window: each button opens the window the Red de Gas menu of
    /// G_Principal opens for the same job.
    /// </summary>
    public partial class G_CentroGas : Form
    {
        public G_CentroGas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form modeless, as the main menu does, owned by the main window so that it
        /// stays open when this one closes.
        /// </summary>
        private void abrir(Func<Form> crear)
        {
            // An exception from the constructor or from Show is caught and dropped, so nothing
            // opens and no message is shown.
            try
            {
                Cursor = Cursors.WaitCursor;
                // If this window has no Owner, the new form is owned by this window instead, and
                // then closes along with it.
                crear().Show(this.Owner ?? this);
            }
            catch
            {
            }
            finally
            {
                // Restores the cursor even when an exception was swallowed above.
                Cursor = Cursors.Default;
            }
        }

        private void button_redIngresar_Click(object sender, EventArgs e)
        {
            // The insert and update handlers build the same form class and differ only in the
            // string argument.
            this.abrir(() => new G_RedGas("Insertar"));
        }

        private void button_redActualizar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_RedGas("Actualizar"));
        }

        private void button_redImportar_Click(object sender, EventArgs e)
        {
            // The three import handlers share SG_Importar and differ only in the name passed:
            // "Red_de_Gas", "Establecimiento" or "Racion".
            this.abrir(() => new SG_Importar("Red_de_Gas"));
        }

        private void button_redConfigurar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_ConfigurarRedGas());
        }

        private void button_redSupervisor_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_CambiarSupervisor());
        }

        private void button_redCalendario_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_CambiarCalendario());
        }

        private void button_redDetalle_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_DetalleRedGas());
        }

        private void button_estIngresar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_Establecimiento("Insertar"));
        }

        private void button_estActualizar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_Establecimiento("Actualizar"));
        }

        private void button_estImportar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new SG_Importar("Establecimiento"));
        }

        private void button_estDetalle_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_DetalleEstablecimiento());
        }

        private void button_serAgregar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_Raciones());
        }

        private void button_serEliminar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new G_RacionesEliminar());
        }

        private void button_serImportar_Click(object sender, EventArgs e)
        {
            this.abrir(() => new SG_Importar("Racion"));
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing closes the window; Esc also lands here because the designer makes this
            // button the CancelButton.
            this.Dispose();
        }
    }
}
