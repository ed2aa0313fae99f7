/*
 * Describes the HS-PDSCH NACK count as an Int32 element, using attributes for its technology,
 * category and main-group accessor. The descriptor has a single shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.TdscdmaHsPdschNackNumber )]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.RadioBearer )]
    [SinglePropertyAccessor( PropertyAccessorType.MainGroup )]
    public sealed partial class TdscdmaHsPdschNackNumberDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Built once when the type is initialised and returned unchanged by Instance.
        /// </summary>
        static readonly TdscdmaHsPdschNackNumberDescriptor OnlyOneInstance = new TdscdmaHsPdschNackNumberDescriptor();
        public static TdscdmaHsPdschNackNumberDescriptor Instance { get { return OnlyOneInstance; } }
    }
}
