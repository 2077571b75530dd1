/*
 * Adds an entry for the current user to the Windows Send To menu that launches an executable
 * located next to this assembly. Main picks a menu label from the installed UI language, builds
 * the .lnk path under the roaming application data SendTo folder, and hands it, with the
 * executable and icon paths, to CreateShortcut, which writes the link through the Windows Script
 * Host COM object. Any exception is recorded as an event log warning instead of ending the process
 * with an error.
 */
using System;
using System.Reflection;
using System.IO;
using System.Diagnostics;
using System.Globalization;

namespace CreateSendToContextEntry
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // http://msdn.microsoft.com/en-us/library/windows/desktop/bb776890(v=vs.85).aspx
                // add share executable

                var cultureInfo = CultureInfo.InstalledUICulture;

                // Check if the language is supported and set the soure path
                string entrySourcePath;
                // Only the language part of the OS install culture counts, so "de-AT" and "de-CH"
                // both give the German label, while any unlisted language falls back to English.
                switch (cultureInfo.TwoLetterISOLanguageName)
                {
                    case "de":
                        entrySourcePath = "Mit Syvario senden";
                        break;
                    case "es":
                        entrySourcePath = "Enviar con Syvario";
                        break;
                    case "fr":
                        entrySourcePath = "Envoyer avec Syvario";
                        break;
                    case "it":
                        entrySourcePath = "Invia con Syvario";
                        break;
                    case "nl":
                        entrySourcePath = "Verzenden met Syvario";
                        break;
                    case "pt":
                        entrySourcePath = "Enviar com Syvario";
                        break;
                    case "sv":
                        entrySourcePath = "Sänd med Syvario";
                        break;
                    default:
                        entrySourcePath = "Send with Syvario";
                        break;
                }

                // The localized name becomes the .lnk file name, which is the text the Send To
                // menu shows, while the shortcut's description stays in English.
                CreateShortcut(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\Windows\SendTo\" + entrySourcePath + ".lnk", GetAssemblyDirectory + @"\Pointsharp.SyvarioShareExecutable.exe",
                    "Send with Syvario", GetAssemblyDirectory + @"\logo_syvario_64x64_blank_new.ico");
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("CreateSendToContextEntry", ex.Message, EventLogEntryType.Warning);
            }
        }

        private static void CreateShortcut(string linkTarget, string linkSource, string linkDescription, string iconLocation)
        {
            var shell = new IWshRuntimeLibrary.WshShellClass();
            // If the shell returns anything other than a file shortcut, the method exits without
            // saving anything.
            if (!(shell.CreateShortcut(linkTarget) is IWshRuntimeLibrary.IWshShortcut shortcut))
            {
                return;
            }

            shortcut.TargetPath = linkSource;
            // 1 opens the target in a normal window.
            shortcut.WindowStyle = 1;
            shortcut.Description = linkDescription;
            shortcut.IconLocation = iconLocation;
            shortcut.Save();
        }

        public static string GetAssemblyDirectory
        {
            get
            {
                var codeBase = Assembly.GetExecutingAssembly().CodeBase;
                var uri = new UriBuilder(codeBase);
                // The code base is a file URI, so escapes such as %20 must be decoded before it is
                // used as a file system path.
                var path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
    }
}
