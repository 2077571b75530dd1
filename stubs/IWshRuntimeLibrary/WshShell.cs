// Stand-in for the Windows Script Host shell (COM, IWshRuntimeLibrary), which does not exist off
// Windows. It holds only what CreateSendToContextEntry calls; a shortcut is saved as plain text
// lines, one per field, instead of a binary .lnk file.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        int WindowStyle { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        /// <summary>
        /// Like the COM shell, returns an object; nothing is written until Save.
        /// </summary>
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string fullName;

        internal WshShortcut(string fullName)
        {
            this.fullName = fullName;
        }

        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; }

        /// <summary>
        /// Writes the shortcut file; the folder is not created, as it belongs to the host.
        /// </summary>
        public void Save()
        {
            File.WriteAllLines(fullName, new[]
            {
                "TargetPath=" + TargetPath,
                "WindowStyle=" + WindowStyle,
                "Description=" + Description,
                "IconLocation=" + IconLocation
            });
        }
    }
}
