using System;
using System.Deployment.Application;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Checks for and installs updates of a ClickOnce installation. On an installation of another
    /// kind the constructor fails, and the caller shows its message.
    /// </summary>
    public partial class G_Actualizacion : Form
    {
        public G_Actualizacion()
        {
            // Throws InvalidDeploymentException when the program was not installed by ClickOnce.
            // No field holds the deployment, so only this constructor and the button need its
            // types (Mono's System.Deployment has none of them).
            ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
            InitializeComponent();
            this.label_versionActual.Text = "Versión actual: " + ad.CurrentVersion.ToString();
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                UpdateCheckInfo info = ad.CheckForDetailedUpdate();
                if (!info.UpdateAvailable)
                {
                    this.label_estado.Text = "No hay actualizaciones disponibles";
                    new S_GasExcepcion("I", "No hay actualizaciones disponibles");
                    return;
                }
                this.label_estado.Text = "Versión disponible: " + info.AvailableVersion.ToString();
                if (!info.IsUpdateRequired)
                {
                    if (new S_GasExcepcion().Pregunta("Está disponible la versión " + info.AvailableVersion.ToString() + ".\n¿Desea actualizar ahora?", "Actualización") != DialogResult.Yes)
                    {
                        return;
                    }
                }
                ad.Update();
                new S_GasExcepcion("I", "El sistema se actualizó y ahora se reiniciará.");
                Application.Restart();
            }
            catch (DeploymentDownloadException)
            {
                new S_GasExcepcion("E", "No se puede descargar la nueva versión.\nRevise su conexión de red o inténtelo más tarde.");
            }
            catch (InvalidDeploymentException)
            {
                new S_GasExcepcion("E", "No se puede buscar la nueva versión: la instalación está dañada.\nReinstale el sistema.");
            }
            catch (InvalidOperationException)
            {
                new S_GasExcepcion("E", "No se puede actualizar esta instalación.");
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Shown with ShowDialog: Close ends the modal loop (under Mono, a Dispose there leaves
            // the main window disabled).
            this.Close();
        }
    }
}
