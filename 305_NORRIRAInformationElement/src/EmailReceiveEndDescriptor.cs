/*
 * Declares the singleton descriptor for the EmailReceiveEnd information element. Unlike the start
 * and error descriptors, it derives from ServiceEndDescriptor and has no single value accessor
 * attribute.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EmailReceiveEnd)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailReceiveEndDescriptor : ServiceEndDescriptor
    {
        public static EmailReceiveEndDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EmailReceiveEndDescriptor OneAndOnlyInstance = new EmailReceiveEndDescriptor();
    }
}
