/*
 * Runs the settings form in a scratch directory against a 14-byte binary file and checks three
 * things: what the form shows after loading the file, what its controls write back on save, and
 * which message-box captions appear along the way. Write and Read hold the file format: bool, int,
 * int, bool, int, in that order. Run drives the form through its own message loop, and each test
 * acts inside its Shown callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Settings.Tests
{
    // Each test runs Form1 as Program.Main does, in a temporary working directory whose ../Media
    // holds Samples.dat. The working directory is process-wide, so the tests stay in one class.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Expected captions of the form's message boxes when the settings file cannot be read or
        /// written.
        /// </summary>
        const string ReadError = "Не удается прочитать файл настроек: ../Media/Samples.dat";
        const string WriteError = "Не удается записать файл настроек: ../Media/Samples.dat";
        /// <summary>
        /// A random name under the temp folder, so each test instance gets fresh, empty
        /// directories.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string file;

        public Form1Tests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "work"));
            Directory.CreateDirectory(Path.Combine(dir, "Media"));
            // Setting the working directory to work makes the form's relative ../Media path
            // resolve to dir/Media, which is the same path as file.
            Directory.SetCurrentDirectory(Path.Combine(dir, "work"));
            file = Path.Combine(dir, "Media", "Samples.dat");
        }

        public void Dispose()
        {
            // The working directory is moved out of dir first, so dir is not in use when it is
            // deleted recursively.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        static T Get<T>(Form1 form, string name)
        {
            // Reads a private instance field of the form by name. A misspelled name makes GetField
            // return null, and the call then throws NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static bool Checked(Form1 form, string name)
        {
            return Get<RadioButton>(form, name).Checked;
        }

        /// <summary>
        /// Writes the settings in the order bool, int, int, bool, int, the same order Read expects.
        /// </summary>
        void Write(bool onlyIndivid, int width, int height, bool windowed, int api)
        {
            using (var w = new BinaryWriter(File.Create(file)))
            {
                w.Write(onlyIndivid);
                w.Write(width);
                w.Write(height);
                w.Write(windowed);
                w.Write(api);
            }
        }

        Tuple<bool, int, int, bool, int> Read()
        {
            // Checks the size first: 1 + 4 + 4 + 1 + 4 = 14 bytes, so a file with extra or missing
            // fields fails here.
            Assert.Equal(14, new FileInfo(file).Length);
            using (var r = new BinaryReader(File.OpenRead(file)))
                return Tuple.Create(r.ReadBoolean(), r.ReadInt32(), r.ReadInt32(), r.ReadBoolean(), r.ReadInt32());
        }

        // Runs the form, calls act once it is shown, then closes it. Every message box is closed
        // by a timer; their captions are returned in order. A failed assertion in act is
        // rethrown once the form is closed, so that the next test's loop starts clean.
        static List<string> Run(Action<Form1> act)
        {
            var captions = new List<string>();
            var form = new Form1();
            Exception failure = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Treats every open form except the one under test as a message box. It copies
                    // the list before closing, because closing changes Application.OpenForms.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                form.Shown += (s, e) =>
                {
                    try { act(form); }
                    catch (Exception ex) { failure = ex; }
                    // Close is skipped when act already disposed the form, as SaveAndExit does.
                    if (!form.IsDisposed)
                        form.Close();
                };
                // Blocks until the form closes, and the timer is disposed only after that. A box
                // shown while the form is closing is therefore still caught.
                Application.Run(form);
            }
            if (failure != null)
                throw failure;
            return captions;
        }

        [Fact]
        public void StartShowsSavedSettings()
        {
            // In the file, windowed false should select fullscreen, api 1 should select Direct3D9,
            // and onlyIndivid false should leave pnlChange enabled.
            Write(false, 1024, 600, false, 1);
            Assert.Empty(Run(form =>
            {
                Assert.True(Checked(form, "_1024x600"));
                Assert.True(Checked(form, "fullscreen"));
                Assert.True(Checked(form, "Direct3D9"));
                Assert.False(Get<CheckBox>(form, "chkOnlyIndivid").Checked);
                Assert.True(Get<Panel>(form, "pnlChange").Enabled);
            }));
        }

        [Fact]
        public void FirstRunShowsReadErrorThenWritesDefaults()
        {
            // A missing file gives exactly one read-error box, and the form then writes the
            // defaults true, 800, 600, true, 0.
            Assert.Equal(new[] { ReadError }, Run(form => { }));
            Assert.Equal(Tuple.Create(true, 800, 600, true, 0), Read());
        }

        [Fact]
        public void SaveWritesChoicesAndKeepsWindowOpen()
        {
            Write(false, 800, 600, true, 0);
            Run(form =>
            {
                Get<RadioButton>(form, "_640x480").Checked = true;
                Get<RadioButton>(form, "fullscreen").Checked = true;
                Get<RadioButton>(form, "Direct3D9").Checked = true;
                Get<CheckBox>(form, "chkOnlyIndivid").Checked = true;
                Get<Button>(form, "save").PerformClick();
                Assert.True(form.Visible);
            });
            // The chosen controls map to onlyIndivid true, 640x480, windowed false and api 1.
            Assert.Equal(Tuple.Create(true, 640, 480, false, 1), Read());
        }

        [Fact]
        public void SaveAndExitWritesAndCloses()
        {
            Write(false, 800, 600, true, 0);
            Run(form =>
            {
                Get<RadioButton>(form, "_1024x768").Checked = true;
                Get<Button>(form, "SaveAndExit").PerformClick();
                Assert.True(form.IsDisposed);
            });
            // Only the resolution changed. The other fields keep the values that were loaded from
            // the file.
            Assert.Equal(Tuple.Create(false, 1024, 768, true, 0), Read());
        }

        [Fact]
        public void DefaultsLinkResetsFormOnly()
        {
            Write(false, 1280, 720, false, 1);
            Run(form =>
            {
                var standart = Get<LinkLabel>(form, "standart");
                // A LinkLabel has no PerformClick, so the protected Control.OnClick is invoked to
                // raise Click.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(standart, new object[] { EventArgs.Empty });
                Assert.True(Checked(form, "_800x600"));
                Assert.True(Checked(form, "windowed"));
                Assert.True(Checked(form, "OpenGL"));
                Assert.True(Get<CheckBox>(form, "chkOnlyIndivid").Checked);
                Assert.False(Get<Panel>(form, "pnlChange").Enabled);
            });
            // The file still holds what the test wrote at the start, so the link resets only the
            // controls.
            Assert.Equal(Tuple.Create(false, 1280, 720, false, 1), Read());
        }

        [Fact]
        public void OnlyIndividBoxTogglesPanel()
        {
            Write(false, 800, 600, true, 0);
            Run(form =>
            {
                var box = Get<CheckBox>(form, "chkOnlyIndivid");
                var panel = Get<Panel>(form, "pnlChange");
                // Each change of the box flips the panel's Enabled state at once: checked disables
                // it, unchecked enables it.
                box.Checked = true;
                Assert.False(panel.Enabled);
                box.Checked = false;
                Assert.True(panel.Enabled);
            });
        }

        [Fact]
        public void SaveFailureShowsWriteErrorAndGoesOn()
        {
            // With Media gone, reading fails, writing the defaults fails, and the Save click fails
            // again. The form stays open after all three errors.
            Directory.Delete(Path.Combine(dir, "Media"));
            var captions = Run(form =>
            {
                Get<Button>(form, "save").PerformClick();
                Assert.True(form.Visible);
            });
            Assert.Equal(new[] { ReadError, WriteError, WriteError }, captions);
        }

        [Theory]
        [InlineData(1024, 700, 1, "_1024x768", 1024, 768)]
        [InlineData(1280, 720, 0, "_1280x720", 1280, 720)]
        [InlineData(1280, 900, 0, "_1280x800", 1280, 800)]
        [InlineData(1000, 600, 7, "_800x600", 800, 600)]
        public void ResolutionMapsBothWays(int width, int height, int api, string shown, int savedWidth, int savedHeight)
        {
            Write(false, width, height, true, api);
            Run(form =>
            {
                Assert.True(Checked(form, shown));
                Assert.Equal(api == 0, Checked(form, "OpenGL"));
                Assert.Equal(api == 1, Checked(form, "Direct3D9"));
                Get<Button>(form, "save").PerformClick();
            });
            // The saved size is the size of the selected radio button, not the size that was read.
            // An api value other than 1, such as 7, checks neither API button and is saved as 0.
            Assert.Equal(Tuple.Create(false, savedWidth, savedHeight, true, api == 1 ? 1 : 0), Read());
        }

        [Fact]
        public void TooShortFileShowsErrorAndWritesDefaults()
        {
            // Six bytes is shorter than the 14 the format needs. The test expects exactly one
            // message box, after which the defaults are written.
            File.WriteAllBytes(file, new byte[] { 0, 0, 4, 0, 0, 7 });
            Assert.Equal(new[] { "" }, Run(form => { }));
            Assert.Equal(Tuple.Create(true, 800, 600, true, 0), Read());
        }
    }
}
