/*
 * Supplies one shared descriptor for the FtpUploadIPServiceAccessFailureRatio element, derived
 * from DataFailureRatioDescriptor. Its attributes link it to that element's identity and to a
 * single-property accessor of the same name. The static constructor builds the instance that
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpUploadIPServiceAccessFailureRatio)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpUploadIPServiceAccessFailureRatio", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpUploadIPServiceAccessFailureRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpUploadIPServiceAccessFailureRatioDescriptor m_instance;

        /// <summary>
        /// Holds the same text as the name given in the SinglePropertyAccessor attribute above.
        /// </summary>
        private const String InformationElementName = @"FtpUploadIPServiceAccessFailureRatio";

        public static FtpUploadIPServiceAccessFailureRatioDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so Instance always returns
        /// the same object.
        /// </summary>
        static FtpUploadIPServiceAccessFailureRatioDescriptor()
        {
            m_instance = new FtpUploadIPServiceAccessFailureRatioDescriptor();
        }
    }
}
