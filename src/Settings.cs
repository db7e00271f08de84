/*
 * Edits a small binary settings file for the sample programs through a fixed-size dialog. On Load
 * the form's Data object reads the file and copies its values into the controls, or writes its
 * current values back when reading fails. Saving runs the other way: UpdateDataFromForm copies the
 * controls into the same Data object, then SaveData rewrites the whole file. Data is the only
 * state the two directions share.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Settings
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    public partial class Form1 : Form
    {
        /// <summary>
        /// Built with the standard values, so there is something to write even when the file never
        /// loads.
        /// </summary>
        Data opt = new Data();

        public Form1()
        {
            InitializeComponent();
        }

        void UpdateFormFromData()
        {
            // Width picks the group, and only at 1024 and 1280 does Height choose between two
            // buttons. For example, 1280×900 checks _1280x800, and a width of 1920 falls to the
            // default 800×600 button.
            switch (opt.Width)
            {
                case (640):
                    _640x480.Checked = true;
                    break;
                case (800):
                    _800x600.Checked = true;
                    break;
                // Any height other than 600 selects _1024x768.
                case (1024):
                    if (opt.Height == 600)
                        _1024x600.Checked = true;
                    else
                        _1024x768.Checked = true;
                    break;
                case (1280):
                    if (opt.Height == 720)
                        _1280x720.Checked = true;
                    else
                        _1280x800.Checked = true;
                    break;
                default:
                    _800x600.Checked = true;
                    break;
            }

            // True means windowed and false means fullscreen, the same mapping UpdateDataFromForm
            // uses.
            if (opt.RenderType)
                windowed.Checked = true;
            else
                fullscreen.Checked = true;

            // Any API value other than 0 or 1 leaves both buttons as they were.
            switch (opt.API)
            {
                case (0):
                    OpenGL.Checked = true;
                    break;
                case (1):
                    Direct3D9.Checked = true;
                    break;
            }
            chkOnlyIndivid.Checked = opt.OnlyIndivid;

            // Setting Checked raises chkOnlyIndivid_CheckedChanged only when the value changes, so
            // the panel state is also set here directly.
            pnlChange.Enabled = !chkOnlyIndivid.Checked;
        }

        void UpdateDataFromForm()
        {
            // The labels don't match the stored sizes: "640х460" stores 640×480 and "1024х748" stores
            // 1024×768.
            if (_640x480.Checked)
            {
                opt.Width = 640;
                opt.Height = 480;
            }
            else
                if (_800x600.Checked)
                {
                    opt.Width = 800;
                    opt.Height = 600;
                }
                else
                    if (_1024x768.Checked)
                    {
                        opt.Width = 1024;
                        opt.Height = 768;
                    }
                    else
                        if (_1024x600.Checked)
                        {
                            opt.Width = 1024;
                            opt.Height = 600;
                        }
                        else
                            if (_1280x720.Checked)
                            {
                                opt.Width = 1280;
                                opt.Height = 720;
                            }
                            else
                                if (_1280x800.Checked)
                                {
                                    opt.Width = 1280;
                                    opt.Height = 800;
                                }
                                else
                                {
                                    // Reached when no resolution button is checked; 800×600
                                    // matches the default.
                                    opt.Width = 800;
                                    opt.Height = 600;
                                }

            // Buttons inside the disabled panel still keep their Checked state, so their values
            // are saved even when OnlyIndivid is set.
            if (windowed.Checked)
                opt.RenderType = true;
            else
                opt.RenderType = false;

            if (OpenGL.Checked)
                opt.API = 0;
            else
                if (Direct3D9.Checked)
                    opt.API = 1;
                else
                    opt.API = 0;

            opt.OnlyIndivid = chkOnlyIndivid.Checked;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // A failed load writes the current values back so the file exists next time.
            if (opt.LoadData())
                UpdateFormFromData();
            else
                opt.SaveData();
        }

        private void standart_Click(object sender, EventArgs e)
        {
            // Only the form changes here; nothing reaches the file until a save button is clicked.
            opt.SetStandartData();
            UpdateFormFromData();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveAndExit_Click(object sender, EventArgs e)
        {
            // The form closes whatever SaveData returned, because save_Click discards that result.
            save_Click(sender, e);
            this.Close();
        }

        private void save_Click(object sender, EventArgs e)
        {
            UpdateDataFromForm();
            opt.SaveData();
        }

        private void update_Click(object sender, EventArgs e)
        {
            Form1_Load(sender, e);
        }

        private void chkOnlyIndivid_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel greys out all three groups at once.
            pnlChange.Enabled = !chkOnlyIndivid.Checked;
        }
    }

    class Data
    {
        public void SetStandartData()
        {
            Width = 800;
            Height = 600;
            RenderType = true;
            API = 0;
            OnlyIndivid = true;
        }

        public Data()
        {
           SetStandartData();
        }

        /// <summary>
        /// A relative path, so it resolves against the process's current directory rather than the
        /// executable's folder.
        /// </summary>
        public const string strFileName = "../Media/Samples.dat";
        public int Width, Height;
        public bool RenderType;
        public int API;
        public bool OnlyIndivid;

        public bool LoadData()
        {
            try
            {
                // A missing file throws here and goes to the outer catch, where the fields keep
                // the values they already had.
                FileStream fs = File.Open(strFileName, FileMode.Open, FileAccess.Read, FileShare.None);
                
                try 
                {
                    using (BinaryReader r = new BinaryReader(fs))
                    {
                        // The layout is 14 bytes: a 1-byte bool, two little-endian 4-byte ints, a
                        // bool, then an int. SaveData writes the same fields in the same order,
                        // and changing one without the other misreads every later field.
                        OnlyIndivid = r.ReadBoolean();
                        Width = r.ReadInt32();
                        Height = r.ReadInt32();
                        RenderType = r.ReadBoolean();
                        API = r.ReadInt32();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    // A short file leaves the fields half read: the defaults replace them.
                    SetStandartData();
                    return false;
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Не удается прочитать файл настроек: " + strFileName);
                return false;
            }

            return true;
        }

        public bool SaveData()
        {
            // Create or Open file

            try
            {
                // FileMode.Create truncates an existing file, so every save rewrites all 14 bytes.
                FileStream fs = File.Open(strFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                try 
                {
                    using (BinaryWriter w = new BinaryWriter(fs))
                    {
                        w.Write(OnlyIndivid);
                        w.Write(Width);
                        w.Write(Height);
                        w.Write(RenderType);
                        w.Write(API);
                    }
                }
                catch (Exception ex)
                {
                    // If writing fails after truncation, the file can be left shorter than 14
                    // bytes, and LoadData then falls back to the defaults.
                    MessageBox.Show(ex.ToString());
                    return false;
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Не удается записать файл настроек: " + strFileName);
                return false;
            }

            return true;
        }
    }
}
