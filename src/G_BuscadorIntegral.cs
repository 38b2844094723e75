/*
 * Lets the user choose what to search for and opens G_Buscador4 as a modal dialog for that kind of
 * search. Two parallel arrays map each entry of the list to a search type, and entries are added
 * in array order, so the selected index reads straight into tipos.
 */
using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public partial class G_BuscadorIntegral : Form
    {
        // Lo que se puede buscar, en el orden de comboBox_tipo.
        private static readonly string[] nombres = { "Redes de Gas", "Establecimientos", "Servicios", "Servicios Históricos", "Órdenes de Gas", "Supervisores", "Tablas de Consumo", "Regiones y Comunas", "Cilindros y Estanques de las Redes de Gas", "Baños María y Aparatos de las Redes de Gas", "Estadísticas de las Redes de Gas" };
        /// <summary>
        /// Must keep the same length and order as nombres: entry i of nombres runs the search
        /// tipos[i].
        /// </summary>
        private static readonly S_BusquedaEnum.Tipo[] tipos = { S_BusquedaEnum.Tipo.RedGas, S_BusquedaEnum.Tipo.Establecimiento, S_BusquedaEnum.Tipo.Racion, S_BusquedaEnum.Tipo.HistorialRacion, S_BusquedaEnum.Tipo.OrdenCompra, S_BusquedaEnum.Tipo.Supervisor, S_BusquedaEnum.Tipo.TablaConsumo, S_BusquedaEnum.Tipo.Territorio, S_BusquedaEnum.Tipo.Capacidad, S_BusquedaEnum.Tipo.CantidadAparatos, S_BusquedaEnum.Tipo.Estadisticas };

        public G_BuscadorIntegral()
        {
            InitializeComponent();
            // Las estadísticas son sólo del administrador (como el menú Estadísticas), y van al final.
            int cantidad = S_NivelAcceso.Administrador() ? nombres.Length : nombres.Length - 1;
            for (int i = 0; i < cantidad; i++)
            {
                this.comboBox_tipo.Items.Add(nombres[i]);
            }
            // Starting at 0 means the Buscar button always has a valid index into tipos.
            this.comboBox_tipo.SelectedIndex = 0;
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The dialog is modal and owned by this form, which also passes its own Name.
                new G_Buscador4(this.Name, this, tipos[this.comboBox_tipo.SelectedIndex], false, null, false).ShowDialog(this);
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
