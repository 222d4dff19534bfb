// Sustituto (stand-in) de la herramienta wav2c, escrito a partir de su uso en OpenTool.WavToC:
// wav2c <entrada.wav> escribe <entrada>.c con las muestras del bloque "data" del archivo WAVE.
using System;
using System.IO;
using System.Text;

namespace wav2c
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: wav2c input.wav");
                return 1;
            }

            byte[] archivo = File.ReadAllBytes(args[0]);
            byte[] muestras = BuscarDatos(archivo);

            if (muestras == null)
            {
                Console.WriteLine($"{args[0]}: not a WAVE file");
                return 1;
            }

            string nombre = ArregloC.Identificador(args[0]);
            File.WriteAllText(Path.ChangeExtension(args[0], ".c"), $"// {Path.GetFileName(args[0])}" + Environment.NewLine + ArregloC.Definicion(nombre, muestras));

            Console.WriteLine($"{args[0]}: {muestras.Length} bytes");
            return 0;
        }

        /// <summary>
        /// Recorre los bloques RIFF y devuelve el contenido del bloque "data", o null si no es un archivo WAVE
        /// </summary>
        static byte[] BuscarDatos(byte[] archivo)
        {
            if (archivo.Length < 12 || Encoding.ASCII.GetString(archivo, 0, 4) != "RIFF" || Encoding.ASCII.GetString(archivo, 8, 4) != "WAVE")
                return null;

            // Los tamaños de bloque RIFF son de 32 bits sin signo
            long pos = 12;
            while (pos + 8 <= archivo.Length)
            {
                string id = Encoding.ASCII.GetString(archivo, (int)pos, 4);
                long tamaño = BitConverter.ToUInt32(archivo, (int)pos + 4);

                if (id == "data")
                {
                    byte[] datos = new byte[Math.Min(tamaño, archivo.Length - pos - 8)];
                    Array.Copy(archivo, pos + 8, datos, 0, datos.Length);
                    return datos;
                }

                // Los bloques de tamaño impar llevan un byte de relleno
                pos += 8 + tamaño + (tamaño % 2);
            }

            return null;
        }
    }
}
