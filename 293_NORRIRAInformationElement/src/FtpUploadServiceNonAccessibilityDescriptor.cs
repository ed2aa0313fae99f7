/*
 * Offers one shared descriptor for the FtpUploadServiceNonAccessibility element, derived from
 * DataFailureRatioDescriptor. Its attributes tie it to that element's identity and to a
 * single-property accessor of the same name. The static constructor creates the sole instance
 * returned by Instance.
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpUploadServiceNonAccessibility)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpUploadServiceNonAccessibility", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpUploadServiceNonAccessibilityDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpUploadServiceNonAccessibilityDescriptor m_instance;

        /// <summary>
        /// Matches the property name passed to the SinglePropertyAccessor attribute.
        /// </summary>
        private const String InformationElementName = @"FtpUploadServiceNonAccessibility";

        public static FtpUploadServiceNonAccessibilityDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so all callers share the same
        /// object.
        /// </summary>
        static FtpUploadServiceNonAccessibilityDescriptor()
        {
            m_instance = new FtpUploadServiceNonAccessibilityDescriptor();
        }
    }
}
