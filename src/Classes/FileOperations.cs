using System;
using System.IO;

namespace PneumaticTubes.Classes {
    /// <summary>
    /// Carries out a file operation on a list of files and folders
    /// </summary>
    public class FileOperations {
        public enum FileOperationFunctions {
            Move
        }

        /// <summary>
        /// The folder the files go into
        /// </summary>
        public string DestinationFolder { get; set; }

        public FileOperationFunctions FileOperationFunction { get; set; }

        /// <summary>
        /// The names of the files and folders, separated by null characters
        /// </summary>
        public string pFrom { get; set; }

        /// <summary>
        /// Moves each named file or folder into DestinationFolder under its own name
        /// </summary>
        public void Execute() {
            foreach (string source in pFrom.Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries)) {
                string target = Path.Combine(DestinationFolder, Path.GetFileName(source));
                if (Directory.Exists(source)) {
                    Directory.Move(source, target);
                } else {
                    File.Move(source, target);
                }
            }
        }
    }
}
