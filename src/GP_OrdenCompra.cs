/*
 * Lets the user pick one gas order and print it. The code is either typed in or placed in the text
 * box by G_Buscador4 through setCodOrden. Printing reads the box, asks for confirmation, loads the
 * order's print data from BD_Orden.getDatosImpresion and hands it to P_OrdenCompra.Imprimir.
 */
using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class GP_OrdenCompra : Form
    {
        public GP_OrdenCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Público para que G_Buscador4 entregue la orden elegida; el buscador queda abierto.
        /// </summary>
        public void setCodOrden(string cod_orden)
        {
            this.textBox_codOrden.Text = cod_orden;
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The search dialog is modal and owned by this form, and it writes its pick back
                // through setCodOrden. Its fifth argument is null here, where G_AnularOrden passes
                // " and Anulada=0".
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.OrdenCompra, true, null, false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Orden_Compra o = new Obj_Orden_Compra();
                o.Cod_Orden = this.textBox_codOrden.Text;
                // On any answer but Yes nothing is read or printed. The wait cursor is set only
                // after the question, so the dialog shows the normal one.
                if (new S_GasExcepcion().Pregunta("Antes de Continuar verifique:\n- Que la impresora predeterminada sea la correcta.\n- Que esté en estado de \"lista\".\n- Que tenga papel.\n\n¿Desea Continuar?", "¿Desea Continuar?") == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    new P_OrdenCompra().Imprimir(new BD_Orden().getDatosImpresion(null, o.Cod_Orden));
                }
            }
            catch { }
            finally
            {
                // Runs whether printing finished or threw, so the cursor never stays on wait.
                this.Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
