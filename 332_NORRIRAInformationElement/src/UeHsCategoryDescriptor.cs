/*
 * Describes information element 0x2011 with int values through attributes for radio technology,
 * category and property accessor. One shared instance is created during type initialization and
 * returned through Instance.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor((global::NORRIRA.Domain.Refinement.PropertyAccessorType)2)]
    [global::NORRIRA.Domain.Refinement.Description((InformationElementIdentity)0x2011)]
    [global::NORRIRA.DataModel.RadioTechnologyAttribute((global::NORRIRA.IdentityRepository.RadioTechnology)0x10)]
    [global::NORRIRA.Refinement.InformationElement.MiscCategoryAttribute((global::NORRIRA.Domain.Refinement.MiscCategory)0)]
    public sealed partial class UeHsCategoryDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static readonly initializer runs once, so every Instance read returns this same
        /// object.
        /// </summary>
        private static readonly UeHsCategoryDescriptor OneAndOnlyInstance = new UeHsCategoryDescriptor();

        public static UeHsCategoryDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
