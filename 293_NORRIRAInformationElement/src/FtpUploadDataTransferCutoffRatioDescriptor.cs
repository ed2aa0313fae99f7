/*
 * Provides one shared descriptor for the FtpUploadDataTransferCutoffRatio element, derived from
 * DataFailureRatioDescriptor. Its attributes bind it to that element's identity and to a
 * single-property accessor of the same name. The static constructor creates the instance returned
 * by Instance.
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

    [NORRIRA.Domain.Refinement.Description(InformationElementIdentity.FtpUploadDataTransferCutoffRatio)]
    [SinglePropertyAccessor(Int32.MaxValue, "FtpUploadDataTransferCutoffRatio", Domain.Refinement.PropertyAccessorType.SingleProperty)]    public sealed partial class FtpUploadDataTransferCutoffRatioDescriptor : DataFailureRatioDescriptor
    {
        private static readonly FtpUploadDataTransferCutoffRatioDescriptor m_instance;

        /// <summary>
        /// Matches the name passed to the SinglePropertyAccessor attribute on this class.
        /// </summary>
        private const String InformationElementName = @"FtpUploadDataTransferCutoffRatio";

        public static FtpUploadDataTransferCutoffRatioDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// The runtime runs this once, before Instance is first read, so every caller receives the
        /// same object.
        /// </summary>
        static FtpUploadDataTransferCutoffRatioDescriptor()
        {
            m_instance = new FtpUploadDataTransferCutoffRatioDescriptor();
        }
    }
}
