using System;
using System.Collections.Generic;

namespace PneumaticTubes.EventHandlerParameters {
    /// <summary>
    /// Carries the names of the files a pipe routed
    /// </summary>
    public class FilesRoutedEventArgs : EventArgs {
        public List<string> Filenames { get; private set; }

        public FilesRoutedEventArgs(List<string> filenames) {
            Filenames = filenames;
        }
    }
}
