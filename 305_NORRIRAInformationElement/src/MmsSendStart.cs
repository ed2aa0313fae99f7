using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Indicates that the first state of MMS has been reached (MO MUS+ is started while M-Send.req received).
    /// This is a UE internal event. Applies to GSM and CDMA services.
    /// </summary>
    public sealed partial class MmsSendStart : Event<MmsSendStart, Refinement.InformationElement.NotApplicable>
    {
        public override string ToString() { return string.Empty; }
    }
}
