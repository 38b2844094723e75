using System;
using System.Windows.Forms;
using System.Threading;
using System.Media;

namespace Control_de_Gas
{
    /// <summary>
    /// Shows the splash on its own thread for at least kMinAmountOfSplashTime_ms, then runs the
    /// main form on this thread.
    /// </summary>
    static class Program
    {
        const int kSplashUpdateInterval_ms = 200;       // Effectively sets the framerate of the spinner animations (200ms = 5fps)
        const int kMinAmountOfSplashTime_ms = 2000;      // Minimum amount ot time to display the splash screen (1000ms = 1second)

        static SplashForm splash;

        public static void StartSplash() {
            splash = new SplashForm(kSplashUpdateInterval_ms);
            Application.Run(splash);
        }

        public static void CloseSplash() {
            if (splash == null)
                return;

            // The form was created on the splash thread, so KillMe must run there through Invoke.
            splash.Invoke(new EventHandler(splash.KillMe));
            splash.Dispose();
            splash = null;
        }

        [STAThread]
        static void Main()
        {
            // Both cultures are es-CL, whose decimal separator is ',', before any form is built;
            // the numeric setters rely on this.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es-CL", false);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CL", false);
         
            // Start splash
            try
            {
                // Application.Run blocks, so the splash gets its own thread and message loop while
                // Main waits.
                Thread splashThread = new Thread(new ThreadStart(StartSplash));
                splashThread.Start();

                // Give spinners time to initialize
                Thread.Sleep(1000);

                // Delay until we've been running for at least kMinAmountOfSplashTime_ms (on a slow
                // start the splash thread may not have created the form yet)
                while (splashThread.IsAlive && (splash == null || splash.GetUpMilliseconds() < kMinAmountOfSplashTime_ms))
                {
                    Thread.Sleep(50);
                }
            }
            catch
            {
                // Just so that nothing catastrophic happens if exceptions are thrown...
            }
            
            // Load and start main application
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new G_Principal());

        }
    }
}
