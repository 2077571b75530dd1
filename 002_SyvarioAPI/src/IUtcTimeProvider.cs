using System;

namespace Syvario.API
{
    /// <summary>
    /// A clock that gives the current time in UTC.
    /// </summary>
    internal interface IUtcTimeProvider
    {
        DateTime Now { get; }
    }
}
