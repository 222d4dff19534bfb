/*
 * Opens each tool from the main form's menu and drives its OpenTool dialog through EnDialogo,
 * which runs inside the modal loop and collects the titles of any message boxes it closes.
 * Convertir feeds in files by setting the path box and the private IsReady flag, then presses
 * Convert, and the results are checked in the files written next to the input. The WAV test moves
 * wav2c.exe out of the tools folder to make it missing. The last test looks in /proc for the
 * processes started by the NeoTracker and NeoTile buttons.
 */
using System;
using System.Collections.Generic;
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
        /// The text of the completion label. Convertir appends it last, so a list holding only this
        /// text means no message box appeared.
        /// </summary>
        private static readonly string[] Completado = { "Process complete!" };

        /// <summary>
        /// Abre el menú de herramientas y pulsa el botón, que abre OpenTool de forma modal; dentro
        /// elige cada archivo y lo convierte, y cierra con su botón. Devuelve los títulos de los mensajes
        /// mostrados y, al final, el texto de "Process complete" si quedó a la vista.
        /// </summary>
        private List<string> Convertir(string boton, string titulo, params string[] archivos)
        {
            List<string> mensajes;
            string completado = null;

            using (var form = AbrirPrincipal())
            {
                Control<Button>(form, "btnMenu").PerformClick();

                mensajes = EnDialogo(() => Control<Button>(form, boton).PerformClick(), herramienta =>
                {
                    Assert.Equal(titulo, Control<Label>(herramienta, "LblToolName").Text);
                    Assert.Equal("CONVERT", Control<Button>(herramienta, "BtnToolConvert").Text);
                    Assert.Equal("File to convert", Control<Label>(herramienta, "LblHeader").Text);
                    // The filter comes from the tool's default extension, not from the chosen
                    // file. Lowercasing the first file's extension lets MUSICA.WAV or FONDO.BIN
                    // still match "wav files (*.wav)|*.wav" or "bin files (*.bin)|*.bin".
                    string extension = Path.GetExtension(archivos[0]).TrimStart('.').ToLower();
                    // OpenFileTool is a private field. Its Filter shows what the file browser
                    // would offer without the browser being opened.
                    var buscador = (OpenFileDialog)typeof(OpenTool).GetField("OpenFileTool", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(herramienta);
                    Assert.Equal($"{extension} files (*.{extension})|*.{extension}", buscador.Filter);
                    foreach (string archivo in archivos)
                    {
                        // All the files are converted one after another in the same dialog, so a
                        // failing file after a success must also hide the completion label left by
                        // the earlier success.
                        ElegirArchivo(herramienta, archivo);
                        Control<Button>(herramienta, "BtnToolConvert").PerformClick();
                    }
                    if (Control<Label>(herramienta, "LblProcessComplete").Visible) completado = Control<Label>(herramienta, "LblProcessComplete").Text;
                    // The flag proves the cancel button itself closes the dialog, and not the
                    // Close that EnDialogo issues afterwards.
                    bool cerrado = false;
                    herramienta.FormClosing += (s, e) => cerrado = true;
                    Control<Button>(herramienta, "BtnToolCancel").PerformClick();
                    Assert.True(cerrado);
                });
            }

            // The completion text is added after the message titles, so the expected lists end
            // with it.
            if (completado != null) mensajes.Add(completado);
            return mensajes;
        }

        [Fact]
        public void WavAC_EscribeLasMuestrasJuntoAlWav()
        {
            string wav = Path.Combine(Temporal, "sonido.wav");
            var datos = new byte[] { 0x01, 0x80, 0xFF };
            var riff = new MemoryStream();
            var escritor = new BinaryWriter(riff);
            escritor.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts everything after itself: 4 for "WAVE", 24 for the fmt chunk
            // header and its 16 bytes, 8 for the data header and 3 data bytes, which makes 39.
            escritor.Write(4 + 24 + 8 + datos.Length);
            escritor.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            escritor.Write(16);
            // The fmt fields are PCM, mono, 8000 Hz, 8000 bytes per second, block align 1 and 8
            // bits per sample.
            escritor.Write((short)1); escritor.Write((short)1); escritor.Write(8000); escritor.Write(8000); escritor.Write((short)1); escritor.Write((short)8);
            escritor.Write(Encoding.ASCII.GetBytes("data"));
            escritor.Write(datos.Length);
            escritor.Write(datos);
            File.WriteAllBytes(wav, riff.ToArray());

            Assert.Equal(Completado, Convertir("BtnWave2C", "Wav to C converter", wav));

            // wav2c names its output after the input with a .c extension in the same folder. The
            // array takes the file name and holds exactly the three data bytes.
            string c = File.ReadAllText(Path.Combine(Temporal, "sonido.c"));
            Assert.Contains("const unsigned char sonido[3] = {", c);
            Assert.Contains("    0x01, 0x80, 0xFF" + Environment.NewLine + "};", c);

            // Con la extensión en mayúsculas no hay salida anterior que reemplazar, y la entrada se conserva
            string mayusculas = Path.Combine(Temporal, "MUSICA.WAV");
            File.Copy(wav, mayusculas);
            Assert.Equal(Completado, Convertir("BtnWave2C", "Wav to C converter", mayusculas));
            Assert.True(File.Exists(mayusculas));
            // The output keeps the uppercase base name, MUSICA.c.
            Assert.True(File.Exists(Path.Combine(Temporal, "MUSICA.c")));

            // Una entrada que wav2c rechaza, o wav2c ausente, se informa y no deja "Process complete" de la anterior
            string ruido = Path.Combine(Temporal, "ruido.wav");
            File.WriteAllText(ruido, "no es un WAVE");
            File.Delete(Path.Combine(Temporal, "sonido.c"));
            // The first file succeeds and the second fails in the same dialog. The expected list
            // holds only the problem title, so the completion label from the first file must have
            // been hidden.
            Assert.Equal(new[] { "Wav to C problem" }, Convertir("BtnWave2C", "Wav to C converter", wav, ruido));

            string programa = Path.Combine(Herramientas, "Wav2c", "wav2c.exe");
            // Renaming wav2c.exe makes it missing, and the finally block moves it back so later
            // tests can find it.
            File.Move(programa, programa + ".aparte");
            try
            {
                Assert.Equal(new[] { "Wav to C problem" }, Convertir("BtnWave2C", "Wav to C converter", ruido));
            }
            finally
            {
                File.Move(programa + ".aparte", programa);
            }
        }

        [Fact]
        public void BinAC_EscribeFuenteYCabeceraJuntoAlBin()
        {
            string bin = Path.Combine(Temporal, "datos.bin");
            File.WriteAllBytes(bin, new byte[] { 0x00, 0x7F, 0xFF });

            Assert.Equal(Completado, Convertir("Bin2C", "Bin to C converter", bin));

            Assert.Contains("    0x00, 0x7F, 0xFF" + Environment.NewLine + "};", File.ReadAllText(Path.Combine(Temporal, "datos.c")));
            Assert.Contains("extern const unsigned char datos[3];", File.ReadAllText(Path.Combine(Temporal, "datos.h")));
            // No output may be left in the bin2c tool folder; both files go next to the input.
            Assert.Empty(Directory.GetFiles(Path.Combine(Herramientas, "bin2c"), "datos.*"));

            // Con la extensión en mayúsculas las salidas toman el nombre sin ella
            string mayusculas = Path.Combine(Temporal, "FONDO.BIN");
            File.Copy(bin, mayusculas);
            Assert.Equal(Completado, Convertir("Bin2C", "Bin to C converter", mayusculas));
            // The array and file names come from the name without its extension, FONDO.
            Assert.Contains("extern const unsigned char FONDO[3];", File.ReadAllText(Path.Combine(Temporal, "FONDO.h")));
            Assert.True(File.Exists(Path.Combine(Temporal, "FONDO.c")));
        }

        [Fact]
        public void Redimensionar2Mb_EscribeLaRomRellenadaJuntoALaOriginal()
        {
            string rom = Path.Combine(Temporal, "juego.ngp");
            File.WriteAllBytes(rom, new byte[] { 0x10, 0x20, 0x30 });

            Assert.Equal(Completado, Convertir("Force2Mb", "NGP 2Mb resizer", rom));

            byte[] resultado = File.ReadAllBytes(Path.Combine(Temporal, "2MB_juego.ngp"));
            Assert.Equal(2097152, resultado.Length);
            Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, resultado.Take(3));
            // The output holds the three ROM bytes followed by 2097149 zero bytes.
            Assert.All(resultado.Skip(3), b => Assert.Equal(0, b));

            // La salida anterior junto a la ROM se pregunta antes de reemplazarla
            Assert.Equal(new[] { "NGP Rom Resizer", Completado[0] }, Convertir("Force2Mb", "NGP 2Mb resizer", rom));

            // Una ROM de 2 MB no se redimensiona: se informa sin "Process complete"
            string grande = Path.Combine(Temporal, "grande.ngp");
            File.WriteAllBytes(grande, new byte[2097152]);
            // The problem message has its own title, separate from the resizer's question title.
            Assert.Equal(new[] { "Rom resizing problem" }, Convertir("Force2Mb", "NGP 2Mb resizer", grande));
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
                    // The About view hides Convert and closes through its own BtnCloseAbout
                    // button.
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
                // /proc/<pid>/cmdline lists a process's command line on Linux. A process that ends
                // between the listing and the read throws IOException and is skipped.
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
                // Neither button may open a dialog, so the main form stays the only open form.
                Assert.Single(Application.OpenForms.Cast<Form>());
            }

            foreach (string programa in new[] { "NeoTracker.exe", "NeoTile.exe" })
            {
                Process[] iniciados = null;
                // Esperar polls until the process appears, and Assert.Single then checks that
                // exactly one instance started.
                Esperar(() => (iniciados = Procesos(programa)).Length > 0);
                Assert.Single(iniciados);

                // Un WorkingDirectory que Mono rechaza hace que el programa termine al momento
                System.Threading.Thread.Sleep(1500);
                // A process still running after 1.5 seconds shows the start held. Kill then ends
                // it so it does not outlive the test.
                Assert.False(iniciados[0].HasExited);
                iniciados[0].Kill();
            }
        }
    }
}
