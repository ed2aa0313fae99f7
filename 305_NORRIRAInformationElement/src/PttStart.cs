/*
 * Event carrying a PttStartInformation value. ToString returns the value's own text, and Cause
 * exports the start cause.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    public sealed partial class PttStart : Event<PttStart, PttStartInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public PttStartCause Cause
        {
            get
            {
                return Value.Cause;
            }
        }
    }
}
