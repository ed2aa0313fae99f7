/*
 * Singleton descriptor for the voice frame error rate; it adds no overrides, so its units and
 * ranges come entirely from PercentageDescriptorBase.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(PropertyAccessorType.SingleConstant)]
	[MiscCategory(MiscCategory.MagicPhone)]
	[Description(InformationElementIdentity.TdscdmaVoiceFrameErrorRate)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	public sealed partial class TdscdmaVoiceFrameErrorRateDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Created once when the type is initialized, and Instance always returns this same object.
		/// </summary>
		private static readonly TdscdmaVoiceFrameErrorRateDescriptor OneAndOnlyInstance = new TdscdmaVoiceFrameErrorRateDescriptor();
		
		/// <summary> Gets the singleton instance. </summary>
		public static TdscdmaVoiceFrameErrorRateDescriptor Instance { get { return OneAndOnlyInstance; } }
	}
}
