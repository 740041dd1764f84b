using System.Collections.Generic;
using PneumaticTubes.Entities;

namespace PneumaticTubes.Types {
    /// <summary>
    /// A pipe that routes files to the destination of its layout
    /// </summary>
    public interface IPipe {
        PipeLayout PipeLayout { get; set; }

        void RouteFiles(List<string> filenames);

        void ShowPipeLayoutDialog();
    }
}
