// Stand-in for the host program's environment (Solrovan): the host sets its debug log here;
// without a host it stays null.
using Solrovan.Sys;

namespace Solrovan
{
    public static class D23Environment
    {
        public static IDebugLog DebugLogImpl { get; set; }
    }
}
