using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PneumaticTubes.Classes;
using PneumaticTubes.Controls;
using PneumaticTubes.Entities;
using PneumaticTubes.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PneumaticTubes.Tests {
    /// <summary>
    /// Starts the switchboard as Program does, reaches its private parts and answers its dialogs
    /// </summary>
    static class Harness {
        /// <summary>
        /// Holds every folder the tests make; the next run clears it
        /// </summary>
        static readonly string root = Path.Combine(Path.GetTempPath(), "PneumaticTubes.Tests");

        static Harness() {
            if (Directory.Exists(root)) {
                Directory.Delete(root, true);
            }
            // Keeps the user's own settings file out of reach.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        }

        public static string SettingsFile {
            get { return SettingsManager.DefaultSettingsFilePath; }
        }

        /// <summary>
        /// A new switchboard, shown so that it loads the settings file as at a start; with no
        /// settings file unless the last one is kept
        /// </summary>
        public static Switchboard Start(bool keepSettings = false) {
            if (!keepSettings) {
                File.Delete(SettingsFile);
            }
            Switchboard board = new Switchboard();
            board.Show();
            return board;
        }

        /// <summary>
        /// A new empty folder holding the named files
        /// </summary>
        public static string NewFolder(params string[] files) {
            string folder = Path.Combine(root, Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string file in files) {
                File.WriteAllText(Path.Combine(folder, file), file);
            }
            return folder;
        }

        public static List<BasicPipe> Pipes(Switchboard board) {
            return Field<FlowLayoutPanel>(board, "activePipesContainer").Controls.Cast<BasicPipe>().ToList();
        }

        public static List<PipeLayout> Bin(Switchboard board) {
            return (List<PipeLayout>)typeof(Switchboard).GetProperty("RecycleBin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(board);
        }

        public static void Click(object owner, string item) {
            Field<ToolStripItem>(owner, item).PerformClick();
        }

        public static T Field<T>(object owner, string name) {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's event the way the window system does, through its On... method
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs e) {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs act; the modal dialog it opens is handed to answer, which must close it
        /// </summary>
        public static void Answer(Action<Form> answer, Action act) {
            using (Timer timer = new Timer { Interval = 50 }) {
                timer.Tick += (sender, e) => {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                    if (dialog != null) {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                act();
            }
        }

        /// <summary>
        /// Answers a message box with the given button
        /// </summary>
        public static Action<Form> Press(DialogResult result) {
            return dialog => dialog.DialogResult = result;
        }
    }
}
