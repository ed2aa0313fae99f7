/*
 * Carries an EVDO connected-state enumeration value, formats it as its enum name, and emits it
 * through a composer that remembers the last element sent. CreateIfChanged sends only on a first
 * value, after loss of context, or on a differing value. CreateOutOfContext sends a value-less
 * element only while the last one is in context. The descriptor is one shared instance holding the
 * classification attributes.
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
	public sealed partial class EvdoConnectedState : InformationElement<EvdoConnectedState, EvdoConnectedStateValue>
	{
		public override string ToString(int key, Unit unit)
		{
			// An invalid element yields an empty string rather than an enum name.
			return IsValid() ? Value.ToString() : string.Empty;
		}
	}

	[ComposesInformationElement(InformationElementIdentity.EvdoConnectedState)]
	[CLSCompliant(false)]
	public abstract class EvdoConnectedStateComposer : Composer
	{
		EvdoConnectedState latestEvdoConnectedState;

		protected EvdoConnectedStateComposer()
		{
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Does nothing when no element was sent yet or the last one is already out of context.
			if (LatestEvdoConnectedState != null && LatestEvdoConnectedState.InContext)
			{
				LatestEvdoConnectedState = new EvdoConnectedState(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoConnectedState);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, EvdoConnectedStateValue value)
		{
			// CompareTo on the enum compares the underlying numbers, and a nonzero result means
			// the state changed.
			if (LatestEvdoConnectedState == null || !LatestEvdoConnectedState.InContext || LatestEvdoConnectedState.Value.CompareTo(value) != 0)
			{
				LatestEvdoConnectedState = new EvdoConnectedState(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEvdoConnectedState);
			}
		}

		protected EvdoConnectedState LatestEvdoConnectedState
		{
			get { return latestEvdoConnectedState; }
			private set { latestEvdoConnectedState = value; }
		}
	}

	// Spec 2.12.13 page 134
	[Description(InformationElementIdentity.EvdoConnectedState)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	[Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.EvdoState)]
	[Group(NORRIRA.Domain.Refinement.GroupCategory.CallSummary)]
	[ContainedEnumeration(typeof(EvdoConnectedStateValue))]
	public sealed partial class EvdoConnectedStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Single instance shared by every caller of Instance.
		/// </summary>
		static readonly EvdoConnectedStateDescriptor OneAndOnlyInstance = new EvdoConnectedStateDescriptor();

		public static EvdoConnectedStateDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
