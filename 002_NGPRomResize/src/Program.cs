/*
 * Pads the ROM file named by the first command-line argument with zero bytes up to 2,097,152 bytes
 * and saves it as "2MB_" plus the original name. Main splits the argument into a file name and a
 * directory, and skips inputs that are already that size or larger. ResizeRom builds the padded
 * buffer, deletes any earlier output, then writes the new file.
 */
using System;
using System.IO;
using System.Reflection;

namespace NGPRomResize
{
    class Program
    {
        /// <summary>
        /// 2 × 1024 × 1024 bytes, the size of every output file.
        /// </summary>
        private const int rom2MbSize = 2097152;
        static void Main(string[] args)
        {
            string fileName = "";
            string path = string.Empty;
            Console.Title = "Neo Geo Pocket - 2MB Rom Resizer - By Sam Example";

            if (args.Length == 0 || args[0].Length <= 0)
            {
                Console.WriteLine("rom route not indicated");
                return;
            }


            if (args[0].Contains(Path.DirectorySeparatorChar.ToString()))
            {
                string[] arguments = args[0].Split(Path.DirectorySeparatorChar);
                // The last segment is the file name, e.g. "roms/game.ngp" on Unix gives "game.ngp"
                // with path "roms/".
                fileName = arguments[arguments.Length - 1];

                // The directory part keeps its trailing separator from the original argument.
                path = args[0].Substring(0, args[0].Length - fileName.Length);
            }
            else
            {
                fileName = args[0];
                // For a bare name, output goes to the executable's folder, while the input is read
                // relative to the current directory.
                path = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            }

            // A file of exactly 2,097,152 bytes is skipped as well, since the test uses >=.
            if (File.ReadAllBytes(args[0]).Length >= rom2MbSize)
            {
                Console.WriteLine($"File size of {fileName} it's equals or bigger than {rom2MbSize}. Resize not needed");

                return;
            }

            ResizeRom(File.ReadAllBytes(args[0]), $"2MB_{fileName}", path);
        }


        static void ResizeRom(byte[] data, string newFileName, string path)
        {
            int actualLength = data.Length;
            byte[] byteValueStringfill = new byte[rom2MbSize];

            // Bytes past the input stay zero, so a 1,048,576-byte ROM fills the first half and
            // zeros fill the rest.
            for (int i = 0; i < rom2MbSize; i++)
            {
                if (i >= actualLength)
                {
                    byteValueStringfill[i] = 0;
                }
                else
                {
                    byteValueStringfill[i] = data[i];
                }
            }

            // If the old output cannot be deleted, the method returns before writing.
            try
            {
                if (File.Exists($"{path}\\{newFileName}"))
                {
                    File.Delete($"{path}\\{newFileName}");
                }
            }
            catch (Exception)
            {
                Console.WriteLine($"Error deleting old file {$"{path}\\{newFileName}"}. Try to delete it manualy");
                return;
            }


            try
            {
                File.WriteAllBytes($"{path}\\{newFileName}", byteValueStringfill);
                Console.WriteLine($"File resized! Check the same rom path");
            }
            catch (Exception ex)
            {
                // Write errors are only printed and are not rethrown.
                Console.WriteLine($"Error creating newfile {$"{path}\\{newFileName}"}. Error {ex.Message}");
            }

        }
    }
}
