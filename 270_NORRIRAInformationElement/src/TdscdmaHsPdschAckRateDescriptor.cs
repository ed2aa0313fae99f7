/*
 * Describes the HS-PDSCH ACK rate element through its attributes and takes its percentage handling
 * from PercentageDescriptorBase. A single shared instance is exposed.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description( InformationElementIdentity.TdscdmaHsPdschAckRate )]
    [RadioTechnology( RadioTechnology.Tdscdma )]
    [MiscCategory( MiscCategory.RadioBearer )]
    [SinglePropertyAccessor( PropertyAccessorType.Statistics )]
    public sealed partial class TdscdmaHsPdschAckRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once by the static initializer; Instance returns this same object on every call.
        /// </summary>
        static readonly TdscdmaHsPdschAckRateDescriptor OnlyOneInstance = new TdscdmaHsPdschAckRateDescriptor();
        public static TdscdmaHsPdschAckRateDescriptor Instance { get { return OnlyOneInstance; } }
    }
}
