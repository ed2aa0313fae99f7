/*
 * Describes the FtpDownloadServiceNonAccessibility information element on a
 * DataFailureRatioDescriptor base, links it to its identity with a TryGetValue property accessor,
 * and exposes one shared descriptor object through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(int.MaxValue, FtpDownloadServiceNonAccessibilityDescriptor.InformationElementName, PropertyAccessorType.TryGetValue)]
	[Description(InformationElementIdentity.FtpDownloadServiceNonAccessibility)]
	public sealed class FtpDownloadServiceNonAccessibilityDescriptor : DataFailureRatioDescriptor
	{
		/// <summary>
		/// The SinglePropertyAccessor attribute on the class reads this value, so it must stay a
		/// compile-time constant.
		/// </summary>
		private const string InformationElementName = "FtpDownloadServiceNonAccessibility";
		private static readonly FtpDownloadServiceNonAccessibilityDescriptor m_instance = new FtpDownloadServiceNonAccessibilityDescriptor();
		public static FtpDownloadServiceNonAccessibilityDescriptor Instance
		{
			get
			{
				return FtpDownloadServiceNonAccessibilityDescriptor.m_instance;
			}
		}
	}
}
