using System;
using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// Shows its message as soon as it is built: "E" error, "I" information, "A" warning.
    /// </summary>
    public class S_Excepcion : Exception
    {
        public S_Excepcion(string tipo, string mensaje) : base(mensaje)
        {
            if (tipo.Equals("E"))
            {
                MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (tipo.Equals("I"))
            {
                MessageBox.Show(mensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (tipo.Equals("A"))
            {
                MessageBox.Show(mensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
