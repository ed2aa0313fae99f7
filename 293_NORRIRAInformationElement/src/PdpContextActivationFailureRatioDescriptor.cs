/*
 * Registers the PDP context activation failure ratio description on a PercentageDescriptorBase and
 * hands out a shared descriptor through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[Description(InformationElementIdentity.PdpContextActivationFailureRatio), SinglePropertyAccessor(PropertyAccessorType.GetRawValue)]
	public sealed partial class PdpContextActivationFailureRatioDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Created once during type initialization; Instance returns this same object on every
		/// call.
		/// </summary>
		private static readonly PdpContextActivationFailureRatioDescriptor OneAndOnlyInstance = new PdpContextActivationFailureRatioDescriptor();
		public static PdpContextActivationFailureRatioDescriptor Instance
		{
			get
			{
				return PdpContextActivationFailureRatioDescriptor.OneAndOnlyInstance;
			}
		}
	}
}
