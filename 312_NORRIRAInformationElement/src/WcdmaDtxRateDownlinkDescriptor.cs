/*
 * Gives WcdmaDtxRateDownlink one shared descriptor instance and turns double? contracts back into
 * elements. The base class PercentageDescriptorBase supplies the shared percentage handling.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Discontinuous Transmission Rate
    /// </summary>
    [Description(InformationElementIdentity.WcdmaDtxRateDownlink)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Sample)]
    [Group(GroupCategory.NetworkStatus)]
    [MiscCategory(MiscCategory.Other)]
    public sealed partial class WcdmaDtxRateDownlinkDescriptor : PercentageDescriptorBase 
    {
        /// <summary>
        /// Created once by the static field initializer; Instance always returns this object.
        /// </summary>
        private static readonly WcdmaDtxRateDownlinkDescriptor OneAndOnlyInstance = new WcdmaDtxRateDownlinkDescriptor();

        public static WcdmaDtxRateDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Expects the InformationElementContract<double?> built by
            // WcdmaDtxRateDownlink.ToContract; a contract of any other type throws
            // InvalidCastException at this cast.
            return new WcdmaDtxRateDownlink((InformationElementContract<double?>)informationElementContract);
        }
    }
}
