/*
 * Singleton descriptor for the HttpPostMeanDataRate element. Its attributes give the element's
 * identity, contract type and categories, and FromContract turns a ComplexEventContract back into
 * an HttpPostMeanDataRate.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using DM = NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HttpPostMeanDataRate)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Get)]
    [ContractType(typeof(ComplexEventContract))]
    [DM.MeasurementCategory(DM.MeasurementCategory.VoiceAndDataServices)]
    [MiscCategory(MiscCategory.Test)]
    public sealed partial class HttpPostMeanDataRateDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor; Instance hands out this object, so every caller
        /// shares one descriptor.
        /// </summary>
        private static readonly HttpPostMeanDataRateDescriptor OneAndOnlyInstance;

        static HttpPostMeanDataRateDescriptor()
        {
            OneAndOnlyInstance = new HttpPostMeanDataRateDescriptor();
        }

        public static HttpPostMeanDataRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Casts without checking, so passing anything other than a ComplexEventContract raises
            // InvalidCastException.
            return new HttpPostMeanDataRate((ComplexEventContract)contract);
        }
    }
}
