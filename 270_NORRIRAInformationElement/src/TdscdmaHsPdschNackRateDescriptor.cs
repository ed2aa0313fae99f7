/*
 * Describes the HS-PDSCH NACK rate through its attributes and inherits percentage handling from
 * PercentageDescriptorBase. A single shared instance is exposed.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.TdscdmaHsPdschNackRate )]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.RadioBearer )]
    [SinglePropertyAccessor( PropertyAccessorType.Statistics )]
    public sealed partial class TdscdmaHsPdschNackRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The only instance this class creates; Instance returns it every time.
        /// </summary>
        static readonly TdscdmaHsPdschNackRateDescriptor OnlyOneInstance = new TdscdmaHsPdschNackRateDescriptor();
        public static TdscdmaHsPdschNackRateDescriptor Instance { get { return OnlyOneInstance; } }
    }
}
