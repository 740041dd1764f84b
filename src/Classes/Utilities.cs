using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace PneumaticTubes.Classes {
    /// <summary>
    /// Helpers shared by the forms and controls
    /// </summary>
    public static class Utilities {
        private static readonly Random random = new Random();

        /// <summary>
        /// One of the bitmaps in Images, picked at random
        /// </summary>
        /// <returns>Image</returns>
        public static Image GetRandomIconFromResource() {
            Image[] icons = Images.ResourceManager.GetResourceSet(CultureInfo.CurrentUICulture, true, true)
                .Cast<DictionaryEntry>().Select(entry => entry.Value).OfType<Image>().ToArray();
            return icons[random.Next(icons.Length)];
        }

        /// <summary>
        /// Opens an address or a file with the desktop's default program
        /// </summary>
        /// <param name="target">The address or file to open</param>
        public static void BrowseTo(string target) {
            // Mono's shell execute cannot open an address or a plain file on Linux, so the
            // desktop's opener is run there.
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                Process.Start("xdg-open", "\"" + target + "\"");
            } else {
                Process.Start(target);
            }
        }
    }
}
