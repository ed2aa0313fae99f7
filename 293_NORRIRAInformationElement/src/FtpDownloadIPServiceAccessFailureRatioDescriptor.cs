/*
 * Supplies a single shared descriptor for the FtpDownloadIPServiceAccessFailureRatio element,
 * derived from DataFailureRatioDescriptor. Its attributes link it to that element's identity and
 * to a single-property accessor of the same name. The static constructor creates the instance that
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpDownloadIPServiceAccessFailureRatio)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpDownloadIPServiceAccessFailureRatio", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpDownloadIPServiceAccessFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpDownloadIPServiceAccessFailureRatioDescriptor m_instance;

        /// <summary>
        /// Matches the property name given in the SinglePropertyAccessor attribute on this class.
        /// </summary>
        private const String InformationElementName = @"FtpDownloadIPServiceAccessFailureRatio";

        public static FtpDownloadIPServiceAccessFailureRatioDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before the first use of the type, so Instance never returns
        /// a second object.
        /// </summary>
        static FtpDownloadIPServiceAccessFailureRatioDescriptor()
        {
            m_instance = new FtpDownloadIPServiceAccessFailureRatioDescriptor();
        }
    }
}
