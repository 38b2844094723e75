/*
 * Shows a help dialog with a centred title and read-only text, and searches that text. Each click
 * on Buscar selects the next occurrence after the previous match. When nothing more is found, the
 * position resets and the next click starts again from the top. Editing the search box also
 * restarts from the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Util;

namespace Control_de_Gas
{
    public partial class G_Ayuda : Form
    {
        /// <summary>
        /// Where the next search begins: the position just after the last selected match.
        /// </summary>
        int start = 0;
        /// <summary>
        /// Result of the last Find. A value of -1 blocks further searching until a reset sets it
        /// back to 0.
        /// </summary>
        int indexOfSearchText = 0;
        public G_Ayuda(String titulo, String contenido, String busqueda)
        {
            InitializeComponent();
            this.label1.Text = titulo;
            this.richTextBox_contenido.Text = contenido;
            // Centres the title horizontally by subtracting half the label width from half the
            // form width.
            this.label1.Location = new Point((int)(Size.Width * 0.5 - this.label1.Size.Width * 0.5), 0);
            this.txt_buscar.Text = busqueda;
        }

        private void button_buscar_Click(object sender, EventArgs e)
        {
            int pos = 0;
            if (txt_buscar.Text.Length > 0)
            {
                pos = FindMyText(txt_buscar.Text.Trim(), start, richTextBox_contenido.Text.Length);
            }
            // For "abc abc" searching abc, clicks select 0 and then 4, leaving start at 7. The
            // third click finds nothing, because the end equals the start, and resets. The fourth
            // click selects 0 again.
            if (pos < 0)
            {
                start = 0;
                indexOfSearchText = 0;
            }
            if (pos >= 0)
            {
                int tam = txt_buscar.Text.Trim().Length;
                richTextBox_contenido.Select(pos, tam);
                start = pos + tam;
                richTextBox_contenido.Focus();
            }
        }

        public int FindMyText(string txtToSearch, int searchStart, int searchEnd)
        {
            // Unselect the previously searched string
            if (searchStart > 0 && searchEnd > 0 && indexOfSearchText >= 0)
            {
                richTextBox_contenido.Undo();
            }
            int retVal = -1;
            // Set the return value to -1 by default.
            if (searchStart >= 0 && indexOfSearchText >= 0)
            {
                // A searchEnd of -1 means search to the end of the text.
                if (searchEnd > searchStart || searchEnd == -1)
                {
                    indexOfSearchText = richTextBox_contenido.Find(txtToSearch, searchStart, searchEnd, RichTextBoxFinds.None);
                    if (indexOfSearchText != -1)
                    {
                        retVal = indexOfSearchText;
                    }

                }
            }
            return retVal;
        }

        private void txt_buscar_TextChanged(object sender, EventArgs e)
        {
            start = 0;
            indexOfSearchText = 0;
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose(); //to close the form
        }
    }
}
