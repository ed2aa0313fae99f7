/*
 * Defines an event whose payload is a plain string; ToString returns that payload unchanged, so a
 * null Value yields null.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    public sealed partial class EutranRrcA1Event : Event<EutranRrcA1Event, string>
    {
        public override string ToString()
        {                    
            return Value;        
        }        
    }
}
