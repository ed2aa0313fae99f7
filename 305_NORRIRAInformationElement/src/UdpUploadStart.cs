/*
 * An event whose single value is the IPAddress a UDP upload is sent to, exposed as TargetAddress
 * and printed with IPAddress.ToString.
 */
using System.Net;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpUploadStart : Event<UdpUploadStart, IPAddress>
	{
		[ExportedProperty]
		public IPAddress TargetAddress
		{
			get { return Value; }
		}

		public override string ToString()
		{
			return Value.ToString();
		}
	}
}
