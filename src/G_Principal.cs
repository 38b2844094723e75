using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Control_de_Gas {
    /// <summary>
    /// Main form: a top panel holding a calendar, a centred logo and the menu bar, whose visible
    /// items depend on the user's role.
    /// </summary>
    public class G_Principal : Form {
        /// <summary>
        /// Disposed in Dispose when it is not null; InitializeComponent as shown never assigns it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Docked to the top under the menu bar; its only child is monthCalendar1.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Docked to the right of panel1, with Monday as the first day of the week; no handler
        /// reads it.
        /// </summary>
        private MonthCalendar monthCalendar1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem archivoToolStripMenuItem;
        private ToolStripMenuItem conectarToolStripMenuItem;
        private ToolStripMenuItem desconectarToolStripMenuItem;
        private ToolStripMenuItem salirToolStripMenuItem;
        /// <summary>
        /// Top-level "Órdenes de Gas" menu. Its items are shown or hidden one by one in setAcceso.
        /// </summary>
        private ToolStripMenuItem gasToolStripMenuItem;
        private ToolStripMenuItem tablasDeConsumoToolStripMenuItem;
        /// <summary>
        /// Top-level "Red de Gas" menu. Do not confuse it with redDeGasToolStripMenuItem, which is
        /// a submenu inside it with the same text.
        /// </summary>
        private ToolStripMenuItem redGasToolStripMenuItem;
        private ToolStripMenuItem establecimientosToolStripMenuItem1;
        /// <summary>
        /// "Importar..." under Establecimientos; importarToolStripMenuItem1 imports Servicios and
        /// importarToolStripMenuItem2 imports Red de Gas.
        /// </summary>
        private ToolStripMenuItem importarToolStripMenuItem;
        private ToolStripMenuItem bañosMaríaToolStripMenuItem;
        private ToolStripMenuItem agregarToolStripMenuItem;
        /// <summary>
        /// Opens G_CalcularOrdenes. It is shown only to Jefe and Administrador.
        /// </summary>
        private ToolStripMenuItem calcularToolStripMenuItem;
        private ToolStripMenuItem calendarioProgramaDeAlimentaciónToolStripMenuItem;
        private ToolStripMenuItem agregarOActualizarToolStripMenuItem2;
        private ToolStripMenuItem fechasInhábilesToolStripMenuItem;
        private ToolStripMenuItem ayudaToolStripMenuItem;
        private ToolStripMenuItem acercaDeToolStripMenuItem;
        private ToolStripMenuItem estadisticasToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// "Imprimir órdenes una a una..." (GP_OrdenCompra). imprimirToolStripMenuItem1 is the
        /// other print item, which prints the automatically generated orders in one step.
        /// </summary>
        private ToolStripMenuItem imprimirToolStripMenuItem;
        private ToolStripMenuItem proveedorToolStripMenuItem;
        private ToolStripMenuItem usuariosToolStripMenuItem;
        private ToolStripMenuItem supervisoresToolStripMenuItem;
        private ToolStripMenuItem ingresarToolStripMenuItem;
        private ToolStripMenuItem actualizarToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem anularToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// "Nuevo Usuario..." under Configuración &gt; Usuarios, whereas agregarToolStripMenuItem
        /// creates a manual gas order.
        /// </summary>
        private ToolStripMenuItem agregarToolStripMenuItem1;
        private ToolStripMenuItem actualizarOEliminarToolStripMenuItem;
        private ToolStripMenuItem registroDeActividadesToolStripMenuItem;
        private ToolStripMenuItem imprimirToolStripMenuItem1;
        private ToolStripMenuItem contenidosDeLaAyudaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Shown with the text "Servicios"; its first item opens G_Raciones.
        /// </summary>
        private ToolStripMenuItem racionesToolStripMenuItem;
        private ToolStripMenuItem agregarOActualizarToolStripMenuItem1;
        private ToolStripMenuItem importarToolStripMenuItem1;
        private ToolStripMenuItem cilindrosYDepositosToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Nested "Red de Gas" submenu with the insert, update, import, configure and change items.
        /// Its visibility is never set in setAcceso; only its children are.
        /// </summary>
        private ToolStripMenuItem redDeGasToolStripMenuItem;
        private ToolStripMenuItem configurarToolStripMenuItem;
        private ToolStripMenuItem ingresarToolStripMenuItem1;
        private ToolStripMenuItem actualizarToolStripMenuItem1;
        private ToolStripMenuItem cambiarSupervisorToolStripMenuItem;
        private ToolStripMenuItem importarToolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem eliminarMasivamenteToolStripMenuItem;
        private ToolStripMenuItem buscadorIntegralToolStripMenuItem;
        private ToolStripMenuItem cambiarCalendarioToolStripMenuItem;
        private ToolStripMenuItem desbloquearImpresiónDeÓrdenesToolStripMenuItem;
        private ToolStripMenuItem configuraciónToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem búsquedasYConsultasToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem centroDeBúsquedasToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem detalleDeLaOrdenDeGasToolStripMenuItem;
        private ToolStripMenuItem detalleRedDeGasToolStripMenuItem;
        private ToolStripMenuItem detalleEstablecimientoToolStripMenuItem;
        /// <summary>
        /// Logo image, 275×250. Principal_SizeChanged moves it on every size change.
        /// </summary>
        private PictureBox pictureBox1;
        private ToolStripMenuItem centroDeGasToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem buscarActualizacionesToolStripMenuItem;

        /// <summary>
        /// InitializeComponent must run first, because setAcceso and the logo placement read menu
        /// items and the picture box created there and would throw NullReferenceException on null
        /// fields.
        /// </summary>
        public G_Principal() {
            this.InitializeComponent();
            // Closing from the title bar runs the same code as the Salir item.
            this.FormClosing += new FormClosingEventHandler(this.G_Principal_FormClosing);
            // The logo is centred again whenever the window is resized or maximized.
            this.SizeChanged += new EventHandler(this.Principal_SizeChanged);
            // Applies the role rules before the form is first shown, so a user never sees menus
            // meant for another role.
            this.setAcceso();
            // Places the logo for the starting size. The method reads neither argument, so
            // placeholder objects are passed.
            this.Principal_SizeChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Centres the logo horizontally and raises it by the menu bar's height. Integer division
        /// applies. For example, with Width 800, Height 600, a 275×250 logo and a 24-pixel menu
        /// bar: x = 400 − 137 = 263 and y = 300 − 125 − 24 = 151.
        /// </summary>
        private void Principal_SizeChanged(object sender, EventArgs e) {
            this.pictureBox1.Location = new System.Drawing.Point(this.Width / 2 - (this.pictureBox1.Width / 2), this.Height / 2 - this.pictureBox1.Height / 2 - this.menuStrip1.Height);
        }

        /// <summary>
        /// Program.CloseSplash runs when the form loads. The form is then brought to front and
        /// activated so that it ends up on top.
        /// </summary>
        private void G_Principal_Load(object sender, EventArgs e) {
            Program.CloseSplash();
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// Template for the plain menu handlers. Show is not modal and returns at once, so the wait
        /// cursor covers only the construction of the window. An exception from the constructor or
        /// from Show is dropped without a message, and finally restores the cursor in either case.
        /// Passing this as owner keeps the new window above the main one and minimizes it along
        /// with it.
        /// </summary>
        private void conectarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // Unlike the other windows, G_Conectar receives a reference to this form;
                // setAcceso is public, so that reference is enough to refresh the menus.
                new G_Conectar(this).Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void desconectarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The steps run in order and share one try block. If Desconectar throws, the menus
                // and the title stay as they were.
                S_ConexionBD.Desconectar();
                this.setAcceso();
                // setAcceso's fallback branch does not touch Text, so the title that carries the
                // user name is reset here.
                this.Text = "Sistema de Control de Gas";
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void G_Principal_FormClosing(object sender, FormClosingEventArgs e) {
            // FormClosingEventArgs derives from EventArgs, so the arguments pass through to the
            // Salir handler unchanged.
            this.salirToolStripMenuItem_Click((object)sender, (EventArgs)e);
        }

        /// <summary>
        /// Shared by the Salir menu item and by the FormClosing event; it disposes the form and
        /// then calls Close.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e) {
            base.Dispose();
            this.Close();
        }

        private void buscadorIntegralToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_BuscadorIntegral().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void centroDeBúsquedasToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_CentroBusqueda().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void registroDeActividadesToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Registro().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void estadisticasToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Estadistica().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void agregarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_OrdenCompra().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void imprimirToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                // Asks for confirmation through S_GasExcepcion.Pregunta. The message lists the
                // checks to make before printing: that orders have been calculated and that the
                // printer is set, ready and has paper.
                DialogResult resp = new S_GasExcepcion().Pregunta("Antes de Continuar verifique:\n" + "- Que su Jefe haya calculado las órdenes de gas.\n" + "- Que la impresora predeterminada sea la correcta.\n"
                    + "- Que la impresora esté en estado de \"lista\".\n" + "- Que la impresora tenga papel.\n\n" + "¿Desea Continuar?", "¿Desea Continuar?");
                // Any answer other than Yes skips printing; finally still resets the cursor.
                if (resp == DialogResult.Yes) {
                    // The wait cursor is set only after the question, so the question dialog shows
                    // the normal cursor.
                    this.Cursor = Cursors.WaitCursor;
                    P_OrdenCompra P_OrdenCompra = new P_OrdenCompra();
                    // The user name gives the supervisor code, the code gives the print data
                    // (second argument null), and that data goes to P_OrdenCompra.Imprimir. Any
                    // failure along this chain is dropped silently.
                    P_OrdenCompra.Imprimir(new BD_Orden().getDatosImpresion(new BD_Supervisor().getCódigoSupervisor(S_NivelAcceso.Nombre_Usuario), null));
                }
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new GP_OrdenCompra().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void desbloquearImpresiónDeÓrdenesToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_DesbloquearOrdenes().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void calcularToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_CalcularOrdenes().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void anularToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_AnularOrden().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void detalleDeLaOrdenDeGasToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_DetalleOrden().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void centroDeGasToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_CentroGas().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void ingresarToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The same G_RedGas class serves both items; "Insertar" here and "Actualizar" in
                // the next handler choose its mode.
                new G_RedGas("Insertar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void actualizarToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_RedGas("Actualizar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void importarToolStripMenuItem2_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // SG_Importar is a single import window. The string picks what it imports:
                // "Red_de_Gas" here, "Establecimiento" and "Racion" in the other two import
                // handlers.
                new SG_Importar("Red_de_Gas").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void configurarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_ConfigurarRedGas().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void cambiarSupervisorToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_CambiarSupervisor().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void cambiarCalendarioToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_CambiarCalendario().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void detalleRedDeGasToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_DetalleRedGas().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void ingresarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // G_Establecimiento follows the same "Insertar"/"Actualizar" convention as
                // G_RedGas and G_Usuario.
                new G_Establecimiento("Insertar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void actualizarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Establecimiento("Actualizar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void importarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new SG_Importar("Establecimiento").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void detalleEstablecimientoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_DetalleEstablecimiento().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void agregarOActualizarToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // Opened from Servicios > "Agregar o Actualizar...". The class name and the menu
                // text differ.
                new G_Raciones().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void eliminarMasivamenteToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_RacionesEliminar().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void importarToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new SG_Importar("Racion").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void agregarOActualizarToolStripMenuItem2_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Calendario().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void fechasInhábilesToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_FechasInhabiles().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void agregarToolStripMenuItem1_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                // The same G_Usuario class handles new users ("Insertar") and update or delete
                // ("Actualizar").
                new G_Usuario("Insertar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void actualizarOEliminarToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Usuario("Actualizar").Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void supervisoresToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Supervisor().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void cilindrosYDepositosToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Cilindros().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void bañosMaríaToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Aparato().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }
        private void tablasDeConsumoToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_TablaConsumo().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void proveedorToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                this.Cursor = Cursors.WaitCursor;
                new G_Proveedor().Show((IWin32Window)this);
            } catch {
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        private void contenidosDeLaAyudaToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // The help file path is StartupPath plus a backslash and the file name, so the
                // file is found only next to the executable.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\ayudaGas.chm");
            } catch {
                // Any failure to start the help file is reported through S_GasExcepcion with kind
                // "E" and a message naming the expected file.
                new S_GasExcepcion("E", "Ocurrió un error al abrir la ayuda.\n" + "Revise que el archivo \"ayudaGas.chm\" esté en el mismo directorio que el sistema.");
            }
        }

        private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                new G_AcercaDe().Show((IWin32Window)this);
            } catch (System.IO.FileNotFoundException) {
                new S_GasExcepcion("E", "No se puede encontrar el archivo: VersionHistory.txt");
            } catch {
            }
        }

        private void buscarActualizacionesToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // ShowDialog blocks until the update window closes; the using block then disposes
                // it. Any exception, from construction included, shows one fixed message box.
                using (G_Actualizacion actualizacion = new G_Actualizacion())
                    actualizacion.ShowDialog(this);
            } catch {
                MessageBox.Show("Error, no se puede buscar actualizaciones para este tipo de instalación");
            }
        }

        /// <summary>
        /// Sets menu visibility by role. The checks run in order Supervisor, Jefe, Administrador,
        /// so the first one that returns true decides. Because the method runs again after
        /// connecting or disconnecting, each branch assigns Visible explicitly instead of relying
        /// on the designer defaults. An item a branch does not touch keeps the state left by the
        /// previous call.
        /// </summary>
        public void setAcceso() {
            if (S_NivelAcceso.Supervisor()) {
                this.búsquedasYConsultasToolStripMenuItem.Visible = true;
                this.redGasToolStripMenuItem.Visible = true;
                this.gasToolStripMenuItem.Visible = true;
                // Configuración is hidden for supervisors, so its children are not set in this
                // branch. toolStripSeparator3 and
                // calendarioProgramaDeAlimentaciónToolStripMenuItem are not set here either and
                // keep their previous state.
                this.configuraciónToolStripMenuItem.Visible = false;

                this.buscadorIntegralToolStripMenuItem.Visible = true;
                this.centroDeBúsquedasToolStripMenuItem.Visible = true;
                // Under Búsquedas a supervisor sees only the two search items; the log and the
                // statistics items are hidden, along with the separator above them.
                this.toolStripSeparator2.Visible = false;
                this.registroDeActividadesToolStripMenuItem.Visible = false;
                this.estadisticasToolStripMenuItem.Visible = false;

                this.agregarToolStripMenuItem.Visible = true;
                this.toolStripSeparator6.Visible = true;
                // Supervisors get the one-step print of automatically generated orders. Jefe and
                // Administrador get the one-by-one print, unlock, calculate and cancel items
                // instead.
                this.imprimirToolStripMenuItem1.Visible = true;
                this.imprimirToolStripMenuItem.Visible = false;
                this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.calcularToolStripMenuItem.Visible = false;
                this.anularToolStripMenuItem.Visible = false;
                this.detalleDeLaOrdenDeGasToolStripMenuItem.Visible = true;

                this.centroDeGasToolStripMenuItem.Visible = false;
                this.toolStripSeparator11.Visible = false;
                this.ingresarToolStripMenuItem1.Visible = false;
                this.actualizarToolStripMenuItem1.Visible = false;
                this.importarToolStripMenuItem2.Visible = false;
                this.toolStripSeparator8.Visible = false;
                // In the Red de Gas submenu a supervisor keeps only "Configurar Red de Gas..." and
                // the detail view.
                this.configurarToolStripMenuItem.Visible = true;
                this.cambiarSupervisorToolStripMenuItem.Visible = false;
                this.cambiarCalendarioToolStripMenuItem.Visible = false;
                // toolStripSeparator12 lies in the Configuración menu, not in Red de Gas, so while
                // Configuración is hidden this setting has no visible effect.
                this.toolStripSeparator12.Visible = true;
                this.detalleRedDeGasToolStripMenuItem.Visible = true;

                this.toolStripSeparator7.Visible = false;
                this.ingresarToolStripMenuItem.Visible = false;
                this.actualizarToolStripMenuItem.Visible = false;
                this.toolStripSeparator5.Visible = false;
                this.importarToolStripMenuItem.Visible = false;
                this.detalleEstablecimientoToolStripMenuItem.Visible = true;

                this.toolStripSeparator10.Visible = false;
                // Hides the whole Servicios submenu; toolStripSeparator7 above it is hidden too,
                // so no separator is left dangling.
                this.racionesToolStripMenuItem.Visible = false;
                this.Text = "Sistema de Control de Gas - " + S_NivelAcceso.Nombre_Usuario;
            } else if (S_NivelAcceso.Jefe()) {
                this.búsquedasYConsultasToolStripMenuItem.Visible = true;
                this.redGasToolStripMenuItem.Visible = true;
                this.gasToolStripMenuItem.Visible = true;
                this.configuraciónToolStripMenuItem.Visible = true;

                this.buscadorIntegralToolStripMenuItem.Visible = true;
                this.centroDeBúsquedasToolStripMenuItem.Visible = true;
                this.toolStripSeparator2.Visible = true;
                this.registroDeActividadesToolStripMenuItem.Visible = true;
                // Estadísticas is visible only in the Administrador branch.
                this.estadisticasToolStripMenuItem.Visible = false;

                this.agregarToolStripMenuItem.Visible = true;
                this.toolStripSeparator6.Visible = true;
                this.imprimirToolStripMenuItem1.Visible = false;
                this.toolStripSeparator3.Visible = true;
                this.imprimirToolStripMenuItem.Visible = true;
                this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Visible = true;
                this.toolStripSeparator4.Visible = true;
                this.calcularToolStripMenuItem.Visible = true;
                this.anularToolStripMenuItem.Visible = true;
                this.detalleDeLaOrdenDeGasToolStripMenuItem.Visible = true;

                this.centroDeGasToolStripMenuItem.Visible = true;
                this.toolStripSeparator11.Visible = true;
                this.ingresarToolStripMenuItem1.Visible = true;
                this.actualizarToolStripMenuItem1.Visible = true;
                this.importarToolStripMenuItem2.Visible = true;
                this.toolStripSeparator8.Visible = true;
                this.configurarToolStripMenuItem.Visible = true;
                this.cambiarSupervisorToolStripMenuItem.Visible = true;
                this.cambiarCalendarioToolStripMenuItem.Visible = true;
                this.toolStripSeparator12.Visible = true;
                this.detalleRedDeGasToolStripMenuItem.Visible = true;

                this.toolStripSeparator7.Visible = true;
                this.ingresarToolStripMenuItem.Visible = true;
                this.actualizarToolStripMenuItem.Visible = true;
                this.toolStripSeparator5.Visible = true;
                this.importarToolStripMenuItem.Visible = true;
                this.detalleEstablecimientoToolStripMenuItem.Visible = true;

                this.toolStripSeparator10.Visible = true;
                this.racionesToolStripMenuItem.Visible = true;

                this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Visible = true;
                // Overrides the true set a few lines above; the later assignment wins, so the
                // separator is hidden for Jefe.
                this.toolStripSeparator12.Visible = false;
                this.usuariosToolStripMenuItem.Visible = false;
                this.supervisoresToolStripMenuItem.Visible = false;
                this.toolStripSeparator13.Visible = false;
                this.cilindrosYDepositosToolStripMenuItem.Visible = false;
                this.bañosMaríaToolStripMenuItem.Visible = false;
                this.toolStripSeparator14.Visible = false;
                this.tablasDeConsumoToolStripMenuItem.Visible = false;
                this.proveedorToolStripMenuItem.Visible = false;
                this.Text = "Sistema de Control de Gas - " + S_NivelAcceso.Nombre_Usuario;
            } else if (S_NivelAcceso.Administrador()) {
                this.búsquedasYConsultasToolStripMenuItem.Visible = true;
                this.redGasToolStripMenuItem.Visible = true;
                this.gasToolStripMenuItem.Visible = true;
                this.configuraciónToolStripMenuItem.Visible = true;

                this.buscadorIntegralToolStripMenuItem.Visible = true;
                this.centroDeBúsquedasToolStripMenuItem.Visible = true;
                this.toolStripSeparator2.Visible = true;
                this.registroDeActividadesToolStripMenuItem.Visible = true;
                this.estadisticasToolStripMenuItem.Visible = true;

                this.agregarToolStripMenuItem.Visible = true;
                this.toolStripSeparator6.Visible = true;
                this.imprimirToolStripMenuItem1.Visible = false;
                this.imprimirToolStripMenuItem.Visible = true;
                this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Visible = true;
                this.toolStripSeparator3.Visible = true;
                this.calcularToolStripMenuItem.Visible = true;
                this.anularToolStripMenuItem.Visible = true;
                this.toolStripSeparator4.Visible = true;
                this.detalleDeLaOrdenDeGasToolStripMenuItem.Visible = true;

                this.centroDeGasToolStripMenuItem.Visible = true;
                this.toolStripSeparator11.Visible = true;
                this.ingresarToolStripMenuItem1.Visible = true;
                this.actualizarToolStripMenuItem1.Visible = true;
                this.importarToolStripMenuItem2.Visible = true;
                this.toolStripSeparator8.Visible = true;
                this.configurarToolStripMenuItem.Visible = true;
                this.cambiarSupervisorToolStripMenuItem.Visible = true;
                this.cambiarCalendarioToolStripMenuItem.Visible = true;
                this.toolStripSeparator12.Visible = true;
                this.detalleRedDeGasToolStripMenuItem.Visible = true;

                this.toolStripSeparator7.Visible = true;
                this.ingresarToolStripMenuItem.Visible = true;
                this.actualizarToolStripMenuItem.Visible = true;
                this.toolStripSeparator5.Visible = true;
                this.importarToolStripMenuItem.Visible = true;
                this.detalleEstablecimientoToolStripMenuItem.Visible = true;

                this.toolStripSeparator10.Visible = true;
                this.racionesToolStripMenuItem.Visible = true;

                this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Visible = true;
                this.usuariosToolStripMenuItem.Visible = true;
                this.supervisoresToolStripMenuItem.Visible = true;
                this.toolStripSeparator13.Visible = true;
                this.cilindrosYDepositosToolStripMenuItem.Visible = true;
                this.bañosMaríaToolStripMenuItem.Visible = true;
                // The Jefe branch hides it; a later Administrador login shows it again.
                this.toolStripSeparator14.Visible = true;
                this.tablasDeConsumoToolStripMenuItem.Visible = true;
                this.proveedorToolStripMenuItem.Visible = true;
                this.Text = "Sistema de Control de Gas - " + S_NivelAcceso.Nombre_Usuario;
            } else {
                this.búsquedasYConsultasToolStripMenuItem.Visible = false;
                this.redGasToolStripMenuItem.Visible = false;
                this.gasToolStripMenuItem.Visible = false;
                this.configuraciónToolStripMenuItem.Visible = false;
            }
            // Runs after every branch, the fallback included, so the drop-down sizes always match
            // the items just shown or hidden.
            this.fixMenusDropDowns();
        }

        /// <summary>
        /// Switching AutoSize on and then off makes each drop-down measure its currently visible
        /// items and then keep that size fixed. Each height then grows by one pixel, for example
        /// from 150 to 151. Only the Red de Gas, Órdenes de Gas and Archivo drop-downs are handled.
        /// </summary>
        private void fixMenusDropDowns() {
            this.redGasToolStripMenuItem.DropDown.AutoSize = true;
            this.gasToolStripMenuItem.DropDown.AutoSize = true;
            this.archivoToolStripMenuItem.DropDown.AutoSize = true;
            this.redGasToolStripMenuItem.DropDown.AutoSize = false;
            this.gasToolStripMenuItem.DropDown.AutoSize = false;
            this.archivoToolStripMenuItem.DropDown.AutoSize = false;
            // Width is kept and only the height grows; the height read here is the one just
            // measured by the AutoSize toggle above.
            this.redGasToolStripMenuItem.DropDown.Size = new System.Drawing.Size(this.redGasToolStripMenuItem.DropDown.Width, this.redGasToolStripMenuItem.DropDown.Height + 1);
            this.gasToolStripMenuItem.DropDown.Size = new System.Drawing.Size(this.gasToolStripMenuItem.DropDown.Width, this.gasToolStripMenuItem.DropDown.Height + 1);
            this.archivoToolStripMenuItem.DropDown.Size = new System.Drawing.Size(this.archivoToolStripMenuItem.DropDown.Width, this.archivoToolStripMenuItem.DropDown.Height + 1);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose (disposing true), then lets
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, builds the menu tree (Archivo, Búsquedas y Consultas, Órdenes de
        /// Gas, Red de Gas, Configuración, Ayuda), assigns images from the resources, wires each
        /// item's Click handler and the Load handler, and sets the form to 792×566 and centred on
        /// screen. FormClosing and SizeChanged are attached in the constructor, not here.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(G_Principal));
            this.panel1 = new Panel();
            this.monthCalendar1 = new MonthCalendar();
            this.menuStrip1 = new MenuStrip();
            this.archivoToolStripMenuItem = new ToolStripMenuItem();
            this.conectarToolStripMenuItem = new ToolStripMenuItem();
            this.desconectarToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.salirToolStripMenuItem = new ToolStripMenuItem();
            this.búsquedasYConsultasToolStripMenuItem = new ToolStripMenuItem();
            this.buscadorIntegralToolStripMenuItem = new ToolStripMenuItem();
            this.centroDeBúsquedasToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.registroDeActividadesToolStripMenuItem = new ToolStripMenuItem();
            this.estadisticasToolStripMenuItem = new ToolStripMenuItem();
            this.gasToolStripMenuItem = new ToolStripMenuItem();
            this.agregarToolStripMenuItem = new ToolStripMenuItem();
            this.imprimirToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.imprimirToolStripMenuItem = new ToolStripMenuItem();
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.calcularToolStripMenuItem = new ToolStripMenuItem();
            this.anularToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.detalleDeLaOrdenDeGasToolStripMenuItem = new ToolStripMenuItem();
            this.redGasToolStripMenuItem = new ToolStripMenuItem();
            this.centroDeGasToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.redDeGasToolStripMenuItem = new ToolStripMenuItem();
            this.ingresarToolStripMenuItem1 = new ToolStripMenuItem();
            this.actualizarToolStripMenuItem1 = new ToolStripMenuItem();
            this.importarToolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.configurarToolStripMenuItem = new ToolStripMenuItem();
            this.cambiarSupervisorToolStripMenuItem = new ToolStripMenuItem();
            this.cambiarCalendarioToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.detalleRedDeGasToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.establecimientosToolStripMenuItem1 = new ToolStripMenuItem();
            this.ingresarToolStripMenuItem = new ToolStripMenuItem();
            this.actualizarToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.importarToolStripMenuItem = new ToolStripMenuItem();
            this.detalleEstablecimientoToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.racionesToolStripMenuItem = new ToolStripMenuItem();
            this.agregarOActualizarToolStripMenuItem1 = new ToolStripMenuItem();
            this.eliminarMasivamenteToolStripMenuItem = new ToolStripMenuItem();
            this.importarToolStripMenuItem1 = new ToolStripMenuItem();
            this.configuraciónToolStripMenuItem = new ToolStripMenuItem();
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem = new ToolStripMenuItem();
            this.agregarOActualizarToolStripMenuItem2 = new ToolStripMenuItem();
            this.fechasInhábilesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.usuariosToolStripMenuItem = new ToolStripMenuItem();
            this.agregarToolStripMenuItem1 = new ToolStripMenuItem();
            this.actualizarOEliminarToolStripMenuItem = new ToolStripMenuItem();
            this.supervisoresToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.cilindrosYDepositosToolStripMenuItem = new ToolStripMenuItem();
            this.bañosMaríaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.tablasDeConsumoToolStripMenuItem = new ToolStripMenuItem();
            this.proveedorToolStripMenuItem = new ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new ToolStripMenuItem();
            this.contenidosDeLaAyudaToolStripMenuItem = new ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new ToolStripMenuItem();
            this.buscarActualizacionesToolStripMenuItem = new ToolStripMenuItem();
            this.pictureBox1 = new PictureBox();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.monthCalendar1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(792, 161);
            this.panel1.TabIndex = 4;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Dock = DockStyle.Right;
            this.monthCalendar1.FirstDayOfWeek = Day.Monday;
            this.monthCalendar1.Location = new System.Drawing.Point(565, 0);
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.archivoToolStripMenuItem,
                this.búsquedasYConsultasToolStripMenuItem,
                this.gasToolStripMenuItem,
                this.redGasToolStripMenuItem,
                this.configuraciónToolStripMenuItem,
                this.ayudaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.conectarToolStripMenuItem,
                this.desconectarToolStripMenuItem,
                this.toolStripSeparator1,
                this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "Archivo";
            // 
            // conectarToolStripMenuItem
            // 
            this.conectarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.connect;
            this.conectarToolStripMenuItem.Name = "conectarToolStripMenuItem";
            this.conectarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.conectarToolStripMenuItem.Text = "Conectar...";
            this.conectarToolStripMenuItem.Click += new EventHandler(this.conectarToolStripMenuItem_Click);
            // 
            // desconectarToolStripMenuItem
            // 
            this.desconectarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.disconnect;
            this.desconectarToolStripMenuItem.Name = "desconectarToolStripMenuItem";
            this.desconectarToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.desconectarToolStripMenuItem.Text = "Desconectar";
            this.desconectarToolStripMenuItem.Click += new EventHandler(this.desconectarToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("salirToolStripMenuItem.Image");
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // búsquedasYConsultasToolStripMenuItem
            // 
            this.búsquedasYConsultasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.buscadorIntegralToolStripMenuItem,
                this.centroDeBúsquedasToolStripMenuItem,
                this.toolStripSeparator2,
                this.registroDeActividadesToolStripMenuItem,
                this.estadisticasToolStripMenuItem});
            this.búsquedasYConsultasToolStripMenuItem.Name = "búsquedasYConsultasToolStripMenuItem";
            this.búsquedasYConsultasToolStripMenuItem.Size = new System.Drawing.Size(140, 20);
            this.búsquedasYConsultasToolStripMenuItem.Text = "Búsquedas y Consultas";
            // 
            // buscadorIntegralToolStripMenuItem
            // 
            this.buscadorIntegralToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.exclamation;
            this.buscadorIntegralToolStripMenuItem.Name = "buscadorIntegralToolStripMenuItem";
            this.buscadorIntegralToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.buscadorIntegralToolStripMenuItem.Text = "Buscador Integral...";
            this.buscadorIntegralToolStripMenuItem.Click += new EventHandler(this.buscadorIntegralToolStripMenuItem_Click);
            // 
            // centroDeBúsquedasToolStripMenuItem
            // 
            this.centroDeBúsquedasToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.find;
            this.centroDeBúsquedasToolStripMenuItem.Name = "centroDeBúsquedasToolStripMenuItem";
            this.centroDeBúsquedasToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.centroDeBúsquedasToolStripMenuItem.Text = "Centro de Búsquedas";
            this.centroDeBúsquedasToolStripMenuItem.Click += new EventHandler(this.centroDeBúsquedasToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            // 
            // registroDeActividadesToolStripMenuItem
            // 
            this.registroDeActividadesToolStripMenuItem.Name = "registroDeActividadesToolStripMenuItem";
            this.registroDeActividadesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.registroDeActividadesToolStripMenuItem.Text = "Registro de Actividades...";
            this.registroDeActividadesToolStripMenuItem.Click += new EventHandler(this.registroDeActividadesToolStripMenuItem_Click);
            // 
            // estadisticasToolStripMenuItem
            // 
            this.estadisticasToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.chart_curve;
            this.estadisticasToolStripMenuItem.Name = "estadisticasToolStripMenuItem";
            this.estadisticasToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.estadisticasToolStripMenuItem.Text = "Estadísticas...";
            this.estadisticasToolStripMenuItem.Click += new EventHandler(this.estadisticasToolStripMenuItem_Click);
            // 
            // gasToolStripMenuItem
            // 
            this.gasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.agregarToolStripMenuItem,
                this.imprimirToolStripMenuItem1,
                this.toolStripSeparator3,
                this.imprimirToolStripMenuItem,
                this.desbloquearImpresiónDeÓrdenesToolStripMenuItem,
                this.toolStripSeparator4,
                this.calcularToolStripMenuItem,
                this.anularToolStripMenuItem,
                this.toolStripSeparator5,
                this.detalleDeLaOrdenDeGasToolStripMenuItem});
            this.gasToolStripMenuItem.Name = "gasToolStripMenuItem";
            this.gasToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.gasToolStripMenuItem.Text = "Órdenes de Gas";
            // 
            // agregarToolStripMenuItem
            // 
            this.agregarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.page;
            this.agregarToolStripMenuItem.Name = "agregarToolStripMenuItem";
            this.agregarToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.agregarToolStripMenuItem.Text = "Crear e imprimir una orden manual...";
            this.agregarToolStripMenuItem.Click += new EventHandler(this.agregarToolStripMenuItem_Click);
            // 
            // imprimirToolStripMenuItem1
            // 
            this.imprimirToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.printer;
            this.imprimirToolStripMenuItem1.Name = "imprimirToolStripMenuItem1";
            this.imprimirToolStripMenuItem1.Size = new System.Drawing.Size(328, 22);
            this.imprimirToolStripMenuItem1.Text = "Imprimir órdenes generadas automáticamente...";
            this.imprimirToolStripMenuItem1.Click += new EventHandler(this.imprimirToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(325, 6);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.printer;
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir órdenes una a una...";
            this.imprimirToolStripMenuItem.Click += new EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // desbloquearImpresiónDeÓrdenesToolStripMenuItem
            // 
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.key;
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Name = "desbloquearImpresiónDeÓrdenesToolStripMenuItem";
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Text = "Desbloquear Impresión de órdenes...";
            this.desbloquearImpresiónDeÓrdenesToolStripMenuItem.Click += new EventHandler(this.desbloquearImpresiónDeÓrdenesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(325, 6);
            // 
            // calcularToolStripMenuItem
            // 
            this.calcularToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.calculator;
            this.calcularToolStripMenuItem.Name = "calcularToolStripMenuItem";
            this.calcularToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.calcularToolStripMenuItem.Text = "Calcular órdenes para un período...";
            this.calcularToolStripMenuItem.Click += new EventHandler(this.calcularToolStripMenuItem_Click);
            // 
            // anularToolStripMenuItem
            // 
            this.anularToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.delete;
            this.anularToolStripMenuItem.Name = "anularToolStripMenuItem";
            this.anularToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.anularToolStripMenuItem.Text = "Anular órdenes de gas...";
            this.anularToolStripMenuItem.Click += new EventHandler(this.anularToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(325, 6);
            // 
            // detalleDeLaOrdenDeGasToolStripMenuItem
            // 
            this.detalleDeLaOrdenDeGasToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("detalleDeLaOrdenDeGasToolStripMenuItem.Image");
            this.detalleDeLaOrdenDeGasToolStripMenuItem.Name = "detalleDeLaOrdenDeGasToolStripMenuItem";
            this.detalleDeLaOrdenDeGasToolStripMenuItem.Size = new System.Drawing.Size(328, 22);
            this.detalleDeLaOrdenDeGasToolStripMenuItem.Text = "Detalle de la Orden de Gas...";
            this.detalleDeLaOrdenDeGasToolStripMenuItem.Click += new EventHandler(this.detalleDeLaOrdenDeGasToolStripMenuItem_Click);
            // 
            // redGasToolStripMenuItem
            // 
            this.redGasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.centroDeGasToolStripMenuItem,
                this.toolStripSeparator11,
                this.redDeGasToolStripMenuItem,
                this.toolStripSeparator6,
                this.establecimientosToolStripMenuItem1,
                this.toolStripSeparator7,
                this.racionesToolStripMenuItem});
            this.redGasToolStripMenuItem.Name = "redGasToolStripMenuItem";
            this.redGasToolStripMenuItem.Size = new System.Drawing.Size(77, 20);
            this.redGasToolStripMenuItem.Text = "Red de Gas";
            // 
            // centroDeGasToolStripMenuItem
            // 
            this.centroDeGasToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.cog;
            this.centroDeGasToolStripMenuItem.Name = "centroDeGasToolStripMenuItem";
            this.centroDeGasToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.centroDeGasToolStripMenuItem.Text = "Centro de Gas...";
            this.centroDeGasToolStripMenuItem.Click += new EventHandler(this.centroDeGasToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(160, 6);
            // 
            // redDeGasToolStripMenuItem
            // 
            this.redDeGasToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.ingresarToolStripMenuItem1,
                this.actualizarToolStripMenuItem1,
                this.importarToolStripMenuItem2,
                this.toolStripSeparator8,
                this.configurarToolStripMenuItem,
                this.cambiarSupervisorToolStripMenuItem,
                this.cambiarCalendarioToolStripMenuItem,
                this.toolStripSeparator9,
                this.detalleRedDeGasToolStripMenuItem});
            this.redDeGasToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("redDeGasToolStripMenuItem.Image");
            this.redDeGasToolStripMenuItem.Name = "redDeGasToolStripMenuItem";
            this.redDeGasToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.redDeGasToolStripMenuItem.Text = "Red de Gas";
            // 
            // ingresarToolStripMenuItem1
            // 
            this.ingresarToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.page;
            this.ingresarToolStripMenuItem1.Name = "ingresarToolStripMenuItem1";
            this.ingresarToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.ingresarToolStripMenuItem1.Text = "Ingresar...";
            this.ingresarToolStripMenuItem1.Click += new EventHandler(this.ingresarToolStripMenuItem1_Click);
            // 
            // actualizarToolStripMenuItem1
            // 
            this.actualizarToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.page_white_edit;
            this.actualizarToolStripMenuItem1.Name = "actualizarToolStripMenuItem1";
            this.actualizarToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.actualizarToolStripMenuItem1.Text = "Actualizar...";
            this.actualizarToolStripMenuItem1.Click += new EventHandler(this.actualizarToolStripMenuItem1_Click);
            // 
            // importarToolStripMenuItem2
            // 
            this.importarToolStripMenuItem2.Image = Control_de_Gas.Properties.Resources.import;
            this.importarToolStripMenuItem2.Name = "importarToolStripMenuItem2";
            this.importarToolStripMenuItem2.Size = new System.Drawing.Size(201, 22);
            this.importarToolStripMenuItem2.Text = "Importar...";
            this.importarToolStripMenuItem2.Click += new EventHandler(this.importarToolStripMenuItem2_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(198, 6);
            // 
            // configurarToolStripMenuItem
            // 
            this.configurarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.cog;
            this.configurarToolStripMenuItem.Name = "configurarToolStripMenuItem";
            this.configurarToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.configurarToolStripMenuItem.Text = "Configurar Red de Gas...";
            this.configurarToolStripMenuItem.Click += new EventHandler(this.configurarToolStripMenuItem_Click);
            // 
            // cambiarSupervisorToolStripMenuItem
            // 
            this.cambiarSupervisorToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.group_edit;
            this.cambiarSupervisorToolStripMenuItem.Name = "cambiarSupervisorToolStripMenuItem";
            this.cambiarSupervisorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.cambiarSupervisorToolStripMenuItem.Text = "Cambiar Supervisor...";
            this.cambiarSupervisorToolStripMenuItem.Click += new EventHandler(this.cambiarSupervisorToolStripMenuItem_Click);
            // 
            // cambiarCalendarioToolStripMenuItem
            // 
            this.cambiarCalendarioToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.calendar_2;
            this.cambiarCalendarioToolStripMenuItem.Name = "cambiarCalendarioToolStripMenuItem";
            this.cambiarCalendarioToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.cambiarCalendarioToolStripMenuItem.Text = "Cambiar Calendario...";
            this.cambiarCalendarioToolStripMenuItem.Click += new EventHandler(this.cambiarCalendarioToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(198, 6);
            // 
            // detalleRedDeGasToolStripMenuItem
            // 
            this.detalleRedDeGasToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("detalleRedDeGasToolStripMenuItem.Image");
            this.detalleRedDeGasToolStripMenuItem.Name = "detalleRedDeGasToolStripMenuItem";
            this.detalleRedDeGasToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.detalleRedDeGasToolStripMenuItem.Text = "Detalle Red de Gas...";
            this.detalleRedDeGasToolStripMenuItem.Click += new EventHandler(this.detalleRedDeGasToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(160, 6);
            // 
            // establecimientosToolStripMenuItem1
            // 
            this.establecimientosToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.ingresarToolStripMenuItem,
                this.actualizarToolStripMenuItem,
                this.toolStripSeparator10,
                this.importarToolStripMenuItem,
                this.detalleEstablecimientoToolStripMenuItem});
            this.establecimientosToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("establecimientosToolStripMenuItem1.Image");
            this.establecimientosToolStripMenuItem1.Name = "establecimientosToolStripMenuItem1";
            this.establecimientosToolStripMenuItem1.Size = new System.Drawing.Size(163, 22);
            this.establecimientosToolStripMenuItem1.Text = "Establecimientos";
            // 
            // ingresarToolStripMenuItem
            // 
            this.ingresarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.page;
            this.ingresarToolStripMenuItem.Name = "ingresarToolStripMenuItem";
            this.ingresarToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.ingresarToolStripMenuItem.Text = "Ingresar...";
            this.ingresarToolStripMenuItem.Click += new EventHandler(this.ingresarToolStripMenuItem_Click);
            // 
            // actualizarToolStripMenuItem
            // 
            this.actualizarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.page_white_edit;
            this.actualizarToolStripMenuItem.Name = "actualizarToolStripMenuItem";
            this.actualizarToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.actualizarToolStripMenuItem.Text = "Actualizar...";
            this.actualizarToolStripMenuItem.Click += new EventHandler(this.actualizarToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(203, 6);
            // 
            // importarToolStripMenuItem
            // 
            this.importarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.import;
            this.importarToolStripMenuItem.Name = "importarToolStripMenuItem";
            this.importarToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importarToolStripMenuItem.Text = "Importar...";
            this.importarToolStripMenuItem.Click += new EventHandler(this.importarToolStripMenuItem_Click);
            // 
            // detalleEstablecimientoToolStripMenuItem
            // 
            this.detalleEstablecimientoToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("detalleEstablecimientoToolStripMenuItem.Image");
            this.detalleEstablecimientoToolStripMenuItem.Name = "detalleEstablecimientoToolStripMenuItem";
            this.detalleEstablecimientoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.detalleEstablecimientoToolStripMenuItem.Text = "Detalle Establecimiento...";
            this.detalleEstablecimientoToolStripMenuItem.Click += new EventHandler(this.detalleEstablecimientoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(160, 6);
            // 
            // racionesToolStripMenuItem
            // 
            this.racionesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.agregarOActualizarToolStripMenuItem1,
                this.eliminarMasivamenteToolStripMenuItem,
                this.importarToolStripMenuItem1});
            this.racionesToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("racionesToolStripMenuItem.Image");
            this.racionesToolStripMenuItem.Name = "racionesToolStripMenuItem";
            this.racionesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.racionesToolStripMenuItem.Text = "Servicios";
            // 
            // agregarOActualizarToolStripMenuItem1
            // 
            this.agregarOActualizarToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.page;
            this.agregarOActualizarToolStripMenuItem1.Name = "agregarOActualizarToolStripMenuItem1";
            this.agregarOActualizarToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.agregarOActualizarToolStripMenuItem1.Text = "Agregar o Actualizar...";
            this.agregarOActualizarToolStripMenuItem1.Click += new EventHandler(this.agregarOActualizarToolStripMenuItem1_Click);
            // 
            // eliminarMasivamenteToolStripMenuItem
            // 
            this.eliminarMasivamenteToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.page_white_delete;
            this.eliminarMasivamenteToolStripMenuItem.Name = "eliminarMasivamenteToolStripMenuItem";
            this.eliminarMasivamenteToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.eliminarMasivamenteToolStripMenuItem.Text = "Eliminar Masivamente...";
            this.eliminarMasivamenteToolStripMenuItem.Click += new EventHandler(this.eliminarMasivamenteToolStripMenuItem_Click);
            // 
            // importarToolStripMenuItem1
            // 
            this.importarToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.import;
            this.importarToolStripMenuItem1.Name = "importarToolStripMenuItem1";
            this.importarToolStripMenuItem1.Size = new System.Drawing.Size(200, 22);
            this.importarToolStripMenuItem1.Text = "Importar...";
            this.importarToolStripMenuItem1.Click += new EventHandler(this.importarToolStripMenuItem1_Click);
            // 
            // configuraciónToolStripMenuItem
            // 
            this.configuraciónToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.calendarioProgramaDeAlimentaciónToolStripMenuItem,
                this.toolStripSeparator12,
                this.usuariosToolStripMenuItem,
                this.supervisoresToolStripMenuItem,
                this.toolStripSeparator13,
                this.cilindrosYDepositosToolStripMenuItem,
                this.bañosMaríaToolStripMenuItem,
                this.toolStripSeparator14,
                this.tablasDeConsumoToolStripMenuItem,
                this.proveedorToolStripMenuItem});
            this.configuraciónToolStripMenuItem.Name = "configuraciónToolStripMenuItem";
            this.configuraciónToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.configuraciónToolStripMenuItem.Text = "Configuración";
            // 
            // calendarioProgramaDeAlimentaciónToolStripMenuItem
            // 
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.agregarOActualizarToolStripMenuItem2,
                this.fechasInhábilesToolStripMenuItem});
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.calendar_2;
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Name = "calendarioProgramaDeAlimentaciónToolStripMenuItem";
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.calendarioProgramaDeAlimentaciónToolStripMenuItem.Text = "Calendario PAE";
            // 
            // agregarOActualizarToolStripMenuItem2
            // 
            this.agregarOActualizarToolStripMenuItem2.Image = Control_de_Gas.Properties.Resources.page;
            this.agregarOActualizarToolStripMenuItem2.Name = "agregarOActualizarToolStripMenuItem2";
            this.agregarOActualizarToolStripMenuItem2.Size = new System.Drawing.Size(235, 22);
            this.agregarOActualizarToolStripMenuItem2.Text = "Crear o Modificar Calendario...";
            this.agregarOActualizarToolStripMenuItem2.Click += new EventHandler(this.agregarOActualizarToolStripMenuItem2_Click);
            // 
            // fechasInhábilesToolStripMenuItem
            // 
            this.fechasInhábilesToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.data;
            this.fechasInhábilesToolStripMenuItem.Name = "fechasInhábilesToolStripMenuItem";
            this.fechasInhábilesToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.fechasInhábilesToolStripMenuItem.Text = "Fechas Inhábiles...";
            this.fechasInhábilesToolStripMenuItem.Click += new EventHandler(this.fechasInhábilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(211, 6);
            // 
            // usuariosToolStripMenuItem
            // 
            this.usuariosToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.agregarToolStripMenuItem1,
                this.actualizarOEliminarToolStripMenuItem});
            this.usuariosToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.group;
            this.usuariosToolStripMenuItem.Name = "usuariosToolStripMenuItem";
            this.usuariosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.usuariosToolStripMenuItem.Text = "Usuarios";
            // 
            // agregarToolStripMenuItem1
            // 
            this.agregarToolStripMenuItem1.Image = Control_de_Gas.Properties.Resources.group_add;
            this.agregarToolStripMenuItem1.Name = "agregarToolStripMenuItem1";
            this.agregarToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.agregarToolStripMenuItem1.Text = "Nuevo Usuario...";
            this.agregarToolStripMenuItem1.Click += new EventHandler(this.agregarToolStripMenuItem1_Click);
            // 
            // actualizarOEliminarToolStripMenuItem
            // 
            this.actualizarOEliminarToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.group_edit;
            this.actualizarOEliminarToolStripMenuItem.Name = "actualizarOEliminarToolStripMenuItem";
            this.actualizarOEliminarToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.actualizarOEliminarToolStripMenuItem.Text = "Actualizar o Eliminar Usuario...";
            this.actualizarOEliminarToolStripMenuItem.Click += new EventHandler(this.actualizarOEliminarToolStripMenuItem_Click);
            // 
            // supervisoresToolStripMenuItem
            // 
            this.supervisoresToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.user_business_boss;
            this.supervisoresToolStripMenuItem.Name = "supervisoresToolStripMenuItem";
            this.supervisoresToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.supervisoresToolStripMenuItem.Text = "Supervisores...";
            this.supervisoresToolStripMenuItem.Click += new EventHandler(this.supervisoresToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(211, 6);
            // 
            // cilindrosYDepositosToolStripMenuItem
            // 
            this.cilindrosYDepositosToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("cilindrosYDepositosToolStripMenuItem.Image");
            this.cilindrosYDepositosToolStripMenuItem.Name = "cilindrosYDepositosToolStripMenuItem";
            this.cilindrosYDepositosToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.cilindrosYDepositosToolStripMenuItem.Text = "Cilindros y estanques...";
            this.cilindrosYDepositosToolStripMenuItem.Click += new EventHandler(this.cilindrosYDepositosToolStripMenuItem_Click);
            // 
            // bañosMaríaToolStripMenuItem
            // 
            this.bañosMaríaToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("bañosMaríaToolStripMenuItem.Image");
            this.bañosMaríaToolStripMenuItem.Name = "bañosMaríaToolStripMenuItem";
            this.bañosMaríaToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.bañosMaríaToolStripMenuItem.Text = "Baños María y Artefactos...";
            this.bañosMaríaToolStripMenuItem.Click += new EventHandler(this.bañosMaríaToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(211, 6);
            // 
            // tablasDeConsumoToolStripMenuItem
            // 
            this.tablasDeConsumoToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.table;
            this.tablasDeConsumoToolStripMenuItem.Name = "tablasDeConsumoToolStripMenuItem";
            this.tablasDeConsumoToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.tablasDeConsumoToolStripMenuItem.Text = "Tablas de consumo...";
            this.tablasDeConsumoToolStripMenuItem.Click += new EventHandler(this.tablasDeConsumoToolStripMenuItem_Click);
            // 
            // proveedorToolStripMenuItem
            // 
            this.proveedorToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.delivery;
            this.proveedorToolStripMenuItem.Name = "proveedorToolStripMenuItem";
            this.proveedorToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.proveedorToolStripMenuItem.Text = "Proveedores...";
            this.proveedorToolStripMenuItem.Click += new EventHandler(this.proveedorToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.contenidosDeLaAyudaToolStripMenuItem,
                this.acercaDeToolStripMenuItem,
                this.buscarActualizacionesToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            // 
            // contenidosDeLaAyudaToolStripMenuItem
            // 
            this.contenidosDeLaAyudaToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.help;
            this.contenidosDeLaAyudaToolStripMenuItem.Name = "contenidosDeLaAyudaToolStripMenuItem";
            this.contenidosDeLaAyudaToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.contenidosDeLaAyudaToolStripMenuItem.Text = "Contenidos de la Ayuda...";
            this.contenidosDeLaAyudaToolStripMenuItem.Click += new EventHandler(this.contenidosDeLaAyudaToolStripMenuItem_Click);
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.acercaDeToolStripMenuItem.Text = "Acerca de...";
            this.acercaDeToolStripMenuItem.Click += new EventHandler(this.acercaDeToolStripMenuItem_Click);
            // 
            // buscarActualizacionesToolStripMenuItem
            // 
            this.buscarActualizacionesToolStripMenuItem.Image = Control_de_Gas.Properties.Resources.arrow_refresh;
            this.buscarActualizacionesToolStripMenuItem.Name = "buscarActualizacionesToolStripMenuItem";
            this.buscarActualizacionesToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.buscarActualizacionesToolStripMenuItem.Text = "Buscar Actualizaciones...";
            this.buscarActualizacionesToolStripMenuItem.Click += new EventHandler(this.buscarActualizacionesToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(259, 133);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(275, 250);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // G_Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "G_Principal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sistema de Control de Gas";
            this.Load += new EventHandler(this.G_Principal_Load);
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
