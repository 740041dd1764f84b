using System;
using System.IO;
using System.Xml.Serialization;
using PneumaticTubes.Entities;

namespace PneumaticTubes.Classes {
    /// <summary>
    /// Reads and writes the switchboard's settings file
    /// </summary>
    public class SettingsManager {
        /// <summary>
        /// The settings file in the user's own application data folder
        /// </summary>
        public static string DefaultSettingsFilePath {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PneumaticTubes", "Settings.xml"); }
        }

        /// <summary>
        /// The file to load from and save to
        /// </summary>
        public string Filename { get; set; }

        public Settings Settings { get; set; }

        /// <summary>
        /// Did the last LoadSettings read the file?
        /// </summary>
        public bool LoadSuccessful { get; private set; }

        public SettingsManager() {
            Filename = DefaultSettingsFilePath;
            Settings = new Settings();
        }

        /// <summary>
        /// Reads Filename into Settings
        /// </summary>
        public void LoadSettings() {
            try {
                using (FileStream stream = File.OpenRead(Filename)) {
                    Settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
                }
                LoadSuccessful = true;
            } catch (Exception) {
                LoadSuccessful = false;
            }
        }

        /// <summary>
        /// Writes Settings to Filename, making its folder where it is missing
        /// </summary>
        public void SaveSettings() {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Filename)));
            using (FileStream stream = File.Create(Filename)) {
                new XmlSerializer(typeof(Settings)).Serialize(stream, Settings);
            }
        }
    }
}
