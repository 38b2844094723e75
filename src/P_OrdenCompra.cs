using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Control_de_Gas
{
    public class P_OrdenCompra
    {
        /// <summary>
        /// Vertical drawing cursor; it restarts at the top for each page and moves down after each
        /// printed line.
        /// </summary>
        private float PosicionY;
        private float altoLetra;
        /// <summary>
        /// Index of the row in datos drawn on the current page; it increases by one per page.
        /// </summary>
        private Int32 contador;
        /// <summary>
        /// 1-based number of the page being drawn; it is compared with cantidad_registros to decide
        /// whether another page follows.
        /// </summary>
        private Int32 nro_hoja;
        private Int32 cantidad_registros;
        /// <summary>
        /// Pages drawn since the paper height was last switched; it restarts at 0 after 50.
        /// </summary>
        private Int32 ajuste_hoja;
        /// <summary>
        /// One row per order; the columns drawn are 0 number, 1 establishment, 2 network, 3
        /// location, 4 commune, 5 supervisor, 6 what was received, 7 days, and 8 and 9 the ends of
        /// the period.
        /// </summary>
        private string[,] datos;
        private PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// PaperSize uses hundredths of an inch, so 850 by 367 is 8.5 by 3.67 inches.
        /// </summary>
        private PaperSize papel = new PaperSize("Tercio de Carta", 850, 367);
        private PageSettings pgSettings = new PageSettings();
        private readonly Font fuenteGrande = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        private readonly Font fuente = new Font("Microsoft Sans Serif", 12);
        private readonly Font fuenteMedianamenteChica = new Font("Microsoft Sans Serif", 9);
        private readonly Font fuenteChica = new Font("Microsoft Sans Serif", 8);
        /// <summary>
        /// Multiplied by a font size to get the line step, e.g. 1.509114 × 12 ≈ 18.1 for the body
        /// font.
        /// </summary>
        private readonly float altoSansSerif = 1.509114f;

        public P_OrdenCompra()
        {
            printDoc.BeginPrint += printDoc_BeginPrint;
            printDoc.PrintPage += this.printDoc_PrintPage;
            pgSettings.PaperSize = papel;
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;
        }

        /// <summary>
        /// Runs at the start of each print job, so a second call to Imprimir starts again at row 0
        /// and page 1.
        /// </summary>
        private void printDoc_BeginPrint(object sender, EventArgs e)
        {
            nro_hoja = 1;
            contador = 0;
            ajuste_hoja = 0;
        }

        public void Imprimir(string[,] datos)
        {
            this.datos = datos;
            try
            {
                // The row count is the first dimension of datos. A null array throws here and
                // falls to the general catch, which shows the printer error box.
                cantidad_registros = this.datos.GetLength(0);
                PrintDialog printDlg = new PrintDialog();
                printDlg.UseEXDialog = true;
                printDlg.AllowPrintToFile = false;
                printDlg.AllowCurrentPage = false;
                printDlg.AllowSelection = false;
                printDlg.AllowSomePages = false;
                DialogResult dialogResult = printDlg.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    // The name is matched in any case. Building S_GasExcepcion shows its own error
                    // box, and the catch below then ends the call quietly.
                    if (printDlg.PrinterSettings.PrinterName.ToUpper().Contains("PDF"))
                    {
                        throw new S_GasExcepcion("E", "NO puede imprimir en un PDF!");
                    }
                    // The chosen printer goes to both the page settings and the document, while
                    // the custom paper size and zero margins come from pgSettings.
                    pgSettings.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDlg.PrinterSettings;
                    printDoc.DocumentName = "Orden de Gas";
                    printDoc.Print();
                }
            }
            catch (S_GasExcepcion)
            {
                // Its own message (a PDF printer) has been shown.
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema con la impresora seleccionada" +
                    "" + "" + "\nSolicite a su Jefe que reimprima esta orden",
                    "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each margin is subtracted and then added back, so x and y always end up at 60 and 30,
        /// and right at 60 + 730 = 790.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            S_PrinterBounds pb = new S_PrinterBounds(e);
            int x = pb.HardMarginLeft;
            int y = pb.HardMarginTop;
            int right = x + 720;
            x = 60 - pb.HardMarginLeft;
            x += pb.HardMarginLeft;
            right = x + 730;
            y = 30 - pb.HardMarginTop;
            y += pb.HardMarginTop;

            // PosicionY restarts at y for every order, so each page is laid out from the same top
            // position.
            altoLetra = altoSansSerif * fuente.Size;
            PosicionY = y;

            Brush colorLetra = Brushes.Black;
            StringFormat format = new StringFormat();

            format.Alignment = StringAlignment.Center;
            e.Graphics.DrawString("ORDEN DE COMPRA DE GAS", fuenteGrande, colorLetra, x+210, PosicionY);
            // The order number and, one line lower, the network code are drawn from right − 120 =
            // 670.
            e.Graphics.DrawString("N° " + datos[contador, 0].ToString(), fuente, colorLetra, right-120, PosicionY);
            PosicionY += altoLetra;

            e.Graphics.DrawString("RG " + datos[contador, 2].ToString(), fuenteMedianamenteChica, colorLetra, right-120, PosicionY);
            PosicionY += altoLetra * 2;

            // The paragraph box runs from x + 0.5 for right − x − 2 = 728 units and is eight line
            // steps tall; DrawString wraps the text to that width.
            RectangleF recText = getRectangleF(x + 0.5f, PosicionY, right - x - 2, altoLetra * 8);
            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.White, recText);
            var texto = "        El establecimiento " + datos[contador, 1].ToString() + 
                " ubicado en " + datos[contador, 3].ToString() + 
                " en la comuna de " + datos[contador, 4].ToString() + 
                " supervisado por " + datos[contador, 5].ToString() + 
                "; Certifica que ha recibido " + datos[contador, 6].ToString() +
                " para ser utilizado exclusivamente en el programa de alimentación escolar de JUNAEB, cuya duración es de " + datos[contador, 7].ToString() +
                " días, y corresponde al período comprendido entre el " + datos[contador, 8].ToString() +
                " y el " + datos[contador, 9].ToString() +
                ". Queda expresamente PROHIBIDO su uso para otros fines.";
            format.Alignment = StringAlignment.Near;
            g.DrawString(texto, fuente, colorLetra, recText, format);            
            format.Dispose();

            // The cursor jumps the full box height whether or not the text filled it.
            PosicionY += altoLetra*8;

            //Firmas
            float divisor = x+500;
            // The three signature rows share one layout: label at x, a line from x+150 to
            // divisor−5 = 555, "Firma:" at divisor = 560, and its line from 620 to 780, one line
            // step below the label's top.
            e.Graphics.DrawString("Orden recibida por: ", fuente, colorLetra, x, PosicionY);
            e.Graphics.DrawLine(Pens.Black, x+150, PosicionY + altoLetra, divisor-5, PosicionY + altoLetra);
            e.Graphics.DrawString("Firma: ", fuente, colorLetra, divisor, PosicionY);
            e.Graphics.DrawLine(Pens.Black, divisor+60, PosicionY + altoLetra, divisor+220, PosicionY + altoLetra);

            PosicionY += altoLetra*1.5f;

            e.Graphics.DrawString("Gas recibido por: ", fuente, colorLetra, x, PosicionY);
            e.Graphics.DrawLine(Pens.Black, x+150, PosicionY + altoLetra, divisor-5, PosicionY + altoLetra);
            e.Graphics.DrawString("Firma: ", fuente, colorLetra, divisor, PosicionY);
            e.Graphics.DrawLine(Pens.Black, divisor+60, PosicionY + altoLetra, divisor+220, PosicionY + altoLetra);

            PosicionY += altoLetra;
            // These two steps add 1.5 line steps, the same spacing as between the other rows.
            PosicionY += altoLetra * 0.5f;

            e.Graphics.DrawString("Gas entregado por: ", fuente, colorLetra, x, PosicionY);
            e.Graphics.DrawLine(Pens.Black, x+150, PosicionY + altoLetra, divisor-5, PosicionY + altoLetra);
            e.Graphics.DrawString("Firma: ", fuente, colorLetra, divisor, PosicionY);
            e.Graphics.DrawLine(Pens.Black, divisor+60, PosicionY + altoLetra, divisor+220, PosicionY + altoLetra);

            PosicionY += altoLetra * 1.5f;

            e.Graphics.DrawString("Fecha de entrega: ", fuente, colorLetra, x, PosicionY);
            // The date line is shorter and ends at divisor − 200 = 360.
            e.Graphics.DrawLine(Pens.Black, x+150, PosicionY + altoLetra, divisor-200, PosicionY + altoLetra);

            contador++;
            ajuste_hoja++;

            // With 3 rows, pages 1 and 2 set HasMorePages and page 3 ends the job. An empty array
            // fails on datos[0, 0] during the first page, and the general catch in Imprimir
            // reports it.
            if (nro_hoja < cantidad_registros)
            {
                e.HasMorePages = true;
                nro_hoja++;
                // Every 50 pages, the height of papel alternates between 367 and 366 hundredths of
                // an inch, and the count starts again.
                if (ajuste_hoja==50)
                {
                    if (papel.Height==367)
                    {
                        papel.Height = 366;
                    }else
                    {
                        papel.Height = 367;
                    }
                    ajuste_hoja = 0;
                }
            }else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Takes its arguments in RectangleF order: left, top, width, height.
        /// </summary>
        private RectangleF getRectangleF(float PosicionH, float PosicionV, float Ancho, float Alto)
        {
            RectangleF recText = new RectangleF(PosicionH, PosicionV, Ancho, Alto);
            return recText;
        }
    }
}
