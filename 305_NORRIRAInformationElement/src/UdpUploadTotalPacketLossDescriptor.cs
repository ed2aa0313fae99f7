/*
 * Describes the UDP upload total packet loss event to the framework through attributes and keeps
 * one shared descriptor, which the static constructor creates and Instance returns.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpUploadTotalPacketLoss)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElemenName)]
	public sealed partial class UdpUploadTotalPacketLossDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpUploadTotalPacketLossDescriptor()
		{
			OneAndOnlyInstance = new UdpUploadTotalPacketLossDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute under this exact
		/// constant name; it must be a constant because attribute arguments are fixed when
		/// compiling.
		/// </summary>
		private const string InformationElemenName = "UdpUploadTotalPacketLoss";
		private static readonly UdpUploadTotalPacketLossDescriptor OneAndOnlyInstance;

		public static UdpUploadTotalPacketLossDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
