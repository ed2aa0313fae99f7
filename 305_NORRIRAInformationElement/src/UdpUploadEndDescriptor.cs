/*
 * Describes the UDP upload end event to the framework through its attributes, inheriting its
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
	[Description(InformationElementIdentity.UdpUploadEnd)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	public sealed partial class UdpUploadEndDescriptor : ServiceEndDescriptor
	{
		static UdpUploadEndDescriptor()
		{
			OneAndOnlyInstance = new UdpUploadEndDescriptor();
		}

		private static readonly UdpUploadEndDescriptor OneAndOnlyInstance;

		public static UdpUploadEndDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
