/*
 * Provides one shared descriptor for the FtpDownloadDataTransferCutoffRatio element, derived from
 * DataFailureRatioDescriptor. Its attributes bind it to that element's identity and to a
 * single-property accessor of the same name. The static constructor builds the only instance,
 * which Instance returns.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
	#pragma warning restore 618

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpDownloadDataTransferCutoffRatio)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpDownloadDataTransferCutoffRatio", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpDownloadDataTransferCutoffRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpDownloadDataTransferCutoffRatioDescriptor m_instance;

        /// <summary>
        /// Holds the same text as the name passed to the SinglePropertyAccessor attribute above.
        /// </summary>
        private const String InformationElementName = @"FtpDownloadDataTransferCutoffRatio";

        public static FtpDownloadDataTransferCutoffRatioDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so every caller gets the same
        /// object.
        /// </summary>
        static FtpDownloadDataTransferCutoffRatioDescriptor()
        {
            m_instance = new FtpDownloadDataTransferCutoffRatioDescriptor();
        }
    }
}
