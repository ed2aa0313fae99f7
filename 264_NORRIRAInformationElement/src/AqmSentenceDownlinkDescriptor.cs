/*
 * Registers the shared descriptor for the downlink sentence element under the AqmWordsDownlink
 * identity. It is typed with NotApplicable, uses PropertyAccessorType.None, and adds no units or
 * value ranges of its own.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmWordsDownlink)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Group(GroupCategory.None)]
    [MeasurementCategory(MeasurementCategory.Single)]
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    public sealed partial class AqmSentenceDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly AqmSentenceDownlinkDescriptor OneAndOnlyInstance = new AqmSentenceDownlinkDescriptor();
        public static AqmSentenceDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
