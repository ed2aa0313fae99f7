/*
 * Describes the UDP download end event to the framework through its attributes, inheriting its
 * behaviour from ServiceEndDescriptor, and keeps one shared descriptor that the static constructor
 * creates and Instance returns.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpDownloadEnd)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	public sealed partial class UdpDownloadEndDescriptor : ServiceEndDescriptor
	{
		static UdpDownloadEndDescriptor()
		{
			OneAndOnlyInstance = new UdpDownloadEndDescriptor();
		}

		private static readonly UdpDownloadEndDescriptor OneAndOnlyInstance;

		public static UdpDownloadEndDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
