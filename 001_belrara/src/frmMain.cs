using belrara.Clases;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using static System.String;

namespace belrara
{
    public partial class frmMain : Form
    {
        #region Constantes

        /// <summary>
        /// Only the exact culture name "es-ES" selects the Spanish texts; every other culture,
        /// other Spanish ones included, gets English.
        /// </summary>
        private const string Español = "es-ES";

        #endregion Constantes


        #region Atributos

        /// <summary>
        /// Color para mensajes de tipo error o alerta.
        /// </summary>
        private readonly Color AlertColor = Color.FromArgb(210, 24, 134);

        /// <summary>
        /// Color para mensajes informativos o de linea de comandos.
        /// </summary>
        private readonly Color InfoColor = Color.FromArgb(222, 183, 206);

        #endregion Atributos


        #region Propiedades

        /// <summary>
        /// 1 while a drag on pnlMenu is in progress, 0 otherwise.
        /// </summary>
        private int TogMove { get; set; }

        private int MValX { get; set; }

        private int MValY { get; set; }

        private bool HasPATH { get; set; }

        private bool HasTHOME { get; set; }

        /// <summary>
        /// Mirrors whether pnlMenuItems is open; only MoverMenu changes it.
        /// </summary>
        private bool MenuVisible { get; set; }

        private Properties.Settings ConfiguracionApp
        {
            get { return Properties.Settings.Default; }
        }

        private FileInfo Emulador { get; set; }

        /// <summary>
        /// Kit root derived from the PATH entry, in upper case when set by
        /// AnalizarVariablesDeEntorno. Null until detection succeeds.
        /// </summary>
        private string VarMainPath { get; set; }

        private string VarTemplatePath { get; set; }

        private string VarPath { get; set; }

        private string VarTHome { get; set; }

        /// <summary>
        /// Collected error text shown by the "details" link.
        /// </summary>
        private string MainError { get; set; }

        private string UltimaRutaUsada { get; set; }

        /// <summary>
        /// Decides whether compile.bat gets the emulator path or has its emulator lines disabled.
        /// </summary>
        private bool EmuladorEstablecido { get; set; }

        /// <summary>
        /// Divisor for progress in DoWork; set just before the worker starts.
        /// </summary>
        private int TotalFiles { get; set; }

        /// <summary>
        /// Nombre y ruta del proyecto tomados al iniciar la tarea asíncrona, que los usa en lugar de los campos
        /// </summary>
        private string NombreProyecto { get; set; }

        private string RutaProyecto { get; set; }

        /// <summary>
        /// Read on every access, so a culture change on the UI thread takes effect on the next
        /// message.
        /// </summary>
        private CultureInfo Idioma
        {
            get { return Thread.CurrentThread.CurrentCulture; }
        }

        /// <summary>
        /// This object is separate from the designer field backgroundWorker. That field has DoWork,
        /// ProgressChanged and RunWorkerCompleted wired, reports progress, and is the one started
        /// by the create button.
        /// </summary>
        private BackgroundWorker BackgroundWorker { get; set; }

        #endregion Propiedades
        

        #region Constructor

        public frmMain()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Evento que se ejecuta tras la carga del formulario
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //Objeto para manejar tareas asincronas
            BackgroundWorker = new BackgroundWorker();

            //Método para buscar la ruta del SDK de forma automática
            AnalizarVariablesDeEntorno();

            //Validar que se hayan detectado las variables de entorno.
            ValidarVariablesEntorno();

            //Establece la ruta del emulador, ya sea la ruta guardada, la ruta por defecto o nada
            EstablecerEmulador();

            //Ubicación inicial del panel con los botones de herramientas adicionales
            pnlMenuItems.Location = new Point(385, pnlMenuItems.Location.Y);
            pnlMenuItems.Visible = false;

            //Color del link del campo de errores
            LblDetallesError.LinkColor = InfoColor;

            //Método para establecer el idioma de cada campo de la aplicación
            EstablecerIdiomaApp();
        }


        #region Eventos Panel Menu / Drag /Minimize

        /// <summary>
        /// Evento para minimizar la aplicación
        /// </summary>
        private void BtnMinimize_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Evento para permitir mover la aplicación arrastrando el panel de menú
        /// </summary>
        private void PnlMenu_MouseDown(object sender, MouseEventArgs e)
        {
            // TogMove is 1 only between MouseDown and MouseUp on pnlMenu.
            TogMove = 1;
            MValX = e.X;
            MValY = e.Y;
        }

        /// <summary>
        /// Evento para permitir mover la aplicación arrastrando el panel de menú
        /// </summary>
        private void PnlMenu_MouseUp(object sender, MouseEventArgs e)
        {
            TogMove = 0;
        }

        /// <summary>
        /// Evento para permitir mover la aplicación arrastrando el panel de menú
        /// </summary>
        private void PnlMenu_MouseMove(object sender, MouseEventArgs e)
        {
            if (TogMove == 1)
            {
                // MValX and MValY hold the grab offset inside pnlMenu. Because pnlMenu sits at the
                // form's client origin and the form has no border, subtracting the offset keeps
                // the grab point under the cursor. Grabbing at (50,10) with the cursor at screen
                // (650,310) places the form at (600,300).
                SetDesktopLocation(MousePosition.X - MValX, MousePosition.Y - MValY);
            }
        }

        #endregion Eventos Panel Menu / Drag /Minimize


        #region Eventos Focus/Leave Controles

        /// <summary>
        /// Evento para remover los datos de placeholder del campo del nombre del autor
        /// </summary>
        private void TxtAutorName_Enter_1(object sender, EventArgs e)
        {
            // Emptiness is detected by comparing against the placeholder texts in both languages.
            // A user who types exactly a placeholder has it cleared here, and ValidarEjecucion
            // rejects it too.
            if (txtAutorName.Text == Properties.Resources.propiedad_proyecto_autor_en || txtAutorName.Text == Properties.Resources.propiedad_proyecto_autor_es)
            {
                txtAutorName.ForeColor = Color.Black;
                txtAutorName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Evento para colocar el placeholder en el campo de nombre del autor si éste no ha sido ingresado
        /// </summary>
        private void TxtAutorName_Leave_1(object sender, EventArgs e)
        {
            // Whitespace-only input is also replaced by the placeholder. Gray text marks the
            // placeholder state.
            if (string.IsNullOrWhiteSpace(txtAutorName.Text))
            {
                txtAutorName.ForeColor = Color.Gray;

                if (Idioma.Name == Español)
                {
                    txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_es;
                }
                else
                {
                    txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_en;
                }
            }
        }

        /// <summary>
        /// Evento para remover los datos de placeholder del campo del nombre del proyecto
        /// </summary>
        private void TxtProjectName_Enter(object sender, EventArgs e)
        {
            if (txtProjectName.Text == Properties.Resources.propiedad_proyecto_name_es || txtProjectName.Text == Properties.Resources.propiedad_proyecto_name_en)
            {
                txtProjectName.ForeColor = Color.Black;
                txtProjectName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Evento para colocar el placeholder en el campo de nombre del proyecto si éste no ha sido ingresado
        /// </summary>
        private void TxtProjectName_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtProjectName.Text))
            {
                txtProjectName.ForeColor = Color.Gray;

                if (Idioma.Name == Español)
                {
                    txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_es;
                }
                else
                {
                    txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_en;
                }
            }
        }

        #endregion Eventos Focus/Leave Controles


        #region Eventos del los Botons Click

        /// <summary>
        /// Evento del botón para establecer la ruta del emulador
        /// </summary>
        private void BtnChangeEmu_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }

