using Syvario.Generated.WebService;
using System;

namespace Syvario.API
{
    /// <summary>
    /// QuickMode is an automatic sender verification, 
    /// based on a previously verified user and a Quick Connection that was established for them.
    /// </summary>
    internal static class QuickModeExtensions
    {
        internal static QuickMode ToQuickMode(this QuickModeDTO instance)
        {
            // Every server QuickMode value needs a case here; a new value throws rather than being
            // treated as disabled.
            switch (instance)
            {
                case QuickModeDTO.Enabled:
                    return QuickMode.Enabled;
                case QuickModeDTO.EnabledIfEstablished:
                    return QuickMode.EnabledIfEstablished;
                case QuickModeDTO.Disabled:
                    return QuickMode.Disabled;
                default:
                    throw new NotImplementedException("Unknown QuickModeDTO value " + instance);
            }
        }
    }
}
