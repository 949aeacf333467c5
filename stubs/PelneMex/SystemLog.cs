// Stand-in for the maker's PelneMex library (PelneMex.SystemLog), which can't be had:
// ADLib's log with a debug tag.
namespace PelneMex
{
    public class SystemLog : ADLib.SystemLog
    {
        public static void DBGOUT(string msg) => Write("DBG", msg);
    }
}
