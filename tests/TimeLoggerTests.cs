/*
 * Exercises the static TimeLogger from one test, because its results table can be printed only
 * once. A RegisterMethod call without a name is recorded under the calling class and method plus
 * the managed thread id. A method that is registered and never unregistered prints "not stopped".
 * Eight threads each run 2000 uniquely named register and unregister pairs at the same time, then
 * the table is printed and checked. A method timed after that print does not show up in a later
 * print.
 */
using System.Text.RegularExpressions;
using System.Threading;
using MethodTimeLogger;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// TimeLogger is static and prints its table once, so this is its only test.
    /// </summary>
    public class TimeLoggerTests
    {
        [Fact]
        public void PrintsTimedAndUnstoppedMethodsOnce()
        {
            // With no argument the entry is named after this test method and the current thread
            // id, which the first regex below expects.
            TimeLogger.RegisterMethod();
            Thread.Sleep(20);
            TimeLogger.UnRegisterMethod();
            TimeLogger.RegisterMethod("never stopped");
            var workers = new Thread[8];
            for (int w = 0; w < workers.Length; w++)
            {
                // The loop variable is copied, so each thread's lambda captures its own worker
                // number.
                int worker = w;
                workers[w] = new Thread(() =>
                {
                    for (int call = 0; call < 2000; call++)
                    {
                        TimeLogger.RegisterMethod($"worker {worker} call {call}");
                        TimeLogger.UnRegisterMethod($"worker {worker} call {call}");
                    }
                });
                workers[w].Start();
            }
            // All workers are joined before printing, so every pair has finished.
            foreach (var running in workers) running.Join();

            var table = TimeLogger.PrintResult();

            var thread = Thread.CurrentThread.ManagedThreadId;
            Assert.Matches(new Regex($@"^TimeLoggerTests\.PrintsTimedAndUnstoppedMethodsOnce \| {thread} +- +\d+ ms\r?$", RegexOptions.Multiline), table);
            Assert.Matches(new Regex(@"^never stopped +- +not stopped\r?$", RegexOptions.Multiline), table);
            // 8 threads times 2000 calls gives 16000 unique names, and each must appear exactly
            // once with a time, even with concurrent calls.
            Assert.Equal(16000, Regex.Matches(table, @"^worker \d+ call \d+ +- +\d+ ms\r?$", RegexOptions.Multiline).Count);

            TimeLogger.RegisterMethod("after the table");
            TimeLogger.UnRegisterMethod("after the table");
            // After the first PrintResult, methods timed later are left out of the output.
            Assert.DoesNotContain("after the table", TimeLogger.PrintResult());
        }
    }
}
