/*
 * Single shared descriptor for the video RTP lost-packets rate element. Its attributes declare its
 * identity, its double? contract type and its categories, and it turns received contracts back
 * into elements.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    // Construction of various metadata - such as type and description - shared by all information elements.
    [SinglePropertyAccessor(PropertyAccessorType.SingleValue)]
    [MeasurementCategory(MeasurementCategory.All)]
    [Description(InformationElementIdentity.RtpLostPacketsRateVideo)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [MiscCategory(MiscCategory.Mobile)]
    public sealed partial class RtpLostPacketsRateVideoDescriptor : PercentageDescriptorBase
    {
        #region Singleton instance management

        /// <summary>
        /// Created once by the static constructor and exposed through Instance, so every caller
        /// shares this one descriptor.
        /// </summary>
        private static readonly RtpLostPacketsRateVideoDescriptor OneAndOnlyInstance;
        static RtpLostPacketsRateVideoDescriptor()
        {
            OneAndOnlyInstance = new RtpLostPacketsRateVideoDescriptor();
        }

        public static RtpLostPacketsRateVideoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast assumes the contract is the double? form declared by ContractType; any
            // other contract type throws InvalidCastException here.
            return new RtpLostPacketsRateVideo((InformationElementContract<double?>)informationElementContract);
        }
    }
}
