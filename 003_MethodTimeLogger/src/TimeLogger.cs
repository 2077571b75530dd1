/*
 * Measures elapsed milliseconds per named method against one shared stopwatch started when the
 * class is first used. Callers mark entry with RegisterMethod and exit with UnRegisterMethod,
 * keyed by a given name or, when none is passed, by the caller's class, method and managed thread
 * id. PrintResult turns every entry into a text table, then clears the map and blocks further
 * registration. All map access goes through one lock, and exceptions in each public method are
 * swallowed.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace MethodTimeLogger
{
    public static class TimeLogger
    {
        /// <summary>
        /// Runs from static construction onward, so recorded times count from then, not from
        /// process start.
        /// </summary>
        private static readonly Stopwatch stopwatch;
        private  static readonly Dictionary<string, Times> methodNameTimesMapping;
        private static bool _resultWasAlreadyShown;
        private static readonly object syncRoot;

        /// <summary>
        /// static constructor for this class
        /// </summary>
        static TimeLogger()
        {
            stopwatch = new Stopwatch();
            methodNameTimesMapping = new Dictionary<string, Times>();
            _resultWasAlreadyShown = false;
            syncRoot = new object();

            stopwatch.Start();
        }

        public static void RegisterMethod(string name = "")
        {
            try
            {
                if (string.IsNullOrEmpty(name)) name = ReflectCallingMethodName();

                lock (syncRoot)
                {
                    if (_resultWasAlreadyShown) return;

                    // Only the first registration of a key counts; re-entering under the same key,
                    // as in recursion on one thread, keeps the earliest start.
                    if (methodNameTimesMapping.ContainsKey(name)) return;

                    methodNameTimesMapping.Add(name, new Times() { StartTime = stopwatch.ElapsedMilliseconds });
                }
            }
            catch { }
        }

        public static void UnRegisterMethod(string name = "")
        {
            try
            {
                if (string.IsNullOrEmpty(name)) name = ReflectCallingMethodName();

                lock (syncRoot)
                {
                    // An unregister without a matching register is ignored, and a repeated one
                    // overwrites StopTime with the later time.
                    if (!methodNameTimesMapping.ContainsKey(name)) return;

                    Times times = methodNameTimesMapping[name];
                    times.StopTime = stopwatch.ElapsedMilliseconds;
                    // Times is a struct, so the edited copy must be written back or the stop time
                    // would be lost.
                    methodNameTimesMapping[name] = times;
                }
            }
            catch { }
        }

        private static string ReflectCallingMethodName()
        {
            string foundCallingMethodName = "unknown";
            StackTrace stackTrace = new StackTrace();
            try
            {
                // Frame 2 skips this helper and the public Register or UnRegister method, landing
                // on their caller.
                var methodName = stackTrace.GetFrame(2).GetMethod().Name;
                var className = stackTrace.GetFrame(2).GetMethod().DeclaringType?.Name;
                var threadId = GetThreadId();

                foundCallingMethodName = $"{className ?? "unknown"}.{methodName} | {threadId}";
            }
            catch { }

            return foundCallingMethodName;
        }

        public static string PrintResult()
        {
            StringBuilder sb = new StringBuilder();
            string dash = "--------------------------------------------------------------------------------------------------";

            try
            {
                lock (syncRoot)
                {
                    sb.AppendLine();
                    sb.AppendLine(dash);
                    sb.AppendLine("----------------------------------- METHOD TIME LOGGER RESULTS -----------------------------------");
                    sb.AppendLine();

                    foreach (KeyValuePair<string, Times> pair in methodNameTimesMapping)
                    {
                        string methodName = pair.Key;
                        Times times = pair.Value;
                        // For example, start 120 and stop 245 print "125 ms".
                        sb.AppendLine(times.StopTime.HasValue ? FormatString(methodName, $"{times.StopTime - times.StartTime} ms") : FormatString(methodName, "not stopped"));
                    }

                    sb.AppendLine();
                    sb.AppendLine(dash);
                    sb.Append(dash);

                    methodNameTimesMapping.Clear();
                    // From here on RegisterMethod returns early, so a later PrintResult lists no
                    // entries.
                    _resultWasAlreadyShown = true;
                }
            }
            catch { }

            return sb.ToString();
        }

        private static string FormatString(string methodName, string time)
        {
            // Pads the name left-aligned to 85 characters and the time right-aligned to 10.
            return $"{methodName,-85} - {time,10}";
        }

        private static int GetThreadId()
        {
            return Thread.CurrentThread.ManagedThreadId;
        }
    }

    internal struct Times
    {
        public double StartTime;
        public double? StopTime;
    }
}
