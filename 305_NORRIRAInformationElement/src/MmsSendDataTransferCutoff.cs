using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Occurs when the client is unable to send data due to the expiration of TT2. The information can be located in the Presentation area (for export to external tools). All details of the abnormal end are available.
    /// Applies to UMTS services
    /// </summary>
    public sealed partial class MmsSendDataTransferCutoff : Event<MmsSendDataTransferCutoff, Refinement.InformationElement.NotApplicable>
    {
        public override string ToString() { return string.Empty; }
    }
}
