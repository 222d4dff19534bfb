// Parte de los sustitutos de bin2c y wav2c: escribe bytes como arreglo de C.
using System.IO;
using System.Linq;
using System.Text;

static class ArregloC
{
    /// <summary>
    /// Nombre de identificador de C a partir del nombre de un archivo
    /// </summary>
    public static string Identificador(string archivo)
    {
        string nombre = new string(Path.GetFileNameWithoutExtension(archivo).Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
        return char.IsDigit(nombre[0]) ? "_" + nombre : nombre;
    }

    /// <summary>
    /// Definición de la longitud y del arreglo "const unsigned char" con los bytes, 16 por línea
    /// </summary>
    public static string Definicion(string nombre, byte[] datos)
    {
        var texto = new StringBuilder();
        texto.AppendLine($"const unsigned long {nombre}_length = {datos.Length};");
        texto.AppendLine($"const unsigned char {nombre}[{datos.Length}] = {{");
        for (int i = 0; i < datos.Length; i += 16)
        {
            texto.Append("    ").Append(string.Join(", ", datos.Skip(i).Take(16).Select(b => $"0x{b:X2}")));
            texto.AppendLine(i + 16 < datos.Length ? "," : string.Empty);
        }
        texto.AppendLine("};");
        return texto.ToString();
    }
}
