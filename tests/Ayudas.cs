using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace belrara.Tests
{
    /// <summary>
    /// Ayudas comunes: controles por nombre, bucle de mensajes, copia temporal del kit y diálogos modales
    /// </summary>
    public abstract class Ayudas : IDisposable
    {
        private readonly string directorioOriginal = Environment.CurrentDirectory;
        private readonly string pathOriginal = Environment.GetEnvironmentVariable("PATH");
        private readonly string thomeOriginal = Environment.GetEnvironmentVariable("THOME");
        private readonly CultureInfo culturaOriginal = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Carpeta temporal de cada prueba; se borra al terminar
        /// </summary>
        protected readonly string Temporal = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "belrara_" + Guid.NewGuid().ToString("N"))).FullName;

        protected Ayudas()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // El BackgroundWorker devuelve su progreso al hilo de la ventana a través de este contexto
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Environment.CurrentDirectory = directorioOriginal;
            Environment.SetEnvironmentVariable("PATH", pathOriginal);
            Environment.SetEnvironmentVariable("THOME", thomeOriginal);
            Thread.CurrentThread.CurrentCulture = culturaOriginal;
            Directory.Delete(Temporal, true);
        }

        protected static string Raiz
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
                return dir.FullName;
            }
        }

        protected static string Herramientas => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tools");

        /// <summary>
        /// Copia el kit sustituto en la carpeta temporal y establece PATH y THOME como lo indica el README
        /// </summary>
        protected void EntornoDelKit(bool path = true, bool thome = true)
        {
            string stubs = Path.Combine(Raiz, "stubs");
            foreach (string archivo in Directory.GetFiles(Path.Combine(stubs, "NGPCBINS"), "*", SearchOption.AllDirectories))
            {
                string destino = Path.Combine(Temporal, archivo.Substring(stubs.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(archivo, destino, true);
            }

            Environment.CurrentDirectory = Temporal;
            Environment.SetEnvironmentVariable("PATH", pathOriginal + (path ? @";.\ngpcbins\T900\bin" : string.Empty));
            Environment.SetEnvironmentVariable("THOME", thome ? @"C:\ngpcbins\T900" : null);
        }

        protected static T Control<T>(Form form, string nombre) where T : Control
        {
            return (T)form.Controls.Find(nombre, true).Single();
        }

        /// <summary>
        /// Procesa mensajes hasta que se cumpla la condición (o pasen 30 segundos)
        /// </summary>
        protected static void Esperar(Func<bool> condicion)
        {
            var reloj = Stopwatch.StartNew();
            while (!condicion() && reloj.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static frmMain AbrirPrincipal()
        {
            var form = new frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Ejecuta 'abrir', que muestra un OpenTool modal, y dentro de su bucle aplica 'accion' sobre él y lo cierra.
        /// Un segundo reloj cierra cualquier MessageBox que aparezca mientras tanto y devuelve su título.
        /// </summary>
        protected static List<string> EnDialogo(Action abrir, Action<OpenTool> accion)
        {
            var mensajes = new List<string>();
            bool hecho = false;
            Exception error = null;
            var reloj = new System.Windows.Forms.Timer { Interval = 50 };
            var guardian = new System.Windows.Forms.Timer { Interval = 50 };

            reloj.Tick += (s, e) =>
            {
                var herramienta = Application.OpenForms.OfType<OpenTool>().FirstOrDefault(f => f.Visible);
                if (herramienta == null || hecho) return;

                hecho = true;
                try { accion(herramienta); }
                catch (Exception ex) { error = ex; }
                if (!herramienta.IsDisposed && herramienta.Visible) herramienta.Close();
            };

            guardian.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is OpenTool) && !(f is frmMain) && f.Visible).ToList())
                {
                    mensajes.Add(f.Text);
                    f.Close();
                }
            };

            reloj.Start();
            guardian.Start();
            try { abrir(); }
            finally
            {
                reloj.Dispose();
                guardian.Dispose();
            }

            if (error != null) throw new Exception("Error dentro del diálogo", error);
            Assert.True(hecho, "El diálogo no se abrió");
            return mensajes;
        }

        /// <summary>
        /// Lo que haría el buscador de archivos de OpenTool al elegir un archivo
        /// </summary>
        protected static void ElegirArchivo(OpenTool herramienta, string archivo)
        {
            Control<TextBox>(herramienta, "txtFilePath").Text = archivo;
            typeof(OpenTool).GetProperty("IsReady", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(herramienta, true);
        }
    }
}
