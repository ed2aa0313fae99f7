/*
 * Declares a type that has only an empty constructor and no state.
 */
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    public class EgprsMsOutOfMemory
    {
        public EgprsMsOutOfMemory()
        {
        }
    }
}
