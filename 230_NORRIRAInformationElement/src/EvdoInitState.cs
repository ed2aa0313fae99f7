/*
 * Carries an EVDO init-state enumeration value and emits it through a composer that stores the
 * last element sent. CreateIfChanged sends on a first value, after loss of context, or when the
 * value differs. CreateOutOfContext sends a value-less element only while the last one is in
 * context. The descriptor is exposed as one shared instance holding the classification attributes.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[CLSCompliant(false)]
	public sealed partial class EvdoInitState : InformationElement<EvdoInitState, EvdoInitStateValue>
	{
		public override string ToString(int key, Unit unit)
		{
			// Invalid elements format as an empty string, valid ones as the enum member name.
			return IsValid() ? Value.ToString() : string.Empty;
		}
	}

	[ComposesInformationElement(InformationElementIdentity.EvdoInitState)]
	[CLSCompliant(false)]
	public abstract class EvdoInitStateComposer : Composer
	{
		/// <summary>
		/// Written only through the private setter of LatestEvdoInitState, by CreateOutOfContext
		/// and CreateIfChanged.
		/// </summary>
		EvdoInitState latestEvdoInitState;

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Does nothing when no element was sent yet or the last one is already out of context.
			if (LatestEvdoInitState != null && LatestEvdoInitState.InContext)
			{
				LatestEvdoInitState = new EvdoInitState(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoInitState);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, EvdoInitStateValue value)
		{
			// A CompareTo result of zero means the same value, which is dropped while the last
			// element is in context.
			if (LatestEvdoInitState == null || !LatestEvdoInitState.InContext || LatestEvdoInitState.Value.CompareTo(value) != 0)
			{
				LatestEvdoInitState = new EvdoInitState(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEvdoInitState);
			}
		}

		protected EvdoInitState LatestEvdoInitState
		{
			get { return latestEvdoInitState; }
			private set { latestEvdoInitState = value; }
		}
	}

	// Spec 2.12.11 page 131
	[Description(InformationElementIdentity.EvdoInitState)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	[Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.AnalysisMisc)]
	[Group(NORRIRA.Domain.Refinement.GroupCategory.CallSummary)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1x)]
	public sealed partial class EvdoInitStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built at type initialization; Instance returns it every time.
		/// </summary>
		static readonly EvdoInitStateDescriptor OneAndOnlyInstance = new EvdoInitStateDescriptor();

		public static EvdoInitStateDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
