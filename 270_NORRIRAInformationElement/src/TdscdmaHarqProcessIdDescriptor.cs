/*
 * Provides the single shared descriptor for the HARQ process id element. Its attributes give the
 * element identity, the radio technology, the category and a single property accessor, and its
 * value type argument is int.
 */
using System.ComponentModel.Composition;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaHarqProcessId)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.SystemInformation)]
    [SinglePropertyAccessor(PropertyAccessorType.InformationElementData)]
    public sealed partial class TdscdmaHarqProcessIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// This object is built once at static initialisation, and Instance returns it on every
        /// call without constructing another.
        /// </summary>
        private static readonly TdscdmaHarqProcessIdDescriptor OnlyOneInstance = new TdscdmaHarqProcessIdDescriptor();

        public static TdscdmaHarqProcessIdDescriptor Instance
        {
            get
            {
                return OnlyOneInstance;
            }
        }
    }
}