            //Configurar que la ventana se abra en la ruta donde se encuentra el emulador o de forma manual
            openFile.InitialDirectory = ConfiguracionEmuladorEstablecida() ? Path.GetDirectoryName(Properties.Settings.Default.PathEmulator) : Format("{0}\\{1}", VarMainPath, @"EMUDIR\NeoPop\");

            //Filtro del buscador
            openFile.Filter = @"executable files (*.exe)|*.exe";

            //Abrir buscador
            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                Emulador = new FileInfo(openFile.FileName);

                //Si existe lo establece y lo guarda en la configuración
                if (Emulador.Exists)
                {
                    EstablecerIconoEmulador(Emulador.FullName);
                    // Replace removes every occurrence of the extension, not just the trailing
                    // one. "NeoPop-Win32.exe" gives "NeoPop-Win32".
                    EstablecerNombreEmulador(Emulador.Name.Replace(Emulador.Extension, string.Empty));
                    GuardarConfiguracion("PathEmulator", Emulador.FullName);
                    EmuladorEstablecido = true;
                }
                //Si no existe se restablecen texto y guarda una ruta vacía
                else
                {
                    EstablecerIconoEmulador(string.Empty);
                    EstablecerNombreEmulador(Idioma.Name.Equals(Español) ? Properties.Resources.emulador_no_establecido_es : Properties.Resources.emulador_no_establecido_en);
                    GuardarConfiguracion("PathEmulator", string.Empty);
                    EmuladorEstablecido = false;
                }

            }
        }

        /// <summary>
        /// Evento del botón para establecer la ruta de desarrollo del proyecto.
        /// </summary>
        private void BtnOpenFolderProject_Click(object sender, EventArgs e)
        {
            //Cerrar el menú si está abierto
            if (MenuVisible)
            {
                MoverMenu();
            }
            
            //Ventana de selección de carpeta
            using (FolderBrowserDialog folderBrowser = new FolderBrowserDialog())
            {
                //Establecer como defecto la última ruta guardada o usada
                if (!string.IsNullOrEmpty(Properties.Settings.Default["PathDev"].ToString()))
                {
                    // Starts the dialog at the last folder saved by this button.
                    folderBrowser.SelectedPath = Properties.Settings.Default["PathDev"].ToString();
                }

                //Validar si seleccionó una carpeta
                if (folderBrowser.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowser.SelectedPath))
                {
                    txtProjectPath.Text = folderBrowser.SelectedPath;
                    GuardarConfiguracion("PathDev", folderBrowser.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Evento del botón para mostrar detalles de los errores ocurridos
        /// </summary>
        private void LblDetallesError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _ = MessageBox.Show(MainError);
        }

        /// <summary>
        /// Evento de tipo link dentro del cuadro de texto de información
        /// </summary>
        private void InfoText_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // LinkText comes from URLs that RichTextBox detects in InfoText, such as the
            // environment help URL. Process.Start opens it with the shell's default handler.
            _ = Process.Start(e.LinkText);
        }

        /// <summary>
        /// Evento del botón para restablecer la información a sus datos por defecto
        /// </summary>
        private void BtnBuildNew_Click(object sender, EventArgs e)
        {
            //Establecer la información por defecto respecto al idioma
            if (Idioma.Name == Español)
            {
                txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_es;
                txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_es;
                txtProjectPath.Text = Properties.Resources.propiedad_proyecto_ruta_es;
            }
            else
            {
                txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_en;
                txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_en;
                txtProjectPath.Text = Properties.Resources.propiedad_proyecto_ruta_en;
            }

            //Analizar las variables de entorno nuevamente
            AnalizarVariablesDeEntorno();
        }

        /// <summary>
        /// Evento del botón para cerrar la aplicación
        /// </summary>
        private void BtnCloseApp_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Evento del botón para abrir el menú de herramientas adicionales
        /// </summary>
        private void BtnMenu_Click(object sender, EventArgs e)
        {
            MoverMenu();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar una muestra de audio Wav a C
        /// </summary>
        private void BtnWave2C_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.Wav2c,
                Titulo = Idioma.Name == Español ? @"Conversor de Wav a C" : @"Wav to C converter"
            }
            .Execute();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar MBConv (2Mb resizer)
        /// </summary>
        private void Force2Mb_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.MBConv,
                Titulo = Idioma.Name == Español ? @"Redimensionador a 2Mb" : @"NGP 2Mb resizer"
            }
            .Execute();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar Bin2c (convertidor de .bin a .c)
        /// </summary>
        private void Bin2C_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.Bin2c,
                Titulo = Idioma.Name == Español ? @"Conversor de .bin a .c" : @"Bin to C converter"
            }
            .Execute();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar NeoTracker (reproductor de tracking)
        /// </summary>
        private void BtnTracker_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.NeoTracker,
                Titulo = Idioma.Name == Español ? @"NeoTracker" : @"NeoTracker"
            }
            .Execute();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar NeoTile (graficador de fondos)
        /// </summary>
        private void BtnNeoTile_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.NeoTile,
                Titulo = Idioma.Name == Español ? @"Editor NeoTile" : @"NeoTile editor"
            }
            .Execute();
        }

        /// <summary>
        /// Evento del botón para abrir/analizar la información de esta aplicación
        /// </summary>
        private void BtnAppInfo_Click(object sender, EventArgs e)
        {
            new Tool
            {
                TipoHerramienta = Tool.Tipo.About,
                Titulo = Idioma.Name == Español ? @"Sobre este software" : @"About this software"
            }
            .Execute();
        }

        /// <summary>
        /// Evento para establecer los valores del Tooltip de los botones en el menú de herramientas
        /// </summary>
        private void EstablecerToolTip(object sender, EventArgs e)
        {
            //Remover el tooltipo por defecto
            ttInformation.RemoveAll();

            if (Idioma.Name == Español)
            {
                // Tooltips are matched by the control's Name string, so renaming a button in the
                // designer drops its tooltip without an error. Only Buttons are wired to this
                // handler.
                switch (((Button)sender).Name)
                {
                    case "btnMenu":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_00_es);
                        break;

                    case "btnBuildNew":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_01_es);
                        break;

                    case "BtnWave2C":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_02_es);
                        break;

                    case "Force2Mb":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_03_es);
                        break;

                    case "Bin2C":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_04_es);
                        break;

                    case "BtnTracker":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_05_es);
                        break;

                    case "BtnNeoTile":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_06_es);
                        break;

                    case "BtnAppInfo":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_07_es);
                        break;

                    case "btnCloseApp":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_08_es);
                        break;

                    case "btnChangeEmu":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.emulador_cambiar_es);
                        break;
                }
            }
            else
            {
                switch (((Button)sender).Name)
                {
                    case "btnMenu":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_00_en);
                        break;

                    case "btnBuildNew":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_01_en);
                        break;

                    case "BtnWave2C":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_02_en);
                        break;

                    case "Force2Mb":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_03_en);
                        break;

                    case "Bin2C":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_04_en);
                        break;

                    case "BtnTracker":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_05_en);
                        break;

                    case "BtnNeoTile":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_06_en);
                        break;

                    case "BtnAppInfo":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_07_en);
                        break;

                    case "btnCloseApp":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.menu_08_en);
                        break;

                    case "btnChangeEmu":
                        ttInformation.SetToolTip((Button)sender, Properties.Resources.emulador_cambiar_en);
                        break;
                }
            }
        }

        /// <summary>
        /// Evento del botón para crear un nuevo proyecto partiendo de la plantilla base
        /// </summary>
        private void BtnCreateNewProject_Click(object sender, EventArgs e)
        {
            //Mientras se copia el proyecto anterior no se hace nada
            if (backgroundWorker.IsBusy)
            {
                return;
            }

            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }

            //Verificar que la variable PATH y THOME se hayan detectado
            if (!ValidarVariablesEntorno())
            {
                // ValidarVariablesEntorno has already written the explanation to InfoText.
                return;
            }

            //Retirar el mensaje del control 
            LblDetallesError.Visible = false;

            //Control para la información
            InfoText.Text = string.Empty;

            //Mensaje para el analizador
            string mensajeValidacion = string.Empty;

            // Failures of the checks, of emptying the project folder and of reading the template
            // land in this catch.
            try
            {
                //Validar la información ingresada
                if (!ValidarEjecucion(ref mensajeValidacion))
                {
                    InfoText.ForeColor = AlertColor;
                    InfoText.Text = mensajeValidacion;
                    return;
                }

                //Validar el directorio del proyecto sea nuevo, o borrar el existente
                if (ComprobarDirectorioDestino())
                {
                    //Obtener el total de archivos a encontrar
                    DirectoryInfo getDir = new DirectoryInfo(VarTemplatePath);
                    // The count covers every top-level file in the template folder, including
                    // leftover .temp files that DoWork skips without reporting progress. It is the
                    // divisor for the progress percentage. GetFiles throws
                    // DirectoryNotFoundException when the template folder is missing, and the
                    // catch below then shows the creation error.
                    TotalFiles = getDir.GetFiles().Count();

                    //Configurar la barra de progreso
                    pbFileTransfer.Maximum = 100;
                    pbFileTransfer.Step = 1;
                    pbFileTransfer.Value = 0;

                    //Datos que usará la tarea asíncrona, sin errores previos
                    NombreProyecto = txtProjectName.Text;
                    RutaProyecto = txtProjectPath.Text;
                    MainError = string.Empty;

                    //Iniciar tarea asíncrona
                    backgroundWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // Assignment replaces anything accumulated in MainError so far. DoWork appends to
                // it with += and no separator.
                MainError = ex.Message;

                if (Idioma.Name == Español)
                {
                    // The arguments are, in order: project name, project path, a blank line, and
                    // the details label text.
                    InfoText.Text = string.Format(Properties.Resources.error_creacion_proyecto_es, txtProjectName.Text, txtProjectPath.Text, Environment.NewLine + Environment.NewLine, Properties.Resources.error_detalles_es);
                }
                else
                {
                    InfoText.Text = string.Format(Properties.Resources.error_creacion_proyecto_en, txtProjectName.Text, txtProjectPath.Text, Environment.NewLine + Environment.NewLine, Properties.Resources.error_detalles_en);
                }

                InfoText.ForeColor = AlertColor;
                LblDetallesError.Visible = true;
            }
        }

        #endregion Eventos del los Botons Click


        #region Eventos Click del Formulario

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void LblStep1_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void InfoText_TextChanged(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void lblStep3_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void txtAutorName_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void InfoText_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void txtProjectName_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void txtProjectPath_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void lblStep4_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void lblCurrentEmulator_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void imgIcon_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void frmMain_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        /// <summary>
        /// Evento para colapsar el panel de menú de herramientas al interactuar con los controles del formulario
        /// </summary>
        private void LblDetallesError_Click(object sender, EventArgs e)
        {
            //Si el menú está abierto, cerrarlo
            if (MenuVisible)
            {
                MoverMenu();
            }
        }

        #endregion Eventos Click del Formulario


        #region Eventos de dibujo de Controles

        /// <summary>
        /// Evento para dibujar un borde sobre el panel que contiene la paleta de herramientas
        /// </summary>
        private void PnlMenuItems_Paint(object sender, PaintEventArgs e)
        {
            // Same colour as PnlSeparador, so the panel outline matches the title separator.
            ControlPaint.DrawBorder(e.Graphics, pnlMenuItems.ClientRectangle, Color.FromArgb(74,68,75), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Evento para dibujar un borde al rededor del formulario
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the border because FormBorderStyle is None. base.OnPaint is not called, so
            // handlers attached to the form's Paint event are not raised.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(74, 68, 75), ButtonBorderStyle.Solid);
        }

        #endregion Eventos de dibujo de Controles


        #region Soporte de configuración

        /// <summary>
        /// Método para la configuración del emulador
        /// </summary>
        /// <returns></returns>
        private bool ConfiguracionEmuladorEstablecida()
        {
            // Reads the setting through the string indexer; an empty value means no emulator is
            // saved.
            return !string.IsNullOrEmpty(Properties.Settings.Default["PathEmulator"].ToString());
        }

        /// <summary>
        /// Método de emulador inicial
        /// </summary>
        private void EstablecerEmulador()
        {
            // Relies on VarMainPath from AnalizarVariablesDeEntorno, which FrmMain_Load calls
            // first. Order of preference: the saved path if the file still exists, then the kit's
            // bundled NeoPop-Win32.exe, then no emulator.
            if (ConfiguracionEmuladorEstablecida())
            {
                Emulador = new FileInfo(Properties.Settings.Default.PathEmulator);

                if (!Emulador.Exists)
                {
                    // The stale saved path is cleared before the default is tried, so it is never
                    // kept.
                    GuardarConfiguracion("PathEmulator", string.Empty);

                    // If detection failed, VarMainPath is null and Format renders it as empty, so
                    // this probes \EMUDIR\NeoPop\NeoPop-Win32.exe on the current drive.
                    Emulador = new FileInfo(Format("{0}\\{1}", VarMainPath, @"EMUDIR\NeoPop\NeoPop-Win32.exe"));
                    if (Emulador.Exists)
                    {
                        GuardarConfiguracion("PathEmulator", Emulador.FullName);
                    }
                }

                if (Emulador.Exists)
                {
                    EstablecerIconoEmulador(Emulador.FullName);
                    EstablecerNombreEmulador(Emulador.Name.Replace(Emulador.Extension, string.Empty));
                    EmuladorEstablecido = true;
                }
                else
                {
                    GuardarConfiguracion("PathEmulator", string.Empty);
                    EstablecerIconoEmulador(string.Empty);

                    EstablecerNombreEmulador(Idioma.Name.Equals(Español) ? Properties.Resources.emulador_no_establecido_es : Properties.Resources.emulador_no_establecido_en);

                    EmuladorEstablecido = false;
                }
            }
            else
            {
                // Same kit default as above, used when nothing has been saved yet.
                Emulador = new FileInfo(Format("{0}\\{1}", VarMainPath, @"EMUDIR\NeoPop\NeoPop-Win32.exe"));

                if (Emulador.Exists)
                {
                    EstablecerIconoEmulador(Emulador.FullName);
                    EstablecerNombreEmulador(Emulador.Name.Replace(Emulador.Extension, string.Empty));
                    GuardarConfiguracion("PathEmulator", Emulador.FullName);
                    EmuladorEstablecido = true;
                }
                else
                {
                    GuardarConfiguracion("PathEmulator", string.Empty);
                    EstablecerIconoEmulador(string.Empty);

                    EstablecerNombreEmulador(Idioma.Name.Equals(Español) ? Properties.Resources.emulador_no_establecido_es : Properties.Resources.emulador_no_establecido_en);

                    EmuladorEstablecido = false;
                }
            }
        }

        /// <summary>
        /// Método para establecer el nombre del emulador seleccionado
        /// </summary>
        /// <param name="name">Nombre del emulador</param>
        private void EstablecerNombreEmulador(string name)
        {
            lblCurrentEmulator.Text = name;
        }

        /// <summary>
        /// Método para establecer el ícono del emulador seleccionado
        /// </summary>
        /// <param name="path">Ruta del emulador</param>
        private void EstablecerIconoEmulador(string path)
        {
            // An empty or unreadable path makes IconFromFilePath return null. ToBitmap then
            // throws, and the catch falls back to the built-in emulator icon, so passing
            // string.Empty always shows that default.
            try
            {
                Icon icon = IconFromFilePath(path);
                imgIcon.Image = icon.ToBitmap();
            }
            catch (Exception)
            {
                imgIcon.Image = Properties.Resources.ngp_emu_ico;
            }
        }

        /// <summary>
        /// Método para guardar una configuración
        /// </summary>
        /// <param name="key">Nombre de la propiedad</param>
        /// <param name="value">Valor de la propiedad</param>
        private void GuardarConfiguracion(string key, string value)
        {
            // The key must be a setting defined in Properties.Settings. Each call saves
            // immediately to the user's config.
            Properties.Settings.Default[key] = value;
            Properties.Settings.Default.Save();
        }

        #endregion Soporte de configuración


        #region Soporte de evento

        /// <summary>
        /// Método para colapsar el panel lateral del menú de opciones
        /// </summary>
        private void MoverMenu()
        {
            // Menu state is read from the panel position, while MenuVisible is only a mirror of it
            // that this method keeps in sync.
            int x = pnlMenuItems.Location.X;

            //Cerrar
            if (x == 343)
            {
                // MoverMenu toggles only when X is exactly 343 (open, the designer position) or
                // 385 (closed, set in FrmMain_Load). Any other X leaves both the panel and
                // MenuVisible unchanged. The loop moves one pixel per step on the UI thread.
                for (int mov = 343; mov <= 385; mov++)
                {
                    pnlMenuItems.Location = new Point(mov, pnlMenuItems.Location.Y);
                }

                pnlMenuItems.Visible = false;

                MenuVisible = false;
            }
            //Abrir
            else if (x == 385)
            {
                pnlMenuItems.Visible = true;
                pnlMenuItems.BringToFront();

                // The panel is made visible and brought to the front before it moves, so it draws
                // over the form's other controls.
                for (int mov = 385; mov >= 343; mov--)
                {
                    pnlMenuItems.Location = new Point(mov, pnlMenuItems.Location.Y);
                }

                MenuVisible = true;
            }
        }

        /// <summary>
        /// Método para validar que la información en los campos sea correcta
        /// </summary>
        /// <param name="msg">Mensaje informativo que será mostrado en caso de error</param>
        /// <returns></returns>
        private bool ValidarEjecucion(ref string msg)
        {
            //Validar si se completó el autor
            if (string.IsNullOrWhiteSpace(txtAutorName.Text))
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_autor_1_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_autor_1_en;
                }

                return false;
            }
            else if (txtAutorName.Text.Equals(Properties.Resources.propiedad_proyecto_autor_es) || txtAutorName.Text.Equals(Properties.Resources.propiedad_proyecto_autor_en))
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_autor_2_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_autor_2_en;
                }

                return false;
            }

            //Validar el campo del nombre del proyecto
            if (string.IsNullOrWhiteSpace(txtProjectName.Text))
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_nombre_1_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_nombre_1_en;
                }

                return false;
            }
            else if (txtProjectName.Text.Equals(Properties.Resources.propiedad_proyecto_name_es) || txtProjectName.Text.Equals(Properties.Resources.propiedad_proyecto_name_en))
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_nombre_2_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_nombre_2_en;
                }

                return false;
            }
            else if (txtProjectName.Text.Contains(" "))
            {
                // The name is written unquoted into "set romName=" and "NAME =" lines and used as
                // a folder and file name.
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_nombre_4_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_nombre_4_en;
                }

                return false;
            }
            else if (txtProjectName.Text.Length > 12)
            {
                // 12 matches both CartTitle[12] in carthdr.h and the padding width.
                // TextBox.MaxLength = 12 limits typing only, not Text set from code, so this check
                // is still needed.
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_nombre_3_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_nombre_3_en;
                }

                return false;
            }
            else if (txtProjectPath.Text.Equals(string.Empty) || txtProjectPath.Text.Equals(Properties.Resources.propiedad_proyecto_ruta_es) || txtProjectPath.Text.Equals(Properties.Resources.propiedad_proyecto_ruta_en))
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_ruta_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_ruta_en;
                }

                return false;
            }

            // The parent folder must already exist; only the <name> subfolder is created later.
            DirectoryInfo dir = new DirectoryInfo(txtProjectPath.Text);
            if (!dir.Exists)
            {
                if (Idioma.Name == Español)
                {
                    msg = Properties.Resources.validacion_ruta_2_es;
                }
                else
                {
                    msg = Properties.Resources.validacion_ruta_2_en;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Método para verificar que las variables de entorno PATH y THOME se hayan detectado correctamente
        /// </summary>
        /// <returns></returns>
        private bool ValidarVariablesEntorno()
        {

            // HasPATH and HasTHOME are set by the environment analysis; a false flag blocks
            // project creation.
            if (!HasPATH || !HasTHOME)
            {
                if (Idioma.Name == Español)
                {
                    // The URL resource is on its own line so InfoText can detect it as a link.
                    InfoText.Text = Properties.Resources.error_environment_es + Environment.NewLine + Environment.NewLine + Properties.Resources.error_environment_url_es + Environment.NewLine;
                }
                else
                {
                    InfoText.Text = Properties.Resources.error_environment_en + Environment.NewLine + Environment.NewLine + Properties.Resources.error_environment_url_en + Environment.NewLine;
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Método para establecer el idioma de los campos del formulario principal
        /// </summary>
        private void EstablecerIdiomaApp()
        {
            if (Idioma.Name == Español)
            {
                //Pasos
                lblStep1.Text = Properties.Resources.Paso1_es;
                lblStep2.Text = Properties.Resources.Paso2_es;
                lblStep3.Text = Properties.Resources.Paso3_es;
                lblStep4.Text = Properties.Resources.Paso4_es;

                //Valores predeterminados en los campos
                txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_es;
                txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_es;
                txtProjectPath.Text = Properties.Resources.propiedad_proyecto_ruta_es;

                //Botón principal
                BtnCreateNewProject.Text = Properties.Resources.crear_proyecto_es;

                //Error de enlace
                LblDetallesError.Text = Properties.Resources.error_enlace_es;
            }
            else
            {
                //Pasos
                lblStep1.Text = Properties.Resources.Paso1_en;
                lblStep2.Text = Properties.Resources.Paso2_en;
                lblStep3.Text = Properties.Resources.Paso3_en;
                lblStep4.Text = Properties.Resources.Paso4_en;

                //Valores predeterminados en los campos
                txtAutorName.Text = Properties.Resources.propiedad_proyecto_autor_en;
                txtProjectName.Text = Properties.Resources.propiedad_proyecto_name_en;
                txtProjectPath.Text = Properties.Resources.propiedad_proyecto_ruta_en;

                //Botón principal
                BtnCreateNewProject.Text = Properties.Resources.crear_proyecto_en;

                //Error de enlace
                LblDetallesError.Text = Properties.Resources.error_enlace_en;
            }
        }
        #endregion Soporte de evento


        #region Métodos para buscar y analizar variables de entorno

        /// <summary>
        /// Método para obtener el path del sdk
        /// </summary>
        /// <param name="strPath">Variable donde se guardará el path.</param>
        /// <returns>Verdadero en caso de encontrar el path. Falso en caso de no encontrarlo.</returns>
        private bool ComprobarVariablePATH(ref string strPath)
        {
            // A missing PATH makes Split throw NullReferenceException, and no entry containing
            // lowercase "ngpcbins" makes First throw InvalidOperationException. Both are returned
            // as false. Only the first matching entry is kept, and any match is non-empty, so a
            // found entry always returns true.
            try
            {
                //Obtener todas las ubicaciones que se establecen en el PATH
                string[] envVars = Environment.GetEnvironmentVariable(@"PATH").Split(';');

                //Guardar el path que contenga la palabra "ngpcbins"
                strPath = envVars.First(p => p.Contains(@"ngpcbins"));

                //Devolver el resultado (true si no está vacío, falso si no tiene nada)
                return strPath != string.Empty;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Método para obtener el THOME del sdk
        /// </summary>
        /// <param name="strPath">Variable donde se guardará el path.</param>
        /// <returns>Verdadero en caso de encontrar el path. Falso en caso de no encontrarlo.</returns>
        private bool ComprobarVariableTHOME(ref string strPath)
        {
            try
            {
                //Obtener el valor de la variable THOME
                string temp = Environment.GetEnvironmentVariable(@"THOME");

                //Guardar el THOME
                strPath = temp;

                //Devolver el resultado (true si no está vacío, falso si no tiene nada)
                return !string.IsNullOrEmpty(strPath);
            }
            catch (Exception)
            {
                return false;
            }

        }

        private void AnalizarVariablesDeEntornoConCMD()
        {
            string command = @"SET";

            Process process = new Process();

            ProcessStartInfo processInfo = new ProcessStartInfo
            {
                WorkingDirectory = Format("{0}\\{1}", Environment.GetEnvironmentVariable(@"windir"), @"system32"),
                FileName = @"cmd.exe",
                Arguments = "/c " + command,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            process.StartInfo = processInfo;

            try
            {
                process.Start();
            }
            catch (IOException)
            {
                processInfo.WorkingDirectory = @"%windir%";
                throw;
            }

            // SET prints one NAME=value line per variable; the output is read to the end before
            // anything is displayed.
            while (!process.StandardOutput.EndOfStream)
            {
                string line = process.StandardOutput.ReadLine();

                // Contains, not StartsWith: any line containing "Path=" and "ngpcbins" qualifies.
                if (line.Contains("Path=") && line.Contains(@"ngpcbins"))
                {
                    HasPATH = true;

                    // The first element keeps the "Path=" prefix. If the kit entry is first,
                    // VarPath starts with "Path=".
                    string[] envVars = line.Split(';');

                    foreach (string env in envVars)
                    {
                        if (env.Contains(@"ngpcbins"))
                        {
                            // Unlike ComprobarVariablePATH, the last matching entry wins here.
                            VarPath = env;
                        }
                    }
                }

                //Buscar el valor del THOME
                if (line.Contains("THOME="))
                {
                    HasTHOME = true;
                    // Holds the whole "THOME=..." line; the prefix is stripped only for display.
                    VarTHome = line;
                }
            }

            //Validar si hay rutas detectadas, y mostrarlas en el panel
            if (VarPath != string.Empty)
            {
                lblPath.Text = @" " + VarPath;
            }
            else
            {
                lblPath.Text = @" NO";
            }

            if (VarTHome != string.Empty)
            {
                // The leading space keeps the value apart from the "THOME" caption.
                lblTHome.Text = @" " + VarTHome.Replace("THOME=", string.Empty);
            }
            else
            {
                lblTHome.Text = @" NO";
            }

            //Validar que el path y el THOME se hayan detectado
            if (string.IsNullOrEmpty(VarPath) || string.IsNullOrEmpty(VarTHome))
            {
                if (Idioma.Name == Español)
                {
                    InfoText.Text = Properties.Resources.error_environment_es;
                }
                else
                {
                    InfoText.Text = Properties.Resources.error_environment_en;
                }
            }
            else
            {
                if (Idioma.Name == Español)
                {
                    InfoText.Text = Properties.Resources.correcto_environment_paths_es;
                }
                else
                {
                    InfoText.Text = Properties.Resources.correcto_environment_paths_en;
                }

                // This Replace is case-sensitive, so the entry must end in exactly "\T900\bin".
                // "C:\ngpcbins\T900\bin" gives "C:\ngpcbins" and "C:\ngpcbins\WORKSPACE\Template".
                VarMainPath = VarPath.Replace(@"\T900\bin", string.Empty);
                VarTemplatePath = VarPath.Replace(@"\T900\bin", @"\WORKSPACE\Template");
            }
        }

        /// <summary>
        /// Método para analizar las variables de entorno 'PATH' y 'THOME' sin necesidad de ejecutar la línea de comandos
        /// </summary>
        private void AnalizarVariablesDeEntorno()
        {
            // Environment.GetEnvironmentVariable reads this process's environment, which is copied
            // when the process starts. Variables set after launch are not seen, even when "build
            // new" runs this again.
            bool hasPath = false;
            bool hasThome = false;
            string varPath = string.Empty;
            string varTHome = string.Empty;

            //Llamar los métodos para realizar la búsqueda y análisis
            hasPath = ComprobarVariablePATH(ref varPath);
            // THOME counts as found when it is set and non-empty; its value is not checked
            // further.
            hasThome = ComprobarVariableTHOME(ref varTHome);

            //Mensajes informativos si algo falla
            if (!hasPath || !hasThome)
            {
                if (!hasPath && !hasThome)
                {
                    if (Idioma.Name == Español)
                    {
                        InfoText.Text = Properties.Resources.error_environment_es;
                    }
                    else
                    {
                        InfoText.Text = Properties.Resources.error_environment_en;
                    }
                }

                if (!hasPath && hasThome)
                {
                    if (Idioma.Name == Español)
                    {
                        InfoText.Text = Properties.Resources.error_environtment_path_es;
                    }
                    else
                    {
                        InfoText.Text = Properties.Resources.error_environtment_path_en;
                    }
                }

                if (hasPath && !hasThome)
                {
                    if (Idioma.Name == Español)
                    {
                        InfoText.Text = Properties.Resources.error_environment_thome_es;
                    }
                    else
                    {
                        InfoText.Text = Properties.Resources.error_environment_thome_en;
                    }
                }

                // The status icon is hidden whenever either variable is missing.
                validation1.Visible = false;
            }
            else
            {
                //Mostrar las rutas detectadas
                lblPath.Text = varPath;
                lblTHome.Text = varTHome;

                HasTHOME = true;

                HasPATH = true;

                InfoText.Text = string.Empty;

                //Almacenar la ruta del NGPC SDK, y el template del proyecto NGPC.
                VarMainPath = varPath.ToUpper().Replace(@"\T900\BIN", string.Empty);

                // Upper-casing first makes the "\T900\BIN" match case-insensitive, and both stored
                // paths end up in upper case. For example, "C:\ngpcbins\T900\bin" gives main
                // "C:\NGPCBINS" and template "C:\NGPCBINS\WORKSPACE\Template".
                VarTemplatePath = varPath.ToUpper().Replace(@"\T900\BIN", @"\WORKSPACE\Template");

                //Mostrar iconos informativos
                validation1.Visible = true;
            }
        }

        #endregion Métodos para buscar y analizar variables de entorno


        #region Métodos para creación de proyecto en modo síncrono

        /// <summary>
        /// Método para ejecutar una línea de comandos
        /// </summary>
        /// <param name="arguments">Argumentos del comando</param>
        private void ExecuteCommandLine(string arguments)
        {
            //Instanciar la clase del proceso
            Process process = new Process();


            //Instanciar la clase para iniciar el proceso con la configuración deseada
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Format("{0}\\{1}", @"C:", @"Windows\System32"),
                FileName = @"C:\Windows\System32\cmd.exe",
                Arguments = "/c " + arguments,
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            //Asociar la instancia del inicio del proceso del proceso
            process.StartInfo = startInfo;

            //Iniciar el proceso de la instancia con los parámetros especificados
            process.Start();
        }

        /// <summary>
        /// Método para rellenar un string con espacios
        /// </summary>
        /// <param name="value">Valor en texto a rellenar con espacios</param>
        /// <param name="spaces">Número de espacios a ser rellendos</param>
        /// <returns></returns>
        private string GetStringWithSpaces(string value, int spaces)
        {
            // Spaces are added one at a time; at most 12 in the calls shown.
            string valueComplete = value;
            // Appends spaces until the length reaches spaces. A value already at or over that
            // length is returned unchanged, never truncated.
            for (int i = value.Length; i < spaces; i++)
            {
                valueComplete += " ";
            }

            return valueComplete;
        }

        /// <summary>
        /// Método de cálculo auxiliar que se ejecuta en cada archivo copiado del template
        /// </summary>
        /// <param name="i">Valor en el que se encuentra dentro del ciclo for que se ejecuta para copiar los archivos del template</param>
        private void Calculate(int i)
        {
            Math.Pow(i, i);
        }

        /// <summary>
        /// Método para extraer el ícono de un archivo
        /// </summary>
        /// <param name="filePath">Ruta del archivo con el ícono a extraer</param>
        /// <returns>Ícono extraído</returns>
        private Icon IconFromFilePath(string filePath)
        {
            Icon icon;
            try
            {
                // ExtractAssociatedIcon throws for an empty or missing path; this method turns any
                // such failure into null.
                icon = Icon.ExtractAssociatedIcon(filePath);
            }
            catch (Exception)
            {
                return null;
            }

            return icon;
        }

        /// <summary>
        /// Método para comprobar con el usuario si desea borrar lo que existe en el directorio de destino, en caso de que éste no esté vacío
        /// </summary>
        /// <returns></returns>
        private bool ComprobarDirectorioDestino()
        {
            //Validar si el proyecto ya existe
            DirectoryInfo isCreatedDir = new DirectoryInfo(txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower());
            // The check uses the lowercased name, the folder that DoWork creates.
            if (isCreatedDir.Exists)
            {
                // Only top-level files count. A folder holding only subfolders is treated as
                // empty, and nothing is deleted.
                DirectoryInfo dir = new DirectoryInfo(txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower());
                //Verificar si el directorio está vacío
                if (dir.GetFiles().Length != 0)
                {
                    string MsgHeader = string.Empty;
                    string Msg = string.Empty;

                    if (Idioma.Name == Español)
                    {
                        MsgHeader = Properties.Resources.ruta_no_vacia_header_es;
                        Msg = Properties.Resources.ruta_no_vacia_es;
                    }
                    else
                    {
                        MsgHeader = Properties.Resources.ruta_no_vacia_header_en;
                        Msg = Properties.Resources.ruta_no_vacia_en;
                    }

                    DialogResult res = MessageBox.Show(Msg, MsgHeader, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (res == DialogResult.No)
                    {
                        return false;
                    }
                    else
                    {
                        // Answering Yes deletes the whole project folder recursively, subfolders
                        // included. Failures propagate to BtnCreateNewProject_Click's catch.
                        try
                        {
                            //Borrar el directorio del proyecto completo
                            Directory.Delete(txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower(), true);

                        }
                        catch (IOException ex)
                        {
                            // Appended before rethrowing; the caller's catch then assigns
                            // MainError again.
                            MainError += ex.Message;
                            throw;
                        }
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Método para copiar el template del proyecto y crear las carpetas necesarias
        /// </summary>
        private void copyTest()
        {
            DirectoryInfo getDir = new DirectoryInfo(VarTemplatePath);

            //Verificar si el directorio está vacío
            DirectoryInfo dir = new DirectoryInfo(txtProjectPath.Text);
            // This check covers the chosen parent folder, not the <name> subfolder, and counts
            // only its top-level files.
            if (dir.GetFiles().Length != 0)
            {
                DialogResult res = MessageBox.Show(@"Selected path is not empty. ¿Do you want to delete all files on it?", @"Creating a project", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (res == DialogResult.No)
                {
                    return;
                }
                else
                {
                    //Borrar todos los archivos del directorio
                    foreach (FileInfo file in dir.GetFiles())
                    {
                        // Deletes top-level files of the chosen folder only; subfolders are left.
                        file.Delete();
                    }
                }
            }

            //Crear directorio del proyecto
            Directory.CreateDirectory(Format("{0}\\{1}", txtProjectPath.Text, txtProjectName.Text.ToLower()));

            foreach (FileInfo item in getDir.GetFiles())
            {
                if (item.Name.Contains("temp"))
                {
                    item.Delete();
                }
                else if (item.Name.Equals("carthdr.h"))
                {
                    string pathTempFile = Format("{0}\\{1}", VarTemplatePath, item.Name.Replace(".h", ".h.temp"));

                    //Crear archivo .temp
                    StreamWriter sw = new StreamWriter(pathTempFile);

                    //Abrir archivo original
                    StreamReader sr = item.OpenText();

                    //Leer archivo original
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        if (line.Contains("const char CartTitle[12]"))
                        {
                            // Here the title is written in upper case and padded to 12.
                            line = string.Format("const char CartTitle[12] = \"{0}\";", GetStringWithSpaces(txtProjectName.Text.ToUpper(), 12));
                        }

                        sw.WriteLine(line);
                    }

                    //Cerrar StreamWriters
                    sw.Close();

                    // File.Copy with overwrite true replaces an existing file in the project
                    // folder.
                    File.Copy(pathTempFile, txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower() + @"\carthdr.h", true);
                    File.Delete(pathTempFile);
                }
                else if (item.Name.Equals("makefile"))
                {
                    // "{0}\\\\{1}" yields a doubled backslash, e.g. ...\Template\\makefile.temp.
                    // Windows path normalisation collapses repeated separators.
                    string pathTempFile = Format("{0}\\\\{1}", VarTemplatePath, item.Name.Replace("makefile", "makefile.temp"));

                    //Crear archivo .temp
                    StreamWriter sw = new StreamWriter(pathTempFile);

                    //Abrir archivo original
                    StreamReader sr = item.OpenText();

                    //Leer archivo original
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        if (line.Contains("NAME = MAIN"))
                        {
                            line = string.Format("NAME = {0}", txtProjectName.Text.ToUpper());
                        }

                        if (line.Contains("main.rel"))
                        {
                            line = line.Replace("main.rel", txtProjectName.Text.ToLower() + ".rel");
                        }

                        sw.WriteLine(line);
                    }

                    //Cerrar StreamWriters
                    sw.Close();

                    File.Copy(pathTempFile, txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower() + @"\makefile", true);
                    File.Delete(pathTempFile);
                }
                else if (item.Name.Equals("compile.bat"))
                {
                    string pathTempFile = Format("{0}\\\\{1}", VarTemplatePath, item.Name.Replace(@"compile.bat", "compile.bat.temp"));

                    //Crear archivo .temp
                    StreamWriter sw = new StreamWriter(pathTempFile);

                    //Abrir archivo original
                    StreamReader sr = item.OpenText();

                    //Leer archivo original
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        if (line.Contains("set \"emuPath"))
                        {
                            line = string.Format("set \"emuPath={0}\"", Properties.Settings.Default["PathEmulator"].ToString());
                        }

                        if (line.Contains("set romName"))
                        {
                            line = string.Format("set romName={0}.ngp", txtProjectName.Text);
                        }

                        sw.WriteLine(line);
                    }

                    //Cerrar StreamWriters
                    sw.Close();

                    File.Copy(pathTempFile, txtProjectPath.Text + @"\" + txtProjectName.Text.ToLower() + @"\compile.bat", true);
                    File.Delete(pathTempFile);
                }
                else if (item.Name.Equals("main.c"))
                {
                    File.Copy(VarTemplatePath + "\\" + item.Name, $"{txtProjectPath.Text}\\{txtProjectName.Text.ToLower()}\\{txtProjectName.Text.ToLower()}.c", true);
                }
                else
                {
                    File.Copy(VarTemplatePath + "\\" + item.Name, $"{txtProjectPath.Text}\\{txtProjectName.Text.ToLower()}\\{item.Name}", true);
                }
            }
        }

        #endregion Métodos para copiar y editar archivos del template con los campos completados en esta aplicación


        #region Métodos BackgroundWork

        /// <summary>
        /// Método que se ejecuta al iniciar una tarea en segundo plano
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Buscar la ruta de los archivos a copiar
            DirectoryInfo getDir = new DirectoryInfo(VarTemplatePath);

            //Crear el proyecto en la ruta seleccionada
            try
            {
                // CreateDirectory does nothing when the folder exists; an IOException is recorded
                // and copying still goes on.
                Directory.CreateDirectory(string.Format("{0}\\{1}", RutaProyecto, NombreProyecto.ToLower()));
            }
            catch (IOException ex)
            {
                MainError += ex.Message;
            }

            //Ciclo para ir copiando los archivos que se encuentran en el directorio Template y copiándolos a la nueva ruta
            int val = 0;
            foreach (FileInfo item in getDir.GetFiles())
            {
                //Objeto para crear el archivo
                StreamWriter sw = null;

                //Objeto para abrir los archivos
                StreamReader sr = null;

                //Ruta de los nuevos archivos
                string pathTemp = string.Empty;

                //Remover archivos temp
                if (item.Name.Contains("temp"))
                {
                    // The .temp files written below go into the template folder itself and are not
                    // removed in this run, because GetFiles took its snapshot before they existed.
                    // The next run deletes them here. Any template file whose name contains "temp"
                    // (case-sensitive) is deleted from the kit, not copied.
                    try
                    {
                        item.Delete();
                    }
                    catch (IOException ex)
                    {
                        MainError += ex.Message;
                    }

                    //Que no siga ejecutanto lo demás
                    continue;
                }

                switch (item.Name)
                {
                    //Edición al archivo cartheader
                    case "carthdr.h":

                        //Establecer la ruta temporal
                        pathTemp = Format("{0}\\{1}", VarTemplatePath, item.Name.Replace(".h", ".h.temp"));

                        //Crear archivo (relleno con el nombre)
                        sw = new StreamWriter(pathTemp);

                        //Obtenerel archivo a analizar
                        sr = item.OpenText();

                        //Leer el archivo
                        while (!sr.EndOfStream)
                        {
                            //Obtener línea
                            string line = sr.ReadLine();

                            //Editar línea 
                            if (line.Contains("const char CartTitle[12]"))
                            {
                                // Pads the lowercased name to exactly 12 characters, e.g. "demo"
                                // becomes "demo" plus 8 spaces. A C char[12] initialised from a
                                // 12-character literal keeps no terminating NUL. Names over 12 are
                                // not truncated here; ValidarEjecucion rejects them first.
                                line = string.Format("const char CartTitle[12] = \"{0}\";", GetStringWithSpaces(NombreProyecto.ToLower(), 12));
                            }

                            //Escribir línea
                            sw.WriteLine(line);
                        }

                        sw.Close();
                        sr.Close();

                        //Copiar el archivo
                        try
                        {
                            FileInfo fi = new FileInfo(pathTemp);
                            // FileInfo.CopyTo without the overwrite flag throws IOException when
                            // the target exists. The error is appended to MainError and the loop
                            // moves on, so an existing project folder is expected to have been
                            // emptied by ComprobarDirectorioDestino.
                            FileInfo copyFile = fi.CopyTo(Format("{0}\\{1}", RutaProyecto, NombreProyecto.ToLower() + @"\carthdr.h"));
                            // A plain Exception thrown here is not an IOException, so the catch
                            // below does not take it. It ends DoWork, and BackgroundWorker passes
                            // it to RunWorkerCompleted in e.Error.
                            if (!copyFile.Exists)
                            {
                                if (Idioma.Name == Español)
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_es);
                                }
                                else
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_en);
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            MainError += ex.Message;
                        }


                        break;
                    //Edición al archivo makefile
                    case "makefile":

                        //Establecer la ruta temporal
                        pathTemp = Format("{0}\\\\{1}", VarTemplatePath, item.Name.Replace("makefile", "makefile.temp"));

                        //Crear archivo (relleno con el nombre)
                        sw = new StreamWriter(pathTemp);

                        //Obtener el archivo a analizar
                        sr = item.OpenText();

                        //Leer el archivo
                        while (!sr.EndOfStream)
                        {
                            //Obtener línea
                            string line = sr.ReadLine();

                            //Editar línea 
                            if (line.Contains("NAME = MAIN"))
                            {
                                // The whole line is replaced, so anything else on the NAME = MAIN
                                // line is dropped.
                                line = string.Format("NAME = {0}", NombreProyecto.ToLower());
                            }

                            //Editar línea 
                            if (line.Contains("main.rel"))
                            {
                                // The object name must follow the rename of main.c to <name>.c
                                // below. For "MyGame" the makefile gets mygame.rel and the source
                                // becomes mygame.c.
                                line = line.Replace("main.rel", NombreProyecto.ToLower() + ".rel");
                            }

                            //Escribir línea
                            sw.WriteLine(line);
                        }

                        sw.Close();
                        sr.Close();

                        //Copiar el archivo
                        try
                        {
                            FileInfo fi = new FileInfo(pathTemp);
                            FileInfo copyFile = fi.CopyTo(Format("{0}\\{1}", RutaProyecto, NombreProyecto.ToLower() + @"\makefile"));
                            if (!copyFile.Exists)
                            {
                                if (Idioma.Name == Español)
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_es);
                                }
                                else
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_en);
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            MainError += ex.Message;
                        }


                        break;
                    //Edición al archivo compile.bat
                    case "compile.bat":

                        //Establecer la ruta temporal
                        pathTemp = Format("{0}\\\\{1}", VarTemplatePath, item.Name.Replace("compile.bat", "compile.bat.temp"));

                        //Crear archivo (relleno con el nombre)
                        sw = new StreamWriter(pathTemp);

                        //Obtenerel archivo a analizar
                        sr = item.OpenText();

                        //Leer el archivo
                        while (!sr.EndOfStream)
                        {
                            //Obtener línea
                            string line = sr.ReadLine();

                            //Establecer la ruta del emulador, si aún no está establecida, comentar todas las líneas del archivo que hagan referencia a él
                            if (line.Contains("set \"emuPath"))
                            {
                                if (EmuladorEstablecido)
                                {
                                    // EmuladorEstablecido is true only after a path was saved
                                    // while the file existed.
                                    line = string.Format("set \"emuPath={0}\"", Properties.Settings.Default["PathEmulator"].ToString());
                                }
                                else
                                {
                                    // "::" makes cmd treat the line as a label, so the batch file
                                    // skips it. This is how emulator lines are disabled when no
                                    // emulator is set.
                                    line = "::" + line;
                                }
                            }

                            //Establecer el nombre de la ROM
                            if (line.Contains("set romName"))
                            {
                                // Uses the name with its typed case, unlike the lowercased folder
                                // and source names. "MyGame" gives "set romName=MyGame.ngp".
                                line = string.Format("set romName={0}.ngp", NombreProyecto);
                            }

                            // Any remaining line that uses %emuPath% is disabled too, so
                            // compile.bat never calls an emulator path that was not written.
                            if (line.Contains("%emuPath%") && !EmuladorEstablecido)
                            {
                                line = "::" + line;
                            }

                            //Escribir línea
                            sw.WriteLine(line);
                        }

                        sw.Close();
                        sr.Close();

                        //Copiar el archivo
                        try
                        {
                            FileInfo fi = new FileInfo(pathTemp);
                            FileInfo copyFile = fi.CopyTo(Format("{0}\\{1}", RutaProyecto, NombreProyecto.ToLower() + @"\compile.bat"));
                            if (!copyFile.Exists)
                            {
                                if (Idioma.Name == Español)
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_es);
                                }
                                else
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_en);
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            MainError += ex.Message;
                        }

                        break;
                        //Edición al archivo main.c
                    case "main.c":

                        try
                        {
                            FileInfo fi = new FileInfo(VarTemplatePath + "\\" + item.Name);
                            // Renamed to the lowercased project name so it matches the <name>.rel
                            // entry written into the makefile.
                            FileInfo copyFile = fi.CopyTo(Format("{0}\\{1}", RutaProyecto, $"{NombreProyecto.ToLower()}\\{NombreProyecto.ToLower()}.c"));
                            if (!copyFile.Exists)
                            {
                                if (Idioma.Name == Español)
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_es);
                                }
                                else
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_en);
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            MainError += ex.Message;
                        }


                        break;
                    default:

                        try
                        {
                            FileInfo fi = new FileInfo(VarTemplatePath + "\\" + item.Name);
                            // Every other template file is copied under its own name, without
                            // overwrite.
                            FileInfo copyFile = fi.CopyTo(Format("{0}\\{1}", RutaProyecto, $"{NombreProyecto.ToLower()}\\{item.Name}"));
                            if (!copyFile.Exists)
                            {
                                if (Idioma.Name == Español)
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_es);
                                }
                                else
                                {
                                    throw new Exception(Properties.Resources.archivo_existente_1_en);
                                }
                            }
                        }
                        catch (IOException ex)
                        {
                            MainError += ex.Message;
                        }


                        break;
                }
                Calculate(val);

                // The progress bar is a designer field, so it is non-null once InitializeComponent
                // has run.
                if (pbFileTransfer != null)
                {
                    // Progress is reported before val is incremented, so the last report is
                    // (n-1)*100/n and never reaches 100. With TotalFiles = 8 the values are 0, 12,
                    // 25, 37, 50, 62, 75, 87. If three leftover .temp files are also counted
                    // (TotalFiles = 11), the eight copied files report only 0 to 63. When the
                    // template folder is empty the loop never runs, so there is no division by
                    // zero.
                    backgroundWorker.ReportProgress(val * 100 / TotalFiles);
                }
                val++;
            }
        }

        /// <summary>
        /// Método que se ejecuta al cambiar el porcentaje de progreso de la tarea en segundo plano
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //Mostrar el avance en el progressbar
            pbFileTransfer.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Método que se ejecuta al finalizar una tarea en segundo plano
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Un error de la tarea o de alguna copia se muestra con su enlace de detalles
            if (e.Error != null || !IsNullOrEmpty(MainError))
            {
                MainError += e.Error?.Message;
                InfoText.Text = Format(Idioma.Name == Español ? Properties.Resources.error_creacion_proyecto_es : Properties.Resources.error_creacion_proyecto_en, NombreProyecto, RutaProyecto, Environment.NewLine + Environment.NewLine, Idioma.Name == Español ? Properties.Resources.error_detalles_es : Properties.Resources.error_detalles_en);
                InfoText.ForeColor = AlertColor;
                LblDetallesError.Visible = true;
                return;
            }

            // Forced to 100 because the last value reported from DoWork is always below 100.
            pbFileTransfer.Value = 100;
            if (Idioma.Name == Español)
            {
                InfoText.Text = string.Format(Properties.Resources.worker_completado_es, NombreProyecto, RutaProyecto);
            }
            else
            {
                InfoText.Text = string.Format(Properties.Resources.worker_completado_en, NombreProyecto, RutaProyecto);
            }

        }

        #endregion Métodos BackgroundWork
    }
}
