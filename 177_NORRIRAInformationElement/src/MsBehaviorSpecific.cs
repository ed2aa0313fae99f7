/*
 * Emits a byte-valued multiband reporting element only when the decoded value changes, and emits a
 * value-less replacement when the value stops applying. A subclass of the abstract composer calls
 * CreateIfChanged and CreateOutOfContext. Both overwrite LatestMultibandReporting before sending,
 * so it always holds the last element sent. The element reads its byte as a MobileBehaviorModified
 * for display, matching the contained enumeration the descriptor declares.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.MultibandReporting)]
	public abstract class MultibandReportingComposer : Composer
	{
		private MultibandReporting m_multibandEnable;

		protected MultibandReporting LatestMultibandReporting
		{
			get { return m_multibandEnable; }
			private set { m_multibandEnable = value; }
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// If there is no stored element, or the helper rejects it, the call does nothing.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestMultibandReporting))
			{
				LatestMultibandReporting = new MultibandReporting(utcTime, ProviderInstanceIdentity);
				Send(LatestMultibandReporting);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, byte value)
		{
			// The order of the tests matters: Value is compared only once the helper accepts the
			// stored element, and otherwise a new element is always sent. For example, stored 1
			// with value 1 sends nothing, while value 0 sends a new element.
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestMultibandReporting) || LatestMultibandReporting.Value.CompareTo(value) != 0)
			{
				LatestMultibandReporting = new MultibandReporting(utcTime, ProviderInstanceIdentity, value);
				Send(LatestMultibandReporting);
			}
		}
	}

	[SinglePropertyAccessor(PropertyAccessorType.Integer)]
	[MiscCategory(MiscCategory.Cm)]
	[ContainedEnumeration(typeof(MobileBehaviorModified))]
	[Description(InformationElementIdentity.MultibandReporting)]
	[RadioTechnology(RadioTechnology.Umts)]
	public sealed partial class MultibandReportingDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		private static readonly MultibandReportingDescriptor m_instance = new MultibandReportingDescriptor();
		public static MultibandReportingDescriptor Instance { get { return m_instance; } }
	}

	public sealed partial class MultibandReporting : InformationElement<MultibandReporting, byte>
	{
		/// <summary>
		/// A plain cast of the byte to the enumeration; a number with no named member keeps its
		/// numeric value.
		/// </summary>
		public MobileBehaviorModified Behavior { get { return (MobileBehaviorModified)Value; } }

		public override string ToString(int key, Unit unit)
		{
			// Invalid elements render as an empty string.
			return IsValid() ? ExtendsMobileBehaviorModified.StringValue(Behavior) : string.Empty;
		}

		/// <summary>Represents the value of this instance as an instance of the System.Int32 value type.</summary>
		/// <param name="key">The key identifying the property value.</param>
		/// <param name="unit">Denotes what Unit the value is.</param>
		/// <returns>A System.Int32 representation of the value of this instance; null
		/// if the value is not valid.</returns>
		public override int? ToInt32(int key, Unit unit)
		{
			return IsValid() ? new int?(Value) : null;
		}
	}
}
