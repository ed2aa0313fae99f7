/*
 * Holds the EVDO hybrid mode as a string and emits it through a composer that tracks the last
 * element sent. Changes are found by ordinal string comparison, so a new element goes out on a
 * first value, after loss of context, or when any character differs. CreateOutOfContext emits a
 * value-less element only while the last one is in context. A singleton descriptor carries the
 * classification attributes.
 */
using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class EvdoHybridMode : InformationElement<EvdoHybridMode, string>
	{
		public override string ToString(int key, Unit unit)
		{
			// Invalid elements format as an empty string; the invariant culture keeps the output
			// independent of the current locale.
			return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
		}
	}

	[ComposesInformationElement(InformationElementIdentity.EvdoHybridMode)]
	public abstract class EvdoHybridModeComposer : Composer
	{
		EvdoHybridMode latestEvdoHybridMode;

		protected EvdoHybridModeComposer()
		{
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Sends nothing when no element was sent yet or the last one is already out of
			// context, because the check needs an in-context last element.
			if (LatestEvdoHybridMode != null && LatestEvdoHybridMode.InContext)
			{
				LatestEvdoHybridMode = new EvdoHybridMode(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoHybridMode);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, string value)
		{
			// Ordinal comparison is case sensitive and ignores culture, so "On" and "on" count as
			// different values; string.Compare treats two nulls as equal.
			if (LatestEvdoHybridMode == null || !LatestEvdoHybridMode.InContext || string.Compare(LatestEvdoHybridMode.Value, value, StringComparison.Ordinal) != 0)
			{
				LatestEvdoHybridMode = new EvdoHybridMode(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEvdoHybridMode);
			}
		}

		protected EvdoHybridMode LatestEvdoHybridMode
		{
			get { return latestEvdoHybridMode; }
			private set { latestEvdoHybridMode = value; }
		}
	}

	// Spec 2.12.10 page 130
	[Description(InformationElementIdentity.EvdoHybridMode)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	[Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.EvdoState)]
	[Group(NORRIRA.Domain.Refinement.GroupCategory.CallSummary)]
	public sealed partial class EvdoHybridModeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built once at type initialization and returned by Instance.
		/// </summary>
		static readonly EvdoHybridModeDescriptor OneAndOnlyInstance = new EvdoHybridModeDescriptor();

		public static EvdoHybridModeDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
