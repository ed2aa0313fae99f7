using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract.Misc;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    public class EgprsMsOutOfMemory
    {
        public EgprsMsOutOfMemory()
        {
        }
    }
}
