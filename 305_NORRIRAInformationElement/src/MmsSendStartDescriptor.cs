using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendStart signalling information element. This is a UE internal event. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendStart", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendStart)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendStartDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        private const string InformationElementName = "MmsSendStart";
        private static readonly MmsSendStartDescriptor OneAndOnlyInstance;


        public static MmsSendStartDescriptor Instance { get { return OneAndOnlyInstance; } }

        static MmsSendStartDescriptor() { OneAndOnlyInstance = new MmsSendStartDescriptor(); }
    }
}
