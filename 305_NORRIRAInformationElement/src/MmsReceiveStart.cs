using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Indicates that the first state of MMS has been reached (MT MUR+ is started while MML is IDLE).
    /// This is a UE internal event.
    /// Applies to GSM only
    /// </summary>
    public sealed partial class MmsReceiveStart : Event<MmsReceiveStart, Refinement.InformationElement.NotApplicable>
    {
        public override string ToString() { return string.Empty; }
    }
}
