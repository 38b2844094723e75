/*
 * Borderless, centred splash window that shows the Splash image with a ring of eight dots near the
 * bottom, one of them highlighted. A timer moves the highlight every updateInterval_ms and
 * repaints. KillMe has an event-handler signature so it can be attached to an event that stops the
 * timer and closes the form. GetUpMilliseconds gives the time since the form object was created.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Control_de_Gas
{
    /// <summary>
    /// Pantalla de inicio: muestra la imagen Splash con un indicador giratorio que avanza en cada
    /// intervalo, en el hilo propio que le da Program.StartSplash.
    /// </summary>
    public class SplashForm : Form
    {
        private Timer timer;
        private Stopwatch reloj = Stopwatch.StartNew();
        private int paso = 0;

        public SplashForm(int updateInterval_ms)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            DoubleBuffered = true;
            BackColor = Color.White;
            Name = "SplashForm";
            try
            {
                BackgroundImage = Properties.Resources.Splash;
                ClientSize = BackgroundImage.Size;
            }
            catch
            {
                // If the image cannot be loaded, a fixed 400×260 window is used instead.
                ClientSize = new Size(400, 260);
            }
            timer = new Timer();
            timer.Interval = updateInterval_ms;
            // paso cycles through 0–7, so after 7 it returns to 0 and the highlight goes round the
            // ring.
            timer.Tick += delegate { paso = (paso + 1) % 8; Invalidate(); };
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int cx = ClientSize.Width / 2, cy = ClientSize.Height - 30;
            for (int i = 0; i < 8; i++)
            {
                double angulo = i * Math.PI / 4;
                using (Brush b = new SolidBrush(i == paso ? Color.SteelBlue : Color.LightGray))
                {
                    // Each dot is centred at radius 12 around a point 30 px above the bottom edge;
                    // subtracting 3 centres the 6 px circle. Dot i sits at i × 45°, and dot 0 is
                    // to the right of that point.
                    e.Graphics.FillEllipse(b, cx + (int)(12 * Math.Cos(angulo)) - 3, cy + (int)(12 * Math.Sin(angulo)) - 3, 6, 6);
                }
            }
        }

        public void KillMe(object o, EventArgs e)
        {
            timer.Stop();
            Close();
        }

        public int GetUpMilliseconds()
        {
            return (int)reloj.ElapsedMilliseconds;
        }
    }
}
