/*
 * A dialog that resets the printed flag of purchase orders, either for every order of one
 * supervisor in one month and year, or for a single order by code. The constructor fills the month
 * and year with today's date and loads the supervisor list. The order code is typed in or
 * delivered by the search dialog through setCodOrden. Each button handler shows the wait cursor,
 * restores it in finally and swallows any exception.
 */
using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_DesbloquearOrdenes : Form
    {
        public G_DesbloquearOrdenes()
        {
            InitializeComponent();
            for (int mes = 1; mes <= 12; mes++)
            {
                this.comboBox_mes.Items.Add(mes.ToString());
            }
            // Items are "1" to "12" with no leading zero, so March gives index 2, item "3", and
            // p.Mes later reads "3".
            this.comboBox_mes.SelectedIndex = DateTime.Today.Month - 1;
            this.textBox_anio.Text = DateTime.Today.Year.ToString();
            try
            {
                // If loading fails, the catch leaves the supervisor list empty without a message.
                this.comboBox_supervisor.DataSource = new BD_Supervisor().getListaSupervisores(true);
            }
            catch { }
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue la orden elegida.
        /// </summary>
        public void setCodOrden(string cod_orden)
        {
            this.textBox_codOrden.Text = cod_orden;
        }

        private void button_desbloquearPeriodo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Supervisor s = new Obj_Supervisor();
                Obj_Periodo p = new Obj_Periodo();
                s.Nombre = this.comboBox_supervisor.Text;
                p.Mes = this.comboBox_mes.Text;
                p.Anio = this.textBox_anio.Text;
                // The unlock runs only on a Yes answer, and the count returned as a string is
                // shown as-is.
                if (new S_GasExcepcion().Pregunta("Se desbloqueará la impresión de las órdenes del supervisor " + s.Nombre + " del período " + p.Mes + "/" + p.Anio + "\n¿Desea continuar?", "Desbloquear órdenes") == DialogResult.Yes)
                {
                    string cantidad = new BD_Orden().desbloquearOrdenes(s, p);
                    new S_GasExcepcion("I", "Se desbloquearon " + cantidad + " órdenes");
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The extra filter limits the search to orders already marked printed, and passing
                // this lets the search write the chosen code back.
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.OrdenCompra, true, " and Impresa=1", false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_desbloquearOrden_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Obj_Orden_Compra o = new Obj_Orden_Compra();
                o.Cod_Orden = this.textBox_codOrden.Text;
                // desbloquearOrdenes(o) muestra sus errores y no los lanza: el resultado se lee de
                // la orden.
                new BD_Orden().desbloquearOrdenes(o);
                // The boolean Impresa reads as "False" once unlocked; a code with no row makes
                // Rows[0] throw, which the catch silences.
                if (new BD_Orden().getOrdenes(o.Cod_Orden, "Código de Orden", null).Rows[0]["Impresa"].ToString().Equals("False"))
                {
                    new S_GasExcepcion("I", "Orden desbloqueada con éxito");
                }
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
