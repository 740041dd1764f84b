using System.Collections.Generic;
using System.Drawing;

namespace PneumaticTubes.Entities {
    /// <summary>
    /// A switchboard's size and the layouts of its pipes, in order
    /// </summary>
    public class BlueprintDefinitions {
        public Size SwitchboardSize { get; set; }

        public List<PipeLayout> Pipes { get; set; }

        public BlueprintDefinitions() {
            Pipes = new List<PipeLayout>();
        }
    }
}
