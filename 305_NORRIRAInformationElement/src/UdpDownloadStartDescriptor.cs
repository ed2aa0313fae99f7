/*
 * Describes the UDP download start event to the framework through attributes and keeps one shared
 * descriptor, created in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadStart)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElementName)]
	public sealed partial class UdpDownloadStartDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpDownloadStartDescriptor()
		{
			OneAndOnlyInstance = new UdpDownloadStartDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute; it must be a constant
		/// because attribute arguments are fixed when compiling.
		/// </summary>
		private const string InformationElementName = "UdpDownloadStart";
		private static readonly UdpDownloadStartDescriptor OneAndOnlyInstance;

		public static UdpDownloadStartDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
