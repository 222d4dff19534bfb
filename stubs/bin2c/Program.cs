// Sustituto (stand-in) de la herramienta bin2c, escrito a partir de su uso en OpenTool.BinToC:
// bin2c -d <cabecera.h> -o <fuente.c> <entrada>
using System;
using System.IO;

namespace bin2c
{
    static class Program
    {
        static int Main(string[] args)
        {
            string cabecera = null, fuente = null, entrada = null;

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-d" && i + 1 < args.Length) cabecera = args[++i];
                else if (args[i] == "-o" && i + 1 < args.Length) fuente = args[++i];
                else entrada = args[i];
            }

            if (cabecera == null || fuente == null || entrada == null)
            {
                Console.WriteLine("usage: bin2c -d header.h -o source.c input");
                return 1;
            }

            byte[] datos = File.ReadAllBytes(entrada);
            string nombre = ArregloC.Identificador(entrada);
            string guarda = ArregloC.Identificador(cabecera).ToUpper() + "_H";

            File.WriteAllText(cabecera,
                $"#ifndef {guarda}" + Environment.NewLine +
                $"#define {guarda}" + Environment.NewLine + Environment.NewLine +
                $"extern const unsigned long {nombre}_length;" + Environment.NewLine +
                $"extern const unsigned char {nombre}[{datos.Length}];" + Environment.NewLine + Environment.NewLine +
                "#endif" + Environment.NewLine);

            File.WriteAllText(fuente, $"#include \"{Path.GetFileName(cabecera)}\"" + Environment.NewLine + Environment.NewLine + ArregloC.Definicion(nombre, datos));

            Console.WriteLine($"{entrada}: {datos.Length} bytes");
            return 0;
        }
    }
}
