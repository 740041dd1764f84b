using System;
using PneumaticTubes.Entities;

namespace PneumaticTubes.EventHandlerParameters {
    /// <summary>
    /// Carries the layout a pipe was given
    /// </summary>
    public class PipeLayoutModifiedEventArgs : EventArgs {
        public PipeLayout PipeLayout { get; private set; }

        public PipeLayoutModifiedEventArgs(PipeLayout pipeLayout) {
            PipeLayout = pipeLayout;
        }
    }
}
