namespace belrara.Clases
{
    /// <summary>
    /// Herramienta adicional que se abre desde el menú de herramientas
    /// </summary>
    public class Tool
    {
        #region * Tipos *

        /// <summary>
        /// Tipos de herramienta
        /// </summary>
        public enum Tipo
        {
            None,
            Wav2c,
            Bin2c,
            MBConv,
            About,
            NeoTracker,
            NeoTile
        }

        #endregion Tipos

        #region @ Propiedades @

        /// <summary>
        /// Tipo de herramienta a ejecutar
        /// </summary>
        public Tipo TipoHerramienta { get; set; }

        /// <summary>
        /// Título que se muestra en la ventana de la herramienta
        /// </summary>
        public string Titulo { get; set; }

        /// <summary>
        /// Extensión por defecto del archivo a convertir, según el tipo de herramienta
        /// </summary>
        public string DefaultExt
        {
            get
            {
                switch (TipoHerramienta)
                {
                    case Tipo.Wav2c:
                        return "wav";
                    case Tipo.Bin2c:
                        return "bin";
                    case Tipo.MBConv:
                        return "ngp";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Filtros del buscador de archivos, a partir de la extensión por defecto. Ejemplo: "wav files (*.wav)|*.wav"
        /// </summary>
        public string Filtros
        {
            get { return string.IsNullOrEmpty(DefaultExt) ? string.Empty : string.Format("{0} files (*.{0})|*.{0}", DefaultExt); }
        }

        #endregion Propiedades

        #region # Métodos #

        /// <summary>
        /// Ejecuta la herramienta: NeoTracker y NeoTile se inician sin ventana de diálogo, About muestra la
        /// información de la aplicación y los conversores abren su ventana de forma modal
        /// </summary>
        public void Execute()
        {
            switch (TipoHerramienta)
            {
                case Tipo.NeoTracker:
                case Tipo.NeoTile:
                    OpenTool.ExecuteSoftware(this);
                    break;
                case Tipo.About:
                    new OpenTool { Propiedades = this }.DisplayAbout();
                    break;
                case Tipo.Wav2c:
                case Tipo.Bin2c:
                case Tipo.MBConv:
                    new OpenTool { Propiedades = this }.ShowDialog();
                    break;
            }
        }

        #endregion Métodos
    }
}
