/*
 * Describes the UDP download error event to the framework through attributes and keeps one shared
 * descriptor, created in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadError)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElementName)]
	public sealed partial class UdpDownloadErrorDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpDownloadErrorDescriptor()
		{
			OneAndOnlyInstance = new UdpDownloadErrorDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute; it must be a constant
		/// because attribute arguments are fixed when compiling.
		/// </summary>
		private const string InformationElementName = "UdpDownloadError";
		private static readonly UdpDownloadErrorDescriptor OneAndOnlyInstance;

		public static UdpDownloadErrorDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
