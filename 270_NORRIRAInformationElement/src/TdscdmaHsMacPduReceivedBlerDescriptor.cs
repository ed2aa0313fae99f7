/*
 * Describes the TdscdmaHsMacPduReceivedBler element as a TD-SCDMA, CDMA-category percentage with
 * one Flo-type property accessor. All callers share a single static instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.TdscdmaHsMacPduReceivedBler)]
    [SinglePropertyAccessor(PropertyAccessorType.Flo)]
    [MiscCategory(MiscCategory.Cdma)]
    public sealed partial class TdscdmaHsMacPduReceivedBlerDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once when the type is initialized; Instance always returns this same object.
        /// </summary>
        private static readonly TdscdmaHsMacPduReceivedBlerDescriptor instance = new TdscdmaHsMacPduReceivedBlerDescriptor();

        public static TdscdmaHsMacPduReceivedBlerDescriptor Instance => instance;
    }
}
