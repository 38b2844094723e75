using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Control_de_Gas;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Control_de_Gas.Tests
{
    /// <summary>
    /// What every test needs: the program's culture, a login through the program's own BD_Conectar,
    /// and the dialogs answered.
    /// </summary>
    public static class Ayuda
    {
        public const string Servidor = "127.0.0.1";
        public const string Administrador = "admin";
        public const string Clave = "Admin.2026";

        public static void Cultura()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CL", false);
        }

        public static void Conectar(string usuario = Administrador, string clave = Clave)
        {
            S_ConexionBD.Desconectar();
            S_NivelAcceso.Nombre_Usuario = null;
            Obj_Conectar c = new Obj_Conectar();
            c.Servidor = Servidor;
            c.Nombre_Usuario = usuario;
            c.Contrasena = clave;
            new BD_Conectar().Conectar(c);
        }

        /// <summary>A number no earlier run of the tests has used, for codes and names.</summary>
        public static int Unico()
        {
            return (int)(DateTime.Now.Ticks / 10000000 % 90000) + 10000 + (siguiente++ % 1000);
        }
        static int siguiente = 0;
    }

    /// <summary>
    /// Answers every MessageBox (and S_GasExcepcion.Pregunta) shown on this thread while it lives:
    /// with the queued answers first, then Yes; records each text. Other modal windows go to Otra, until it returns true.
    /// </summary>
    public class Dialogos : IDisposable
    {
        public readonly List<string> Textos = new List<string>();
        public readonly Queue<DialogResult> Respuestas = new Queue<DialogResult>();
        public Func<Form, bool> Otra;
        readonly HashSet<Form> vistas = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        readonly List<Exception> errores = new List<Exception>();

        public Dialogos()
        {
            // An exception inside a window's message loop would otherwise open WinForms' own
            // error dialog and wait there; it is kept and fails the test at Dispose.
            Application.ThreadException += Guardar;
            timer.Interval = 100;
            timer.Tick += delegate { Revisar(); };
            timer.Start();
        }

        void Revisar()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (texto != null)
                {
                    Textos.Add((string)texto.GetValue(f));
                    f.DialogResult = Respuestas.Count > 0 ? Respuestas.Dequeue() : DialogResult.Yes;
                }
                else if (f.Modal && Otra != null && vistas.Add(f))
                {
                    // Later, from the window's own loop, so that its messages are answered too.
                    Form otra = f;
                    f.BeginInvoke(new Action(() => { if (!Otra(otra)) vistas.Remove(otra); }));
                }
            }
        }

        public string Todos { get { return string.Join("\n", Textos); } }

        void Guardar(object sender, ThreadExceptionEventArgs e)
        {
            errores.Add(e.Exception);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            Application.ThreadException -= Guardar;
            if (errores.Count > 0)
            {
                throw new AggregateException("Excepción en una ventana", errores);
            }
        }
    }

    /// <summary>Base of the tests that work logged in as the administrator.</summary>
    public abstract class Prueba : IDisposable
    {
        protected readonly Dialogos Dialogos;

        protected Prueba()
        {
            Ayuda.Cultura();
            Dialogos = new Dialogos();
            Ayuda.Conectar();
        }

        /// <summary>Runs a parameterised statement (@p0, @p1…) on the program's connection; the first value.</summary>
        protected static object Sql(string sql, params object[] valores)
        {
            SqlConnection con = S_ConexionBD.getConexion();
            con.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                for (int i = 0; i < valores.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
                }
                return cmd.ExecuteScalar();
            }
            finally { con.Close(); }
        }

        protected static T Abrir<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        protected static T C<T>(Form f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true).Single();
        }

        protected static void Escribir(Form f, string nombre, string texto)
        {
            C<Control>(f, nombre).Text = texto;
        }

        protected static void Clic(Form f, string boton)
        {
            C<Button>(f, boton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Selects the grid's first row and clicks the grid, as a user picking a record.</summary>
        protected static void ElegirFila(Form f, string grilla)
        {
            DataGridView g = C<DataGridView>(f, grilla);
            g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            g.Rows[0].Selected = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public virtual void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Dialogos.Dispose();
        }
    }
}
