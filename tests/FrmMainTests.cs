/*
 * Drives frmMain through its own controls and checks the labels, messages and project files it
 * produces. Text boxes are filled directly, buttons are pressed with PerformClick, and protected
 * Control events such as OnMouseHover or OnMouseDown are raised by reflection. Each test builds on
 * the Ayudas base: EntornoDelKit copies the kit into the per-test temporary folder and sets PATH
 * and THOME, AbrirPrincipal shows the form, and Dispose restores the folder, variables and culture
 * afterwards. Project creation finishes in the background, so CrearProyecto pumps messages until
 * the progress bar reaches 100 before it looks at any file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace belrara.Tests
{
    public class FrmMainTests : Ayudas
    {
        /// <summary>
        /// These flags reach protected members such as Control.OnClick and private fields such as
        /// ttInformation, which have no public way in.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks up a protected On... method declared on Control, such as OnClick or OnMouseHover,
        /// and invokes it on the given control. The same handlers as a real event then run without
        /// moving the mouse or focus. The args object must match that method's single parameter
        /// type, for example MouseEventArgs for OnMouseDown.
        /// </summary>
        private static void Invocar(Control control, string metodo, EventArgs args)
        {
            typeof(Control).GetMethod(metodo, Privado).Invoke(control, new object[] { args });
        }

        [Fact]
        public void Arranque_ConElKit_MuestraRutasIconoYEmulador()
        {
            // With the full kit, PATH gains .\ngpcbins\T900\bin and THOME becomes
            // C:\ngpcbins\T900. The form is expected to echo both values in its labels, show the
            // validation icon and leave the info box empty.
            EntornoDelKit();

            using (var form = AbrirPrincipal())
            {
                Assert.Equal(@".\ngpcbins\T900\bin", Control<Label>(form, "lblPath").Text);
                Assert.Equal(@"C:\ngpcbins\T900", Control<Label>(form, "lblTHome").Text);
                Assert.True(Control<PictureBox>(form, "validation1").Visible);
                // The label is expected to show the emulator executable found in the copied kit.
                // CrearProyecto_SinEmulador_DesactivaSusLineas deletes that file and expects
                // "Emulator not set" instead.
                Assert.Equal("NeoPop-Win32", Control<Label>(form, "lblCurrentEmulator").Text);
                Assert.Equal(string.Empty, Control<RichTextBox>(form, "InfoText").Text);
            }
        }

        [Fact]
        public void Entorno_Incompleto_RechazaLaCreacionYNuevoMuestraQueFalta()
        {
            // Each tuple switches off PATH, THOME or both. Only the message from btnBuildNew is
            // expected to differ per case. The startup text and the text after a create attempt
            // are expected to begin with "Kit environment incomplete" in all three cases.
            var casos = new[]
            {
                (path: false, thome: false, mensaje: @"Kit environment incomplete: set THOME and a PATH entry holding ngpcbins\T900\bin."),
                (path: false, thome: true, mensaje: @"The kit's PATH entry (ngpcbins\T900\bin) was not found."),
                (path: true, thome: false, mensaje: "The THOME environment variable was not found.")
            };

            foreach (var caso in casos)
            {
                // EntornoDelKit appends the kit entry to the PATH captured when the test object
                // was built, not to the current PATH, so repeating it in the loop does not pile up
                // entries from the previous case. Passing false for THOME sets it to null, which
                // removes the variable.
                EntornoDelKit(caso.path, caso.thome);

                // A new form is opened for each case because the checks right after opening expect
                // the current environment to be reported already.
                using (var form = AbrirPrincipal())
                {
                    var info = Control<RichTextBox>(form, "InfoText");
                    Assert.False(Control<PictureBox>(form, "validation1").Visible);
                    Assert.StartsWith("Kit environment incomplete", info.Text);
                    // The info text is expected to carry the link to the Windows documentation on
                    // environment variables.
                    Assert.Contains("https://learn.microsoft.com/en-us/windows/win32/procthread/environment-variables", info.Text);

                    Control<TextBox>(form, "txtAutorName").Text = "Ana";
                    Control<TextBox>(form, "txtProjectName").Text = "MyGame";
                    Control<TextBox>(form, "txtProjectPath").Text = Temporal;
                    // Clearing the box first makes the next StartsWith prove that the create
                    // button wrote the message again, rather than the startup text simply
                    // remaining.
                    info.Text = string.Empty;
                    Control<Button>(form, "BtnCreateNewProject").PerformClick();
                    Assert.StartsWith("Kit environment incomplete", info.Text);
                    // A successful creation would make a lowercase mygame folder, as CrearProyecto
                    // shows, so the absence of that folder proves creation was refused.
                    Assert.False(Directory.Exists(Path.Combine(Temporal, "mygame")));

                    // btnBuildNew sits in the tools menu panel, so the menu is opened first. It is
                    // expected to report exactly which part of the environment is missing and to
                    // put the three sample texts back into the fields.
                    Control<Button>(form, "btnMenu").PerformClick();
                    Control<Button>(form, "btnBuildNew").PerformClick();
                    Assert.Equal(caso.mensaje, info.Text);
                    Assert.Equal("author name here..", Control<TextBox>(form, "txtAutorName").Text);
                    Assert.Equal("project name (12 characters max)", Control<TextBox>(form, "txtProjectName").Text);
                    Assert.Equal("project path..", Control<TextBox>(form, "txtProjectPath").Text);
                }
            }
        }

        /// <summary>
        /// Crea el proyecto y devuelve la carpeta creada
        /// </summary>
        private string CrearProyecto(frmMain form)
        {
            // A dedicated subfolder of the temporary folder keeps the new project apart from the
            // copied kit.
            string carpeta = Directory.CreateDirectory(Path.Combine(Temporal, "proyectos")).FullName;
            Control<TextBox>(form, "txtAutorName").Text = "Ana";
            Control<TextBox>(form, "txtProjectName").Text = "MyGame";
            Control<TextBox>(form, "txtProjectPath").Text = carpeta;
            // Creation reports progress through a BackgroundWorker, and its updates reach the form
            // only while messages are pumped. Esperar pumps them until the bar hits 100 or 30
            // seconds pass. The Assert after it turns a timeout into a failure.
            Control<Button>(form, "BtnCreateNewProject").PerformClick();

            var barra = Control<ProgressBar>(form, "pbFileTransfer");
            Esperar(() => barra.Value == 100);
            Assert.Equal(100, barra.Value);
            Assert.Equal($"Project MyGame created in {carpeta}.", Control<RichTextBox>(form, "InfoText").Text);
            // The project folder takes the lowercase project name, so MyGame becomes mygame.
            return Path.Combine(carpeta, "mygame");
        }

        [Fact]
        public void CrearProyecto_CopiaLaPlantillaYEditaSusArchivos()
        {
            EntornoDelKit();

            string proyecto;
            using (var form = AbrirPrincipal())
            {
                proyecto = CrearProyecto(form);
            }

            // An ordinal sort keeps the expected order free of culture rules. Exactly four files
            // are expected, with the template's main.c renamed after the project.
            Assert.Equal(new[] { "carthdr.h", "compile.bat", "makefile", "mygame.c" }, Directory.GetFiles(proyecto).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            // The cartridge title is the lowercase name padded with spaces to 12 characters:
            // mygame has 6 characters, followed by 6 spaces.
            Assert.Contains("const char CartTitle[12] = \"mygame      \";", File.ReadAllLines(Path.Combine(proyecto, "carthdr.h")));

            var makefile = File.ReadAllLines(Path.Combine(proyecto, "makefile"));
            Assert.Contains("NAME = mygame", makefile);
            Assert.Contains("OBJS = mygame.rel", makefile);

            var compile = File.ReadAllLines(Path.Combine(proyecto, "compile.bat"));
            // The emulator path written into compile.bat is the full path inside the copied kit
            // under the temporary folder. romName keeps the original case of the project name,
            // MyGame.ngp.
            Assert.Contains($"set \"emuPath={Path.Combine(Temporal, "NGPCBINS", "EMUDIR", "NeoPop", "NeoPop-Win32.exe")}\"", compile);
            Assert.Contains("set romName=MyGame.ngp", compile);
            Assert.Contains("\"%emuPath%\" %romName%", compile);

            // The project's source file must be a character-for-character copy of the template's
            // main.c.
            Assert.Equal(File.ReadAllText(Path.Combine(Temporal, "NGPCBINS", "WORKSPACE", "Template", "main.c")), File.ReadAllText(Path.Combine(proyecto, "mygame.c")));

            // Un archivo ocupa el nombre de la carpeta del proyecto: nada se copia y se muestra el error
            string otra = Directory.CreateDirectory(Path.Combine(Temporal, "otra")).FullName;
            // An empty file named mygame takes the place where the project folder would go, so
            // creating that folder has to fail.
            File.WriteAllText(Path.Combine(otra, "mygame"), string.Empty);
            using (var form = AbrirPrincipal())
            {
                Control<TextBox>(form, "txtAutorName").Text = "Ana";
                Control<TextBox>(form, "txtProjectName").Text = "MyGame";
                Control<TextBox>(form, "txtProjectPath").Text = otra;
                Control<Button>(form, "BtnCreateNewProject").PerformClick();

                var detalles = Control<LinkLabel>(form, "LblDetallesError");
                // Waits for either the error link or a full progress bar. The assertion that
                // follows then tells which one came, so an unexpected success fails at once rather
                // than after 30 seconds.
                Esperar(() => detalles.Visible || Control<ProgressBar>(form, "pbFileTransfer").Value == 100);
                Assert.True(detalles.Visible);
                // Only the opening sentence of the failure message is checked; the text after it
                // is free.
                Assert.StartsWith($"The project MyGame couldn't be created in {otra}.", Control<RichTextBox>(form, "InfoText").Text);
            }
        }

        [Fact]
        public void CrearProyecto_SinEmulador_DesactivaSusLineas()
        {
            EntornoDelKit();
            // The emulator executable is removed before the form opens, and that alone is what
            // makes the form report no emulator.
            File.Delete(Path.Combine(Temporal, "NGPCBINS", "EMUDIR", "NeoPop", "NeoPop-Win32.exe"));

            string proyecto;
            using (var form = AbrirPrincipal())
            {
                Assert.Equal("Emulator not set", Control<Label>(form, "lblCurrentEmulator").Text);
                proyecto = CrearProyecto(form);
            }

            var compile = File.ReadAllLines(Path.Combine(proyecto, "compile.bat"));
            // Without an emulator, both lines that use emuPath are commented out with the batch
            // "::" prefix and emuPath is left empty. The romName line stays active.
            Assert.Contains("::set \"emuPath=\"", compile);
            Assert.Contains("::\"%emuPath%\" %romName%", compile);
            Assert.Contains("set romName=MyGame.ngp", compile);
        }

        [Fact]
        public void CrearProyecto_DatosIncorrectos_SeRechazanConSuMensaje()
        {
            EntornoDelKit();

            using (var form = AbrirPrincipal())
            {
                var info = Control<RichTextBox>(form, "InfoText");

                // Fills the three fields and presses create on the same form. Each case must
                // replace the info text with exactly one message, so a message left over from the
                // previous case would fail the Equal.
                void Comprobar(string autor, string nombre, string ruta, string mensaje)
                {
                    Control<TextBox>(form, "txtAutorName").Text = autor;
                    Control<TextBox>(form, "txtProjectName").Text = nombre;
                    Control<TextBox>(form, "txtProjectPath").Text = ruta;
                    Control<Button>(form, "BtnCreateNewProject").PerformClick();
                    Assert.Equal(mensaje, info.Text);
                }

                // A name made only of whitespace counts as empty.
                Comprobar(" ", "MyGame", Temporal, "Enter the author's name.");
                // The sample text that the form itself puts in the box does not count as a name.
                Comprobar("author name here..", "MyGame", Temporal, "Enter the author's name instead of the sample text.");
                Comprobar("Ana", "", Temporal, "Enter the project name.");
                Comprobar("Ana", "project name (12 characters max)", Temporal, "Enter the project name instead of the sample text.");
                Comprobar("Ana", "My Game", Temporal, "The project name can't contain spaces.");
                // MyGameIsLong has exactly 12 characters and passes the length check, so the
                // missing folder is what gets reported.
                Comprobar("Ana", "MyGameIsLong", Temporal + "/no", "The project folder doesn't exist.");
                // MyGameIsLonger has 14 characters, two over the limit, and the folder this time
                // is valid.
                Comprobar("Ana", "MyGameIsLonger", Temporal, "The project name can't be longer than 12 characters.");
                // The sample text of the path box counts as no folder chosen.
                Comprobar("Ana", "MyGame", "project path..", "Choose the project folder.");
                // None of the rejected attempts may leave a mygame folder behind.
                Assert.Empty(Directory.GetDirectories(Temporal, "mygame*"));
            }
        }

        [Fact]
        public void Placeholders_SeQuitanAlEntrarYVuelvenAlSalirVacios()
        {
            using (var form = AbrirPrincipal())
            {
                var autor = Control<TextBox>(form, "txtAutorName");
                var nombre = Control<TextBox>(form, "txtProjectName");

                // Setting ActiveControl moves the focus and raises the Enter and Leave events.
                // Entering a box clears its sample text; leaving it puts the sample back only when
                // the box was left empty, so typed values survive.
                form.ActiveControl = autor;
                Assert.Equal(string.Empty, autor.Text);

                form.ActiveControl = nombre;
                Assert.Equal("author name here..", autor.Text);
                // The restored sample text is drawn in gray, which marks it as a placeholder
                // rather than input.
                Assert.Equal(System.Drawing.Color.Gray, autor.ForeColor);
                Assert.Equal(string.Empty, nombre.Text);

                nombre.Text = "MyGame";
                form.ActiveControl = autor;
                Assert.Equal("MyGame", nombre.Text);
                autor.Text = "Ana";
                form.ActiveControl = nombre;
                Assert.Equal("Ana", autor.Text);
            }
        }

        /// <summary>
        /// Collects every Button under a control at any depth, so the OK button of the folder
        /// dialog can be found however it is nested.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Button> Botones(Control control)
        {
            return control.Controls.OfType<Button>().Concat(control.Controls.Cast<Control>().SelectMany(Botones));
        }

        [Fact]
        public void CarpetaDelProyecto_ElDialogoEmpiezaEnLaGuardadaYLaGuarda()
        {
            // The settings class is reached by reflection through its static Default instance.
            // PathDev holds the saved project folder, and its old value is kept so the finally
            // block can restore and save it.
            var ajustes = (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly
                .GetType("belrara.Properties.Settings").GetProperty("Default").GetValue(null);
            string anterior = ajustes["PathDev"].ToString();
            // The folder dialog is modal, so PerformClick does not return until it closes. This
            // WinForms timer keeps ticking inside that modal loop, finds the form titled Browse
            // For Folder and clicks OK, which accepts the folder the dialog started in.
            var reloj = new System.Windows.Forms.Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Browse For Folder");
                if (dialogo != null) Botones(dialogo).First(b => b.Text == "OK").PerformClick();
            };

            try
            {
                using (var form = AbrirPrincipal())
                {
                    // Solo en memoria: el diálogo debe empezar aquí y el botón debe guardarla en disco
                    ajustes["PathDev"] = Temporal;
                    reloj.Start();
                    Control<Button>(form, "btnOpenFolderProject").PerformClick();
                    reloj.Stop();

                    Assert.Equal(Temporal, Control<TextBox>(form, "txtProjectPath").Text);
                    // Reload drops the in-memory value and rereads the stored one. A PathDev equal
                    // to Temporal afterwards therefore proves the button saved the folder, not
                    // just set it in memory.
                    ajustes.Reload();
                    Assert.Equal(Temporal, ajustes["PathDev"]);
                }
            }
            finally
            {
                reloj.Dispose();
                // Restoring and saving the previous value stops the test from leaving its
                // temporary folder in the stored settings.
                ajustes["PathDev"] = anterior;
                ajustes.Save();
            }
        }

        [Fact]
        public void MenuHerramientas_SeAbreSeCierraYMuestraSusAyudas()
        {
            using (var form = AbrirPrincipal())
            {
                var panel = Control<Panel>(form, "pnlMenuItems");
                var menu = Control<Button>(form, "btnMenu");
                Assert.False(panel.Visible);

                menu.PerformClick();
                // Opening the menu slides the panel to X 343 and shows it. Closing moves it back
                // to 385 and hides it.
                Assert.Equal(343, panel.Location.X);
                Assert.True(panel.Visible);
                menu.PerformClick();
                Assert.Equal(385, panel.Location.X);
                Assert.False(panel.Visible);

                menu.PerformClick();
                // A click on a label elsewhere on the form closes the open menu, so the panel is
                // back at 385.
                Invocar(Control<Label>(form, "lblStep1"), "OnClick", EventArgs.Empty);
                Assert.Equal(385, panel.Location.X);

                // ttInformation is a private field. The tool tips are expected to be set by the
                // hover handlers, so each text is read only after OnMouseHover has been raised.
                var ayudas = (ToolTip)typeof(frmMain).GetField("ttInformation", Privado).GetValue(form);
                Invocar(menu, "OnMouseHover", EventArgs.Empty);
                Assert.Equal("Tools", ayudas.GetToolTip(menu));
                Invocar(Control<Button>(form, "Force2Mb"), "OnMouseHover", EventArgs.Empty);
                Assert.Equal("2Mb ROM resizer", ayudas.GetToolTip(Control<Button>(form, "Force2Mb")));
            }
        }

        [Fact]
        public void Ventana_SeArrastraYSeCierra()
        {
            using (var form = AbrirPrincipal())
            {
                var barra = Control<Panel>(form, "pnlMenu");
                // A left-button press at (10,5) followed by a move drags the window. The form is
                // expected to sit at the real cursor position minus that (10,5) offset, so the
                // press point stays under the cursor; Form.MousePosition is the actual screen
                // cursor.
                Invocar(barra, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Invocar(barra, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 20, 5, 0));
                Invocar(barra, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 20, 5, 0));
                Assert.Equal(new System.Drawing.Point(Form.MousePosition.X - 10, Form.MousePosition.Y - 5), form.DesktopLocation);

                Control<Button>(form, "btnMenu").PerformClick();
                // The close button lives in the menu panel, so the menu is opened first. Either a
                // disposed or a hidden form counts as closed.
                Control<Button>(form, "btnCloseApp").PerformClick();
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        [Fact]
        public void Idioma_EspañolSoloConEsES()
        {
            // Only es-ES is expected to give Spanish texts. es-MX, although Spanish, is expected
            // to give English, so the choice follows the full culture name and not just the
            // language.
            var casos = new[]
            {
                (cultura: "es-ES", paso: "1. Rutas de entorno", crear: "CREAR PROYECTO", autor: "nombre del autor aquí.."),
                (cultura: "es-MX", paso: "1. Environment Paths", crear: "BUILD PROJECT", autor: "author name here.."),
                (cultura: "en-US", paso: "1. Environment Paths", crear: "BUILD PROJECT", autor: "author name here..")
            };

            foreach (var caso in casos)
            {
                // The culture has to be set before the form is created because its texts are
                // checked right after opening. Dispose puts the original culture back.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(caso.cultura);

                using (var form = AbrirPrincipal())
                {
                    Assert.Equal(caso.paso, Control<Label>(form, "lblStep1").Text);
                    Assert.Equal(caso.crear, Control<Button>(form, "BtnCreateNewProject").Text);
                    Assert.Equal(caso.autor, Control<TextBox>(form, "txtAutorName").Text);
                }
            }
        }
    }
}
