/*
 * Holds what SettingsManager writes to and reads back from its XML file: the active blueprint, a
 * preference, the window position and the conveyor belt's folder and visibility.
 */
using System.Drawing;

namespace PneumaticTubes.Entities {
    /// <summary>
    /// What the switchboard keeps between runs
    /// </summary>
    public class Settings {
        public BlueprintDefinitions ActivePipes { get; set; }

        public bool ShowPipeMaintenanceOnCreate { get; set; }

        public Point MainWindowLocation { get; set; }

        public string ConveyorSource { get; set; }

        public bool ConveyorBeltDisplayed { get; set; }
    }
}
