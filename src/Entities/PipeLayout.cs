using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using PneumaticTubes.Types;

namespace PneumaticTubes.Entities {
    /// <summary>
    /// Everything that makes up one pipe: its label, destination, shortcut key, type and icon
    /// </summary>
    public class PipeLayout {
        public string PipeLabel { get; set; }

        public string PipeDestination { get; set; }

        public Keys ShortcutKey { get; set; }

        public PipeTypes PipeType { get; set; }

        /// <summary>
        /// Not saved: a loaded layout gets a new icon
        /// </summary>
        [XmlIgnore]
        public Image PipeIcon { get; set; }

        /// <summary>
        /// For the serializer
        /// </summary>
        public PipeLayout() {
        }

        public PipeLayout(string label, string destination, Keys shortcutKey, PipeTypes type) {
            PipeLabel = label;
            PipeDestination = destination;
            ShortcutKey = shortcutKey;
            PipeType = type;
        }
    }
}
