// Example for Syvario.API and MethodTimeLogger: protects and unprotects the text given on the command
// line with AES keyed by the machine GUID and with DPAPI, and times each with the method time logger.
using System;
using System.Text;
using MethodTimeLogger;
using Syvario.API;

namespace Example
{
    static class Program
    {
        static void Main(string[] args)
        {
            var text = string.Join(" ", args);
            ProtectWithAes(text);
            ProtectWithDpApi(text);
            Console.WriteLine(TimeLogger.PrintResult());
        }

        private static void ProtectWithAes(string text)
        {
            TimeLogger.RegisterMethod();
            RoundTrip(new AesProtectionService(new MachineGuidKeySourceProvider()), text);
            TimeLogger.UnRegisterMethod();
        }

        private static void ProtectWithDpApi(string text)
        {
            TimeLogger.RegisterMethod();
            RoundTrip(new DpApiProtectionService(ProtectionScope.CurrentUser), text);
            TimeLogger.UnRegisterMethod();
        }

        private static void RoundTrip(IProtectionService service, string text)
        {
            var protectedBytes = service.Protect(Encoding.UTF8.GetBytes(text));
            var unprotected = Encoding.UTF8.GetString(service.Unprotect(protectedBytes));
            Console.WriteLine($"{service.GetType().Name}: {protectedBytes.Length} protected bytes, back: {unprotected}");
        }
    }
}
