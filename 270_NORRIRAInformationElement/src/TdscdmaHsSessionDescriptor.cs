/*
 * Declares the descriptor for a TD-SCDMA information element, with attributes that tie it to its
 * identity, one analysis accessor, the channelization category and the YesNo enumeration. Its
 * NotApplicable type argument takes the place of the int used by the other descriptors here.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Domain.Refinement.ContainedEnumeration(typeof(NORRIRA.Business.YesNo))]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaHsSession)]
    [SinglePropertyAccessor(PropertyAccessorType.Analysis)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(MiscCategory.Channelization)]
    public sealed partial class TdscdmaHsSessionDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once during type initialization; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly TdscdmaHsSessionDescriptor OneAndOnlyInstance = new TdscdmaHsSessionDescriptor();

        public static TdscdmaHsSessionDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
