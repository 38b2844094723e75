/*
 * An exception type whose constructors show a message box right away. Tipo "E" shows an error, "I"
 * information and "A" a warning, each with a default title when none is given; any other tipo, or
 * the parameterless constructor, shows nothing. So code that throws it shows the message before
 * any catch runs. Pregunta asks a yes/no question and returns the chosen button.
 */
using System;
using System.Windows.Forms;

namespace Control_de_Gas
{
    public class S_GasExcepcion : Exception
    {
        public S_GasExcepcion(string tipo, string mensaje)
        {
            Mensaje(tipo, mensaje, "");
        }

        public S_GasExcepcion(string tipo, string mensaje, string titulo)
        {
            Mensaje(tipo, mensaje, titulo);
        }

        public S_GasExcepcion()
        {
        }


        private void Mensaje(string tipo, string mensaje, string titulo)
        {
            if (tipo.Equals("E")) {
                // The two-argument constructor passes "", which gives the title "Error".
                if (titulo == null | titulo.Equals(""))
                {
                    titulo = "Error";
                }
                MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The three checks are independent ifs, but tipo can equal at most one of them, so
            // only one box is shown.
            if (tipo.Equals("I"))
            {
                if (titulo.Equals("") || titulo == null)
                {
                    titulo = "Información";
                }
                MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (tipo.Equals("A"))
            {
                if (titulo.Equals("") || titulo == null)
                {
                    titulo = "Advertencia";
                }
                DialogResult result = MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No; an empty titulo becomes "Pregunta".
        /// </summary>
        public DialogResult Pregunta(string mensaje, string titulo) {
            if (titulo.Equals("") || titulo == null)
            {
                titulo = "Pregunta";
            }
            return MessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
