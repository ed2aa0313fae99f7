/*
 * Provides one shared descriptor for the StreamingServiceNonAccessibility element, derived from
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.StreamingServiceNonAccessibility)]
    [SinglePropertyAccessor(Int32.MaxValue, "StreamingServiceNonAccessibility", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class StreamingServiceNonAccessibilityDescriptor : DataFailureRatioDescriptor
    {
        private static readonly StreamingServiceNonAccessibilityDescriptor m_instance;

        /// <summary>
        /// Holds the same text as the name given to the SinglePropertyAccessor attribute on this
        /// class.
        /// </summary>
        private const String InformationElementName = @"StreamingServiceNonAccessibility";

        public static StreamingServiceNonAccessibilityDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first accessed, so every caller gets the
        /// same object.
        /// </summary>
        static StreamingServiceNonAccessibilityDescriptor()
        {
            m_instance = new StreamingServiceNonAccessibilityDescriptor();
        }
    }
}
