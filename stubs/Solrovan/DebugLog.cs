// Stand-in for the host program's environment (Solrovan): its debug log, where a plug-in registers
// a log source, and the stream that the plug-in logs to under that source.
namespace Solrovan.Sys
{
    public interface IDebugLog
    {
        void Register(string source, string description, bool enabled);
    }

    public class D2LogStream
    {
        public D2LogStream(IDebugLog impl, string source)
        {
        }
    }
}
