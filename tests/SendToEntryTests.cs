/*
 * Runs CreateSendToContextEntry.exe as a child process under Mono in a controlled environment,
 * then checks the files it leaves behind. Run sets the config home, the locale, path mapping and
 * the event-log location, waits for the process to exit and returns its exit code. One test
 * creates the SendTo folder first and expects a localized shortcut in it. The other leaves the
 * folder out and expects exit code 0, no shortcut and one warning entry in the event log.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// CreateSendToContextEntry.exe run under mono as the README starts it.
    /// </summary>
    public class SendToEntryTests
    {
        private static int Run(string home, string eventLog)
        {
            var start = new ProcessStartInfo("mono", "CreateSendToContextEntry.exe")
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            // XDG_CONFIG_HOME decides where the program looks, which is why the SendTo folder is
            // created as home/Microsoft/Windows/SendTo.
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = home;
            // A German locale gives the German shortcut name the tests expect.
            start.EnvironmentVariables["LANG"] = "de_DE.UTF-8";
            // LC_ALL is removed because it would override LANG.
            start.EnvironmentVariables.Remove("LC_ALL");
            // MONO_IOMAP=all makes Mono map Windows-style paths, with backslashes and any letter
            // case, onto the file system.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            // With the local event-log type, Mono writes each entry as a file under this folder,
            // which the warning test reads from events/Application.
            start.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + eventLog;
            using (var process = Process.Start(start))
            {
                // ExitCode can only be read once the process has exited, so the method waits
                // first.
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void WritesTheLocalizedShortcut()
        {
            var home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var sendTo = Directory.CreateDirectory(Path.Combine(home, "Microsoft", "Windows", "SendTo")).FullName;
            // BaseDirectory ends with a separator, which is trimmed because the expected paths add
            // their own backslash.
            var programFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

            Assert.Equal(0, Run(home, Path.Combine(home, "events")));

            // The shortcut is read as plain text lines of key=value pairs, and all four lines must
            // match in this order.
            Assert.Equal(new[]
            {
                "TargetPath=" + programFolder + @"\Pointsharp.SyvarioShareExecutable.exe",
                "WindowStyle=1",
                "Description=Send with Syvario",
                "IconLocation=" + programFolder + @"\logo_syvario_64x64_blank_new.ico"
            }, File.ReadAllLines(Path.Combine(sendTo, "Mit Syvario senden.lnk")));
        }

        [Fact]
        public void LogsAWarningAndExitsWithZeroWithoutTheSendToFolder()
        {
            var home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var events = Path.Combine(home, "events");

            // A missing SendTo folder still gives exit code 0, so the failure shows up only in the
            // event log.
            Assert.Equal(0, Run(home, events));

            Assert.Empty(Directory.GetFiles(home, "*.lnk", SearchOption.AllDirectories));
            var entry = File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(events, "Application"))));
            Assert.Contains("Source: CreateSendToContextEntry", entry);
            // EntryType 2 is EventLogEntryType.Warning.
            Assert.Contains("EntryType: 2", entry);
            Assert.Contains("Mit Syvario senden.lnk", entry);
        }
    }
}
