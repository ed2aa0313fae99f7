using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Occurs when the client fails to retrieve an MMSM. The event is a UE internal event. Applies to GSM and CDMA services.
    /// </summary>
    public sealed partial class MmsRetrievalFailure : Event<MmsRetrievalFailure, Refinement.InformationElement.NotApplicable>
    {
        public override string ToString() { return string.Empty; }
    }
}
