/*
 * Describes the UDP upload start event to the framework through attributes and keeps one shared
 * descriptor, created in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpUploadStart)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElementName)]
	public sealed partial class UdpUploadStartDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpUploadStartDescriptor()
		{
			OneAndOnlyInstance = new UdpUploadStartDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute; it must be a constant
		/// because attribute arguments are fixed when compiling.
		/// </summary>
		private const string InformationElementName = "UdpUploadStart";
		private static readonly UdpUploadStartDescriptor OneAndOnlyInstance;

		public static UdpUploadStartDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
