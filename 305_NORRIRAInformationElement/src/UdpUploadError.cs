/*
 * An event whose single value is an ErrorCause for a failed UDP upload; the exported property and
 * ToString both read that value directly.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class UdpUploadError : Event<UdpUploadError, ErrorCause>
	{
		[ExportedProperty]
		public ErrorCause ErrorCause
		{
			get { return Value; }
		}

		public override string ToString()
		{
			return Value.ToString();
		}
	}
}
