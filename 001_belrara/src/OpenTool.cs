/*
 * Runs one external command-line converter on a file the user picks, with the tool chosen by the
 * Tool object in Propiedades, and can also turn itself into an about panel. Propiedades must be
 * assigned before the form loads, because OpenTool_Load reads its title, default extension and
 * filter. Picking a file through the dialog sets IsReady, and only then does the convert button
 * dispatch to WavToC, BinToC or RomResize. Each of these finds its executable under a tools folder
 * beside the running assembly, asks before replacing old output, runs the tool hidden, drains its
 * output until it ends, and reports success only if the expected output file then exists. The
 * static ExecuteSoftware starts the two standalone tools without waiting for them.
 */
using belrara.Clases;
using belrara.Properties;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace belrara
{
    public partial class OpenTool : Form
    {

        #region * Constantes y variables *

        /// <summary>
        /// Only this exact culture name selects the Spanish resource strings; any other culture,
        /// including other Spanish variants such as "es-MX", gets the English ones.
        /// </summary>
        private const string Español = "es-ES";

        #endregion Constantes

        #region @ Propiedades @

        /// <summary>
        /// Obtiene cultura en uso actualmente
        /// </summary>
        private CultureInfo Idioma
        {
            // Read again on each access, so the message boxes in WavToC and BinToC follow the
            // thread culture at the time they are shown, while the labels keep whatever
            // OpenTool_Load chose.
            get { return Thread.CurrentThread.CurrentCulture; }
        }

        /// <summary>
        /// Herramienta a ejecutar
        /// </summary>
        public Clases.Tool Propiedades { get; set; }

        /// <summary>
        /// Gate for BtnToolConvert_Click: false on load, on close and in most converter catch
        /// blocks, true only after the file dialog returns a name. Typing into txtFilePath does not
        /// set it, but the converters read txtFilePath.Text at run time, so a path edited after
        /// picking is the one converted.
        /// </summary>
        private bool IsReady { get; set; }

        #endregion Propiedades

        #region + Constructor y eventos +

        /// <summary>
        /// The designer's InitializeComponent only builds the controls; the values in Propiedades
        /// are applied later in OpenTool_Load.
        /// </summary>
        public OpenTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the form on every load, so a reused instance starts with an empty path, a hidden
        /// completion label and the convert button disarmed.
        /// </summary>
        private void OpenTool_Load(object sender, EventArgs e)
        {
            IsReady = false;

            this.LblToolName.Text = this.Propiedades.Titulo;
            this.OpenFileTool.DefaultExt = this.Propiedades.DefaultExt;
            this.OpenFileTool.Filter = this.Propiedades.Filtros;
            this.OpenFileTool.FileName = string.Empty;
            this.txtFilePath.Text = string.Empty;
            this.LblProcessComplete.Visible = false;

            // The same culture test picks all four texts together, so the labels and buttons
            // always share one language.
            if (this.Idioma.Name == Español)
            {
                this.LblHeader.Text = Properties.Resources.tool_header_es;
                this.BtnToolConvert.Text = Properties.Resources.tool_btn_convertir_es;
                this.BtnToolCancel.Text = Properties.Resources.tool_btn_cancelar_es;
                this.LblProcessComplete.Text = Properties.Resources.tool_completado_es;
            }
            else
            {
                this.LblHeader.Text = Properties.Resources.tool_header_en;
                this.BtnToolConvert.Text = Properties.Resources.tool_btn_convertir_en;
                this.BtnToolCancel.Text = Properties.Resources.tool_btn_cancelar_en;
                this.LblProcessComplete.Text = Properties.Resources.tool_completado_en;
            }
        }

        /// <summary>
        /// The designer also wires BtnCloseAbout to this handler, so the about view closes by the
        /// same path and also clears IsReady.
        /// </summary>
        private void BtnToolCancel_Click(object sender, EventArgs e)
        {
            this.IsReady = false;
            this.Close();
        }

        /// <summary>
        /// The form has no window border of its own (FormBorderStyle is None), so a solid white
        /// border is drawn around the client area on each paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //Start pass sizes of panel and draw a border
            ControlPaint.DrawBorder(e.Graphics,
                    //Border sizes
                    this.ClientRectangle,
                    //Border color
                    Color.FromArgb(255, 255, 255),
                    //Border style
                    ButtonBorderStyle.Solid);
        }



        private void BtnOpenFolderProject_Click(object sender, EventArgs e)
        {
            // Both the OK result and a non-blank name are required; on Cancel the earlier path and
            // IsReady stay as they were.
            if (this.OpenFileTool.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(this.OpenFileTool.FileName))
            {
                this.txtFilePath.Text = this.OpenFileTool.FileName;
                this.IsReady = true;
            }
        }

        private void BtnToolConvert_Click(object sender, EventArgs e)
        {
            // Without a picked file the click does nothing and shows no message.
            if (!this.IsReady) return;

            // The completion text of an earlier run is hidden until this one ends well.
            this.LblProcessComplete.Visible = false;

            // Only the three converters can show the completion label, and only when they return
            // true. None, NeoTracker and NeoTile do nothing here; ExecuteSoftware is the method
            // that starts those last two.
            switch (Propiedades.TipoHerramienta)
            {
                case Tool.Tipo.None:
                    break;
                case Tool.Tipo.Wav2c:
                    if (this.WavToC()) this.LblProcessComplete.Visible = true;
                    break;
                case Tool.Tipo.Bin2c:
                    if (this.BinToC()) this.LblProcessComplete.Visible = true;
                    break;
                case Tool.Tipo.MBConv:
                    if (this.RomResize()) this.LblProcessComplete.Visible = true;
                    break;
                case Tool.Tipo.About:
                    this.DisplayAbout();
                    break;
                case Tool.Tipo.NeoTracker:
                    break;
                case Tool.Tipo.NeoTile:
                    break;
                default:
                    break;
            }
        }

        #endregion Constructor y eventos

        #region # Métodos #

        /// <summary>
        /// Static, so it needs no form instance. It returns false only when Process.Start throws,
        /// after showing the error; any Tipo other than the two handled cases starts nothing and
        /// returns true.
        /// </summary>
        public static bool ExecuteSoftware(Tool Propiedades)
        {
            // A DirectoryInfo built from the assembly file path; its FullName is that path and its
            // Name is the file name, which the folder lines below strip off.
            DirectoryInfo di = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);

            var process = new Process();
            var startInfo = new ProcessStartInfo();
            string folder;


            switch (Propiedades.TipoHerramienta)
            {
                case Tool.Tipo.NeoTracker:
                    // With the assembly at "C:\app\belrara.exe", the Replace leaves "C:\app\" and
                    // the result is "C:\app\tools\neotracker\".
                    folder = string.Format("{0}{1}", di.FullName.Replace(di.Name, string.Empty), @"tools\neotracker\");

                    startInfo.WorkingDirectory = Path.GetFullPath(folder);
                    startInfo.FileName = string.Format("{0}{1}", folder, "NeoTracker.exe");
                    startInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // With UseShellExecute off, FileName is run directly and WorkingDirectory
                    // becomes the new process's current directory, so the tool resolves relative
                    // files inside its own folder.
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardOutput = true;

                    try
                    {
                        process.StartInfo = startInfo;
                        // The launched process is not waited on; the method returns as soon as it
                        // has started.
                        Process.Start(process.StartInfo);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", e.Message), "NeoTracker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;

                case Tool.Tipo.NeoTile:
                    // Same layout as the case above, with the tool's own subfolder and executable
                    // name.
                    folder = string.Format("{0}{1}", di.FullName.Replace(di.Name, string.Empty), @"tools\NeoTile\");

                    startInfo.WorkingDirectory = Path.GetFullPath(folder);
                    startInfo.FileName = string.Format("{0}{1}", folder, "NeoTile.exe");
                    startInfo.WindowStyle = ProcessWindowStyle.Normal;
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardOutput = true;

                    try
                    {
                        process.StartInfo = startInfo;
                        Process.Start(process.StartInfo);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", e.Message), "NeoTile", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Switches the form to the about view by hiding the path panel, both buttons and both
        /// labels, and showing TextoInformacion and BtnCloseAbout; the final ShowDialog blocks
        /// until the form is closed.
        /// </summary>
        public void DisplayAbout()
        {
            this.pnlProjectPath.Visible = false;
            this.BtnToolCancel.Visible = false;
            this.BtnToolConvert.Visible = false;
            this.LblProcessComplete.Visible = false;
            this.LblHeader.Visible = false;
            this.BtnCloseAbout.Visible = true;

            // Assigning Text here replaces any earlier about text, so repeated calls do not pile
            // up; the version comes from the assembly's ProductVersion.
            this.TextoInformacion.Text = string.Format("{0} v{1}", "NeoGeo Pocket - Project Manager", this.ProductVersion) + Environment.NewLine + Environment.NewLine;
            // The credit lines are fixed text in each branch, while the two descriptive paragraphs
            // come from the resources of the chosen language.
            if (this.Idioma.Name == Español)
            {
                this.TextoInformacion.Text +=
                    Properties.Resources.about_1_es + " " + Environment.NewLine + Environment.NewLine +
                    Properties.Resources.about_2_es + Environment.NewLine + Environment.NewLine +
                    "Gracias a:" + Environment.NewLine +
                    "Bin a C autor : coder_x" + Environment.NewLine +
                    "NeoTile autor : Pixel Smith" + Environment.NewLine +
                    "NeoTracker autor : Marco y Lena" + Environment.NewLine +
                    "2Mb resizer autor : Pablo Ortega" + Environment.NewLine +
                    Environment.NewLine;
            }
            else
            {
                this.TextoInformacion.Text +=
                    Properties.Resources.about_1_en + Environment.NewLine + Environment.NewLine +
                    Properties.Resources.about_2_en + Environment.NewLine + Environment.NewLine +
                    "Thanks to:" + Environment.NewLine +
                    "Bin to C author : coder_x" + Environment.NewLine +
                    "NeoTile author : Pixel Smith" + Environment.NewLine +
                    "NeoTracker author : Marco and Lena" + Environment.NewLine +
                    "2Mb resizer author : Pablo Ortega" + Environment.NewLine +
                    Environment.NewLine;
            }

            this.TextoInformacion.Visible = true;
            this.ShowDialog();
        }

        /// <summary>
        /// Returns true only when the tool ran and the ".c" file exists afterwards. Declining to
        /// overwrite and a missing output both return false and leave IsReady set; exceptions also
        /// clear IsReady.
        /// </summary>
        private bool WavToC()
        {
            var process = new Process();
            var di = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
            // Resolves to the Wav2c subfolder of the tools folder beside the assembly, the same
            // way ExecuteSoftware builds its paths.
            string folder = string.Format("{0}{1}", di.FullName.Replace(di.Name, string.Empty), @"tools\Wav2c\");
            // wav2c writes its output beside the input, with the extension turned into ".c".
            string salida = Path.ChangeExtension(this.txtFilePath.Text, ".c");

            // The input path is quoted so that a path with spaces reaches the tool as one
            // argument.
            var startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Path.GetFullPath(folder),
                FileName = string.Format("{0}{1}", folder, "wav2c.exe"),
                Arguments = "\"" + this.txtFilePath.Text + "\"",
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            try
            {
                process.StartInfo = startInfo;


                // An old output is deleted only after Yes; answering No skips the run.
                if (new FileInfo(salida).Exists)
                {
                    // Answering No returns before anything is deleted or run.
                    if (MessageBox.Show(Idioma.Name.Equals(Español) ? Properties.Resources.archivo_existente_1_es : Properties.Resources.archivo_existente_1_en, this.LblToolName.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return false;

                    new FileInfo(salida).Delete();
                }

                // Reading standard output to its end blocks until the tool closes that stream,
                // normally when it exits, so the existence check below runs after the tool has
                // finished; the lines read are thrown away.
                process.Start();
                while (!process.StandardOutput.EndOfStream)
                    process.StandardOutput.ReadLine();

                // wav2c writes no output for an input it refuses.
                if (!new FileInfo(salida).Exists)
                {
                    // The tool folder is passed as the first format argument of the localized
                    // failure message.
                    MessageBox.Show(string.Format(Idioma.Name.Equals(Español) ? Properties.Resources.conversion_erronea_es : Properties.Resources.conversion_erronea_en, folder), "Wav to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (InvalidOperationException a)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", a.Message), "Wav to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (FileNotFoundException b)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", b.Message), "Wav to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (Win32Exception c)
            {
                // Process.Start raises Win32Exception when the executable cannot be started, for
                // example when it is missing from the tools folder.
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", c.Message), "Wav to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same flow as WavToC, but the tool is expected to write a copy with a "2MB_" prefix next
        /// to the input, and its prompts and messages are in English only.
        /// </summary>
        private bool RomResize()
        {
            var process = new Process();
            var di = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
            string folder = string.Format("{0}{1}", di.FullName.Replace(di.Name, string.Empty), @"tools\RomResize\");

            var originalFile = new FileInfo(txtFilePath.Text);
            // For "D:\roms\game.bin" the expected output is "D:\roms\2MB_game.bin".
            string destino = Path.Combine(originalFile.DirectoryName, "2MB_" + originalFile.Name);

            var startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Path.GetFullPath(folder),
                FileName = string.Format("{0}{1}", folder, "NGPRomResize.exe"),
                Arguments = "\"" + originalFile.FullName + "\"",
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            try
            {
                process.StartInfo = startInfo;

                if (new FileInfo(destino).Exists)
                {
                    if (MessageBox.Show("Destination file exists. ¿Do you want to delete it?", "NGP Rom Resizer", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return false;

                    new FileInfo(destino).Delete();
                }

                process.Start();
                while (!process.StandardOutput.EndOfStream)
                    process.StandardOutput.ReadLine();

                // A missing output after the tool ends is the only failure sign checked, since the
                // tool's output text is discarded.
                if (!new FileInfo(destino).Exists)
                {
                    MessageBox.Show(string.Format("Resize process couldn't be executed. Try putting your rom file on '{0}' path", folder), "Rom resizing problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (IOException f)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", f.Message), "Rom resizing problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (InvalidOperationException g)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", g.Message), "Rom resizing problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (Win32Exception w)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", w.Message), "Rom resizing problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the input into the tool folder, runs the tool there with bare file names so both
        /// outputs land in that folder, then moves the ".c" and ".h" files beside the original and
        /// removes the working copy.
        /// </summary>
        private bool BinToC()
        {
            var process = new Process();
            var di = new DirectoryInfo(Assembly.GetExecutingAssembly().Location);
            string folder = string.Format("{0}{1}", di.FullName.Replace(di.Name, string.Empty), @"tools\bin2c\");

            var originalFile = new FileInfo(this.txtFilePath.Text);
            // The extension is removed from the name for both outputs; the input keeps its name.
            // "font.bin" gives -d "font.h" -o "font.c" "font.bin".
            var file = Path.GetFileNameWithoutExtension(originalFile.Name);

            try
            {
                // Any earlier copy is removed first because FileInfo.CopyTo without the overwrite
                // flag throws IOException when the target exists.
                if (new FileInfo(string.Format("{0}{1}", folder, originalFile.Name)).Exists)
                    new FileInfo(string.Format("{0}{1}", folder, originalFile.Name)).Delete();

                originalFile.CopyTo(string.Format("{0}{1}", folder, originalFile.Name));
            }
            catch (IOException h)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", h.Message), "Bin to C problem", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            var startInfo = new ProcessStartInfo
            {
                WorkingDirectory = Path.GetFullPath(folder),
                FileName = string.Format("{0}{1}", folder, "bin2c.exe"),
                Arguments = string.Format("-d \"{0}.h\" -o \"{0}.c\" \"{1}\"", file, originalFile.Name),
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };

            try
            {
                process.StartInfo = startInfo;

                // If either output already exists there is a single prompt, and Yes deletes both;
                // FileInfo.Delete on a file that does not exist does nothing.
                if (new FileInfo(string.Format("{0}{1}.h", folder, file)).Exists
                    || new FileInfo(string.Format("{0}{1}.c", folder, file)).Exists)
                {
                    if (MessageBox.Show(Idioma.Name.Equals(Español) ? Properties.Resources.archivo_existente_es : Properties.Resources.archivo_existente_en, "Bin to C converter", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No) return false;

                    new FileInfo(string.Format("{0}{1}.h", folder, file)).Delete();
                    new FileInfo(string.Format("{0}{1}.c", folder, file)).Delete();
                }

                process.Start();
                while (!process.StandardOutput.EndOfStream)
                    process.StandardOutput.ReadLine();

                var result_c = new FileInfo(string.Format("{0}{1}.c", folder, file));
                var result_h = new FileInfo(string.Format("{0}{1}.h", folder, file));
                // Both outputs must exist; if either is missing the run counts as failed and
                // nothing is moved.
                if (!result_c.Exists || !result_h.Exists)
                {
                    MessageBox.Show(string.Format(Idioma.Name.Equals(Español) ? Properties.Resources.conversion_erronea_es : Properties.Resources.conversion_erronea_en, folder), "Bin to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                else
                {
                    // Strips the file name from the full path: "D:\data\font.bin" minus "font.bin"
                    // leaves "D:\data\".
                    var destination = originalFile.FullName.Substring(0, originalFile.FullName.Length - originalFile.Name.Length);

                    // The working copy of the input is removed before the results are moved out.
                    new FileInfo(string.Format("{0}{1}", folder, originalFile.Name)).Delete();

                    // Copy then delete acts as a move; CopyTo throws IOException if a file of that
                    // name already sits beside the input, which the handler below reports with a
                    // false result.
                    result_c.CopyTo(string.Format("{0}{1}", destination, result_c.Name));
                    result_c.Delete();

                    result_h.CopyTo(string.Format("{0}{1}", destination, result_h.Name));
                    result_h.Delete();
                }
            }
            catch (IOException h)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", h.Message), "Bin to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (InvalidOperationException i)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", i.Message), "Bin to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }
            catch (Win32Exception w)
            {
                MessageBox.Show(string.Format("ERROR:" + Environment.NewLine + "{0}", w.Message), "Bin to C problem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                IsReady = false;
                return false;
            }

            return true;
        }

        #endregion Métodos
        private void TextoInformacion_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link text from the about panel goes straight to Process.Start(string).
            Process.Start(e.LinkText);
        }
    }
}
