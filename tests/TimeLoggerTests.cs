using System.Text.RegularExpressions;
using System.Threading;
using MethodTimeLogger;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Job 2. TimeLogger is static and prints its table once, so this is its only test.
    /// </summary>
    public class TimeLoggerTests
    {
        [Fact]
        public void PrintsTimedAndUnstoppedMethodsOnce()
        {
            TimeLogger.RegisterMethod();
            Thread.Sleep(20);
            TimeLogger.UnRegisterMethod();
            TimeLogger.RegisterMethod("never stopped");

            var table = TimeLogger.PrintResult();

            var thread = Thread.CurrentThread.ManagedThreadId;
            Assert.Matches(new Regex($@"^TimeLoggerTests\.PrintsTimedAndUnstoppedMethodsOnce \| {thread} +- +\d+ ms\r?$", RegexOptions.Multiline), table);
            Assert.Matches(new Regex(@"^never stopped +- +not stopped\r?$", RegexOptions.Multiline), table);

            TimeLogger.RegisterMethod("after the table");
            TimeLogger.UnRegisterMethod("after the table");
            Assert.DoesNotContain("after the table", TimeLogger.PrintResult());
        }
    }
}
