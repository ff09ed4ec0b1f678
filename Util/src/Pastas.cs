using System;
using System.IO;

namespace Util
{
    /// <summary>
    /// Folders the editor works in.
    /// </summary>
    public static class Pastas
    {
        /// <summary>
        /// Per-user folder where the images of the open design are kept by name. Ends with a
        /// directory separator, because callers append the image name to it.
        /// </summary>
        public static string PastaImagensTemp
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "APData", "ImagensTemp") + Path.DirectorySeparatorChar;
            }
        }
    }
}
