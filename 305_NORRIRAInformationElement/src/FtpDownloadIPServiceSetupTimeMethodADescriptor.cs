/*
 * Provides the shared descriptor for the FTP download IP service setup time event, whose identity,
 * accessor label and categories are set by the class attributes. The static constructor creates
 * the single instance and Instance returns it.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the 'FTP download IP service setup time method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115110FtpDownloadIPServiceSetupTimeMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, FtpDownloadIPServiceSetupTimeMethodADescriptor.InformationElementName, PropertyAccessorType.MultipleElement)]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadIPServiceSetupTimeMethodADescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// It is declared const so the SinglePropertyAccessor attribute can use it as its accessor
        /// name.
        /// </summary>
        private const String InformationElementName = "FtpDownloadIPServiceSetupTimeMethodA";

        private static readonly FtpDownloadIPServiceSetupTimeMethodADescriptor OneAndOnlyInstance;

        static FtpDownloadIPServiceSetupTimeMethodADescriptor()
        {
            // This runs once before the first access to the type, so Instance always returns this
            // object.
            FtpDownloadIPServiceSetupTimeMethodADescriptor.OneAndOnlyInstance = new FtpDownloadIPServiceSetupTimeMethodADescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadIPServiceSetupTimeMethodADescriptor Instance
        {
            // No lazy check is needed here because the static constructor has already assigned the
            // field.
            get { return FtpDownloadIPServiceSetupTimeMethodADescriptor.OneAndOnlyInstance; }
        }
    }
}
