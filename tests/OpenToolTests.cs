using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace belrara.Tests
{
    public class OpenToolTests : Ayudas
    {
        /// <summary>
        /// Abre el menú de herramientas y pulsa el botón, que abre OpenTool de forma modal; dentro
        /// elige el archivo, convierte y cierra con su botón. Devuelve si se mostró "Process complete".
        /// </summary>
        private bool Convertir(string boton, string titulo, string archivo)
        {
            bool completado = false;

            using (var form = AbrirPrincipal())
            {
                Control<Button>(form, "btnMenu").PerformClick();

                var mensajes = EnDialogo(() => Control<Button>(form, boton).PerformClick(), herramienta =>
                {
                    Assert.Equal(titulo, Control<Label>(herramienta, "LblToolName").Text);
                    Assert.Equal("CONVERT", Control<Button>(herramienta, "BtnToolConvert").Text);
                    Assert.Equal("File to convert", Control<Label>(herramienta, "LblHeader").Text);
                    string extension = Path.GetExtension(archivo).TrimStart('.');
                    var buscador = (OpenFileDialog)typeof(OpenTool).GetField("OpenFileTool", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(herramienta);
                    Assert.Equal($"{extension} files (*.{extension})|*.{extension}", buscador.Filter);
                    ElegirArchivo(herramienta, archivo);
                    Control<Button>(herramienta, "BtnToolConvert").PerformClick();
                    completado = Control<Label>(herramienta, "LblProcessComplete").Visible;
                    bool cerrado = false;
                    herramienta.FormClosing += (s, e) => cerrado = true;
                    Control<Button>(herramienta, "BtnToolCancel").PerformClick();
                    Assert.True(cerrado);
                });

                Assert.Empty(mensajes);
            }

            return completado;
        }

        [Fact]
        public void WavAC_EscribeLasMuestrasJuntoAlWav()
        {
            string wav = Path.Combine(Temporal, "sonido.wav");
            var datos = new byte[] { 0x01, 0x80, 0xFF };
            var riff = new MemoryStream();
            var escritor = new BinaryWriter(riff);
            escritor.Write(Encoding.ASCII.GetBytes("RIFF"));
            escritor.Write(4 + 24 + 8 + datos.Length);
            escritor.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            escritor.Write(16);
            escritor.Write((short)1); escritor.Write((short)1); escritor.Write(8000); escritor.Write(8000); escritor.Write((short)1); escritor.Write((short)8);
            escritor.Write(Encoding.ASCII.GetBytes("data"));
            escritor.Write(datos.Length);
            escritor.Write(datos);
            File.WriteAllBytes(wav, riff.ToArray());

            Assert.True(Convertir("BtnWave2C", "Wav to C converter", wav));

            string c = File.ReadAllText(Path.Combine(Temporal, "sonido.c"));
            Assert.Contains("const unsigned char sonido[3] = {", c);
            Assert.Contains("    0x01, 0x80, 0xFF" + Environment.NewLine + "};", c);
        }

        [Fact]
        public void BinAC_EscribeFuenteYCabeceraJuntoAlBin()
        {
            string bin = Path.Combine(Temporal, "datos.bin");
            File.WriteAllBytes(bin, new byte[] { 0x00, 0x7F, 0xFF });

            Assert.True(Convertir("Bin2C", "Bin to C converter", bin));

            Assert.Contains("    0x00, 0x7F, 0xFF" + Environment.NewLine + "};", File.ReadAllText(Path.Combine(Temporal, "datos.c")));
            Assert.Contains("extern const unsigned char datos[3];", File.ReadAllText(Path.Combine(Temporal, "datos.h")));
            Assert.Empty(Directory.GetFiles(Path.Combine(Herramientas, "bin2c"), "datos.*"));
        }

        [Fact]
        public void Redimensionar2Mb_EscribeLaRomRellenadaJuntoALaOriginal()
        {
            string rom = Path.Combine(Temporal, "juego.ngp");
            File.WriteAllBytes(rom, new byte[] { 0x10, 0x20, 0x30 });

            Assert.True(Convertir("Force2Mb", "NGP 2Mb resizer", rom));

            byte[] resultado = File.ReadAllBytes(Path.Combine(Temporal, "2MB_juego.ngp"));
            Assert.Equal(2097152, resultado.Length);
            Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, resultado.Take(3));
            Assert.All(resultado.Skip(3), b => Assert.Equal(0, b));
        }

        [Fact]
        public void About_MuestraVersionYCreditos()
        {
            using (var form = AbrirPrincipal())
            {
                Control<Button>(form, "btnMenu").PerformClick();

                EnDialogo(() => Control<Button>(form, "BtnAppInfo").PerformClick(), herramienta =>
                {
                    string texto = Control<RichTextBox>(herramienta, "TextoInformacion").Text;
                    Assert.StartsWith("NeoGeo Pocket - Project Manager v1.0.0", texto);
                    Assert.Contains("Tools: Wav to C converter", texto);
                    Assert.Contains("2Mb resizer author : Pablo Ortega", texto);
                    Assert.False(Control<Button>(herramienta, "BtnToolConvert").Visible);

                    bool cerrado = false;
                    herramienta.FormClosing += (s, e) => cerrado = true;
                    Control<Button>(herramienta, "BtnCloseAbout").PerformClick();
                    Assert.True(cerrado);
                });
            }
        }

        /// <summary>
        /// Procesos de Mono cuya línea de órdenes nombra el programa
        /// </summary>
        private static Process[] Procesos(string programa)
        {
            return Process.GetProcesses().Where(p =>
            {
                try { return File.ReadAllText($"/proc/{p.Id}/cmdline").Contains(programa); }
                catch (IOException) { return false; }
            }).ToArray();
        }

        [Fact]
        public void NeoTrackerYNeoTile_InicianSuProgramaSinDialogo()
        {
            using (var form = AbrirPrincipal())
            {
                Control<Button>(form, "btnMenu").PerformClick();
                Control<Button>(form, "BtnTracker").PerformClick();
                Control<Button>(form, "BtnNeoTile").PerformClick();
                Assert.Single(Application.OpenForms.Cast<Form>());
            }

            foreach (string programa in new[] { "NeoTracker.exe", "NeoTile.exe" })
            {
                Process[] iniciados = null;
                Esperar(() => (iniciados = Procesos(programa)).Length > 0);
                Assert.Single(iniciados);

                // Un WorkingDirectory que Mono rechaza hace que el programa termine al momento
                System.Threading.Thread.Sleep(1500);
                Assert.False(iniciados[0].HasExited);
                iniciados[0].Kill();
            }
        }
    }
}
