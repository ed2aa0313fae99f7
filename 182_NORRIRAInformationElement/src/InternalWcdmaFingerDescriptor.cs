using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Metadata about the internal wcdma finger measurement information element.
	/// </summary>
	[Description(InformationElementIdentity.InternalWcdmaFinger)]
	[RadioTechnology(RadioTechnology.Umts)]
	[MiscCategory(MiscCategory.Automatic)]
	[MultidimensionalPropertyAccessor(PropertyAccessorType.KeyToChipPosKey, 0, InformationElementDimensionIdentity.Cfn)]
	[MultidimensionalPropertyAccessor(PropertyAccessorType.KeyToChipPosKey, 1, InformationElementDimensionIdentity.Slot)]
	[MultidimensionalPropertyAccessor(PropertyAccessorType.KeyToChipPosKey, 2, InformationElementDimensionIdentity.UmtsFingerSlotPosition)]
	public sealed class InternalWcdmaFingerDescriptor : InternalInformationElementDescriptor
	{
		/// <summary>
		/// Provides access to the one and only instance of the information element descriptor.
		/// </summary>
		public static InternalWcdmaFingerDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		/// <summary>
		/// The one and only instance of the wcdma measurement information element descriptor.
		/// </summary>
		private static readonly InternalWcdmaFingerDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Class constructor.
		/// </summary>
		static InternalWcdmaFingerDescriptor()
		{
			OneAndOnlyInstance = new InternalWcdmaFingerDescriptor();
		}

		/// <summary>
		/// Private constructor.
		/// </summary>
		private InternalWcdmaFingerDescriptor()
		{
			Initialize();
		}

		/// <summary>
		/// Unlike the other composites this one does not combine one sheet per dimension coordinate. Instead it combines
		/// one slot sheet with one sheet for every valid umts finger slot position. Since the dimensions in this information element
		/// is not independent of eachother we need a different mapping function.
		/// </summary>
		public int? ConvertKeyToChipPosKey(int key, WcdmaFinger value, InformationElementDescriptor chipPositionDescriptor)
		{
			// Fingers with a slot position outside 1 to 2560 inclusive get no key and are left out
			// of the chip position mapping.
			if (value.SlotPosition >= 1 && value.SlotPosition <= 2560)
			{
				// Component 0 is the dimension the attributes above map as Cfn, and component 1 is
				// the slot. The key's third component is not read; the finger's own slot position
				// is used instead.
				var chipOffset = CalculateKeyComponentFromMultidimensionalKey(key, 0);
				var slot = CalculateKeyComponentFromMultidimensionalKey(key, 1);
				// For example, key components 3 and 5 with a SlotPosition of 1200 give the chip
				// position coordinate (3, 5, 1200).
				var chipPosition = (int)value.SlotPosition;
				return chipPositionDescriptor.CalculateKeyFromMultidimensionalCoordinate(chipOffset, slot, chipPosition);
			}
			// Null means this finger has no chip position key, so callers must handle a missing
			// result.
			return null;
		}
	}
}
