// Sustituto (stand-in) de los programas NeoTracker y NeoTile, que no se pueden obtener aquí:
// abre una ventana vacía con el nombre de su propio ejecutable como título y nada más.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace editor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form { Text = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) });
        }
    }
}
