/*
 * Reads compatibility as true only when the first array element is true; a null or empty array
 * gives false.
 */
namespace Syvario.API
{
    internal class CompatibilityCheckResponse
    {
        public bool[] compatible;

        public bool Compatible => compatible != null && compatible.Length > 0 && compatible[0];
    }
}
