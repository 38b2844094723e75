/*
 * Collects a list of distinct gas order codes, typed in or sent by G_Buscador4, and annuls them
 * all in one call to BD_Orden.anularOrden. Both ways of adding go through agregar, which skips a
 * code already listed. The list is emptied only after the call returns.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_AnularOrden : Form
    {
        public G_AnularOrden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Público para que G_Buscador4 agregue la orden elegida; el buscador queda abierto para
        /// elegir otras.
        /// </summary>
        public void setCodOrden(string cod_orden)
        {
            agregar(cod_orden);
        }

        private void agregar(string cod_orden)
        {
            Obj_Orden_Compra o = new Obj_Orden_Compra();
            o.Cod_Orden = cod_orden;
            // Compares the value read back from Cod_Orden, so duplicates are judged on whatever
            // that property stores. An empty text box adds an empty entry once.
            if (!this.listBox_ordenes.Items.Contains(o.Cod_Orden))
            {
                this.listBox_ordenes.Items.Add(o.Cod_Orden);
            }
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                new G_Buscador4(this.Name, this, S_BusquedaEnum.Tipo.OrdenCompra, true, " and Anulada=0", false).ShowDialog(this);
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void button_agregar_Click(object sender, EventArgs e)
        {
            try
            {
                agregar(this.textBox_codOrden.Text);
                // Not reached if agregar throws, so the typed code stays in the box.
                this.textBox_codOrden.Clear();
            }
            catch { }
        }

        private void button_quitar_Click(object sender, EventArgs e)
        {
            if (this.listBox_ordenes.SelectedIndex >= 0)
            {
                // With nothing selected the index is -1 and nothing is removed.
                this.listBox_ordenes.Items.RemoveAt(this.listBox_ordenes.SelectedIndex);
            }
        }

        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.listBox_ordenes.Items.Count == 0)
                {
                    // Throwing skips the question and the call to anularOrden; the catch below
                    // ends the handler and the finally restores the cursor.
                    throw new S_GasExcepcion("A", "Debe agregar al menos una orden");
                }
                if (new S_GasExcepcion().Pregunta("¿Está seguro de anular " + this.listBox_ordenes.Items.Count + " orden(es)?\nEsta acción no se puede deshacer", "Anular órdenes") == DialogResult.Yes)
                {
                    // The ArrayList copies the items into a separate collection, so the Clear
                    // below does not change what anularOrden received.
                    new BD_Orden().anularOrden(new ArrayList(this.listBox_ordenes.Items));
                    new S_GasExcepcion("I", "Orden(es) anulada(s) con éxito");
                    // Skipped if anularOrden throws, so the same orders stay listed for another
                    // try.
                    this.listBox_ordenes.Items.Clear();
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
