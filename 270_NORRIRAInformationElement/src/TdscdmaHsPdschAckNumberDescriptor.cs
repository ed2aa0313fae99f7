/*
 * Describes the TdscdmaHsPdschAckNumber element as an integer with a TD-SCDMA radio technology,
 * CDMA category and one Unit-type accessor. It declares no unit overrides and shares one static
 * instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.TdscdmaHsPdschAckNumber)]
    [SinglePropertyAccessor(PropertyAccessorType.Unit)]
    [MiscCategory(MiscCategory.Cdma)]
    public sealed partial class TdscdmaHsPdschAckNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance always returns it.
        /// </summary>
        private static readonly TdscdmaHsPdschAckNumberDescriptor OnlyOneInstance = new TdscdmaHsPdschAckNumberDescriptor();
        public static TdscdmaHsPdschAckNumberDescriptor Instance => TdscdmaHsPdschAckNumberDescriptor.OnlyOneInstance;
    }
}
