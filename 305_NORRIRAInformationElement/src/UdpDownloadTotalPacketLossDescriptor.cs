/*
 * Describes the UDP download total packet loss event to the framework through attributes and keeps
 * one shared descriptor, which the static constructor creates and Instance returns.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadTotalPacketLoss)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElementName)]
	public sealed partial class UdpDownloadTotalPacketLossDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpDownloadTotalPacketLossDescriptor()
		{
			OneAndOnlyInstance = new UdpDownloadTotalPacketLossDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute; it must be a constant
		/// because attribute arguments are fixed when compiling.
		/// </summary>
		private const string InformationElementName = "UdpDownloadTotalPacketLoss";
		private static readonly UdpDownloadTotalPacketLossDescriptor OneAndOnlyInstance;

		public static UdpDownloadTotalPacketLossDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
