/*
 * Describes the FTP upload IP service setup time event through attributes and exposes one shared
 * instance. Its accessor label comes from the InformationElementName constant, and the instance is
 * created once at type initialization.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    [Description(ComplexEvent.FtpUploadIPServiceSetupTime)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Call)]
    public sealed partial class FtpUploadIPServiceSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Passed to SinglePropertyAccessor as the label, so editing it changes that attribute's
        /// argument.
        /// </summary>
        private const string InformationElementName = "FtpUploadIPServiceSetupTime";
        private static readonly FtpUploadIPServiceSetupTimeDescriptor OneAndOnlyInstance = new FtpUploadIPServiceSetupTimeDescriptor();

        public static FtpUploadIPServiceSetupTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
