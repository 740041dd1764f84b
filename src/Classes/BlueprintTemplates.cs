using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PneumaticTubes.Entities;
using PneumaticTubes.Properties;
using PneumaticTubes.Types;

namespace PneumaticTubes.Classes {
    /// <summary>
    /// Ready-made blueprints for the switchboard
    /// </summary>
    public static class BlueprintTemplates {
        /// <summary>
        /// Ten pipes keyed and laid out like a numeric keypad, three to a row
        /// </summary>
        /// <returns>BlueprintDefinitions</returns>
        public static BlueprintDefinitions NumericKeypad() {
            BlueprintDefinitions blueprint = new BlueprintDefinitions { SwitchboardSize = new Size(290, 570) };
            foreach (int digit in new[] { 7, 8, 9, 4, 5, 6, 1, 2, 3, 0 }) {
                blueprint.Pipes.Add(new PipeLayout(digit.ToString(), Resources.TargetRootDirectory, Keys.NumPad0 + digit, PipeTypes.Basic));
            }
            return blueprint;
        }

        /// <summary>
        /// A pipe for each of the user's own folders, keyed 1 to 5
        /// </summary>
        /// <returns>BlueprintDefinitions</returns>
        public static BlueprintDefinitions PersonalFolders() {
            BlueprintDefinitions blueprint = new BlueprintDefinitions { SwitchboardSize = new Size(440, 250) };
            Environment.SpecialFolder[] folders = {
                Environment.SpecialFolder.Desktop,
                Environment.SpecialFolder.MyDocuments,
                Environment.SpecialFolder.MyPictures,
                Environment.SpecialFolder.MyMusic,
                Environment.SpecialFolder.MyVideos
            };
            for (int i = 0; i < folders.Length; i++) {
                string folder = Environment.GetFolderPath(folders[i]);
                blueprint.Pipes.Add(new PipeLayout(Path.GetFileName(folder), folder, Keys.D1 + i, PipeTypes.Basic));
            }
            return blueprint;
        }
    }
}
