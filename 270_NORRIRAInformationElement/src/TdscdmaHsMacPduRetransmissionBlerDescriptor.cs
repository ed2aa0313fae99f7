/*
 * Describes the TdscdmaHsMacPduRetransmissionBler element as a TD-SCDMA, CDMA-category percentage
 * with one Flo-type property accessor. The descriptor is exposed through one shared static
 * instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.TdscdmaHsMacPduRetransmissionBler)]
    [SinglePropertyAccessor(PropertyAccessorType.Flo)]
    [MiscCategory(MiscCategory.Cdma)]
    public sealed partial class TdscdmaHsMacPduRetransmissionBlerDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once at type initialization; Instance hands out this same object on every
        /// access.
        /// </summary>
        private static readonly TdscdmaHsMacPduRetransmissionBlerDescriptor instance = new TdscdmaHsMacPduRetransmissionBlerDescriptor();

        #region Properties

        public static TdscdmaHsMacPduRetransmissionBlerDescriptor Instance => instance;

        #endregion
    }
}
