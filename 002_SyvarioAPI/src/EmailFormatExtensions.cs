/*
 * Maps EmailFormat to the lowercase string sent in requests: Html gives "html", Plain gives
 * "plain", and any other value throws NotImplementedException.
 */
using System;

namespace Syvario.API
{
    internal static class EmailFormatExtensions
    {
        internal static string ToRequestString(this EmailFormat instance)
        {
            switch (instance)
            {
                case EmailFormat.Html:
                    return "html";
                case EmailFormat.Plain:
                    return "plain";
                default:
                    throw new NotImplementedException("Unknown EmailFormat value " + instance);
            }
        }
    }
}
