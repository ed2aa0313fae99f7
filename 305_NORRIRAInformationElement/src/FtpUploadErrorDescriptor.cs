/*
 * Describes the FTP upload error event through attributes and serves a single shared instance. The
 * accessor label passed to SinglePropertyAccessor is the InformationElementName constant.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    [Description(ComplexEvent.FtpUploadError)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Call)]
    public sealed partial class FtpUploadErrorDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "FtpUploadError";
        /// <summary>
        /// Built once during type initialization, so Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly FtpUploadErrorDescriptor OneAndOnlyInstance = new FtpUploadErrorDescriptor();

        public static FtpUploadErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
