using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Occurs when the client fails to send an MMS. The event is a UE internal event. The MMS could not be sent.
    /// Applies to GSM and CDMA services.
    /// </summary>
    public sealed partial class MmsSendFailure : Event<MmsSendFailure, Refinement.InformationElement.NotApplicable>
    {
        public override string ToString() { return string.Empty; }
    }
}
