/*
 * Singleton descriptor that names the HttpPostTransferCutoff element through its attributes and
 * recreates HttpPostTransferCutoff events from ComplexEventContract data. Unlike the other HTTP
 * POST descriptors here, it derives from EventDescriptor<byte> rather than
 * EventDescriptor<NotApplicable>.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using DM = NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HttpPostTransferCutoff)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Get)]
    [ContractType(typeof(ComplexEventContract))]
    [DM.MeasurementCategory(DM.MeasurementCategory.VoiceAndDataServices)]
    [MiscCategory(MiscCategory.Test)]
    public sealed partial class HttpPostTransferCutoffDescriptor :
        EventDescriptor<byte>
    {
        private static readonly HttpPostTransferCutoffDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once, before the type is first used, so Instance is already set whenever it is
        /// read.
        /// </summary>
        static HttpPostTransferCutoffDescriptor()
        {
            OneAndOnlyInstance = new HttpPostTransferCutoffDescriptor();
        }

        public static HttpPostTransferCutoffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // An unchecked cast: any other contract type fails with InvalidCastException.
            return new HttpPostTransferCutoff((ComplexEventContract)contract);
        }
    }
}
