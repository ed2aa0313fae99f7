/*
 * Declares the singleton descriptor for the EmailSendEnd information element. It is built on
 * ServiceEndDescriptor and tagged with its identity and data categories, but unlike the send start
 * and error descriptors it has no single value accessor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EmailSendEnd)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class EmailSendEndDescriptor : ServiceEndDescriptor
    {
        public static EmailSendEndDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EmailSendEndDescriptor OneAndOnlyInstance = new EmailSendEndDescriptor();
    }
}
