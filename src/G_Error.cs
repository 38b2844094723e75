namespace Control_de_Gas
{
    /// <summary>
    /// The detail of an import error, shown in the help window.
    /// </summary>
    public class G_Error : G_Ayuda
    {
        public G_Error(string mensaje) : base("Detalle del error", mensaje, "")
        {
            this.Name = "G_Error";
            this.Text = "Error";
        }
    }
}
