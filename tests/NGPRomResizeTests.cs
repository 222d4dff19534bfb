/*
 * Runs the NGPRomResize program as a separate process, with the temporary folder as its working
 * directory, and checks its console output and the ROM it writes. A ROM under 2097152 bytes is
 * expected to be padded with zeros to exactly that size and saved as 2MB_ plus its name. A full
 * path puts the output next to the input, while a bare name puts it next to the program.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace belrara.Tests
{
    public class NGPRomResizeTests : Ayudas
    {
        private string Ejecutar(string argumentos)
        {
            // The output is read to the end before WaitForExit, so a full output pipe cannot stall
            // the child. Trim drops the trailing newline.
            var proceso = Process.Start(new ProcessStartInfo
            {
                FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NGPRomResize.exe"),
                Arguments = argumentos,
                WorkingDirectory = Temporal,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string salida = proceso.StandardOutput.ReadToEnd();
            proceso.WaitForExit();
            return salida.Trim();
        }

        [Fact]
        public void NGPRomResize_RellenaA2MbOAvisa()
        {
            File.WriteAllBytes(Path.Combine(Temporal, "rom.ngp"), new byte[] { 0xAA, 0xBB });

            Assert.Equal("File resized! Check the same rom path", Ejecutar($"\"{Path.Combine(Temporal, "rom.ngp")}\""));
            byte[] junto = File.ReadAllBytes(Path.Combine(Temporal, "2MB_rom.ngp"));
            Assert.Equal(2097152, junto.Length);
            // Both input bytes stay at the start, and the last of the 2097152 bytes is zero
            // padding.
            Assert.Equal(new byte[] { 0xAA, 0xBB, 0x00 }, new[] { junto[0], junto[1], junto[2097151] });

            // A bare name written next to the program would linger in the test output folder, so
            // the finally block deletes it.
            string juntoAlPrograma = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "2MB_rom.ngp");
            try
            {
                Assert.Equal("File resized! Check the same rom path", Ejecutar("rom.ngp"));
                Assert.Equal(junto, File.ReadAllBytes(juntoAlPrograma));
            }
            finally
            {
                File.Delete(juntoAlPrograma);
            }

            // With no argument the program only prints its usage message.
            Assert.Equal("rom route not indicated", Ejecutar(string.Empty));

            File.WriteAllBytes(Path.Combine(Temporal, "grande.ngp"), new byte[2097152]);
            // A ROM of exactly 2097152 bytes already counts as large enough, so no output file is
            // written.
            Assert.Equal("File size of grande.ngp it's equals or bigger than 2097152. Resize not needed", Ejecutar($"\"{Path.Combine(Temporal, "grande.ngp")}\""));
            Assert.False(File.Exists(Path.Combine(Temporal, "2MB_grande.ngp")));
        }
    }
}
