/*
 * Describes the UDP upload error event to the framework through attributes and keeps one shared
 * descriptor, created in the static constructor and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.UdpUploadError)]
	[MeasurementCategory(MeasurementCategory.PingTraceRouteHttp)]
	[MiscCategory(MiscCategory.UdpApplication)]
	[SinglePropertyAccessor(int.MaxValue, InformationElementName)]
	public sealed partial class UdpUploadErrorDescriptor : EventDescriptor<NotApplicable>
	{
		static UdpUploadErrorDescriptor()
		{
			OneAndOnlyInstance = new UdpUploadErrorDescriptor();
		}

		/// <summary>
		/// Passed with int.MaxValue to the SinglePropertyAccessor attribute; it must be a constant
		/// because attribute arguments are fixed when compiling.
		/// </summary>
		private const string InformationElementName = "UdpUploadError";
		private static readonly UdpUploadErrorDescriptor OneAndOnlyInstance;

		public static UdpUploadErrorDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
