/*
 * Offers one shared descriptor for the FtpDownloadServiceNonAccessibility element, derived from
 * DataFailureRatioDescriptor. Its attributes tie it to that element's identity and to a
 * single-property accessor of the same name. The static constructor builds the sole instance that
 * Instance returns.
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpDownloadServiceNonAccessibility)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpDownloadServiceNonAccessibility", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpDownloadServiceNonAccessibilityDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpDownloadServiceNonAccessibilityDescriptor m_instance;

        /// <summary>
        /// Holds the same text as the name given to the SinglePropertyAccessor attribute.
        /// </summary>
        private const String InformationElementName = @"FtpDownloadServiceNonAccessibility";

        public static FtpDownloadServiceNonAccessibilityDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first accessed, so all callers share one
        /// object.
        /// </summary>
        static FtpDownloadServiceNonAccessibilityDescriptor()
        {
            m_instance = new FtpDownloadServiceNonAccessibilityDescriptor();
        }
    }
}
