/*
 * Carries an EVDO idle-state enumeration value and emits it through a composer that remembers the
 * last element sent. Derived composers may send unconditionally with Create, or through the public
 * CreateIfChanged, which drops a repeat of the same in-context value; both replace the stored
 * element. CreateOutOfContext sends a value-less element only while the last one is in context. A
 * singleton descriptor holds the classification attributes.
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
	public sealed partial class EvdoIdleState : InformationElement<EvdoIdleState, EvdoIdleStateValue>
	{
		public override string ToString(int key, Unit unit)
		{
			// Empty for an invalid element, otherwise the enum member name.
			return IsValid() ? Value.ToString() : string.Empty;
		}
	}

	[ComposesInformationElement(InformationElementIdentity.EvdoIdleState)]
	[CLSCompliant(false)]
	public abstract class EvdoIdleStateComposer : Composer
	{
		EvdoIdleState latestEvdoIdleState;

		protected EvdoIdleStateComposer()
		{
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Skips the send when nothing was sent yet or the last element is already out of
			// context.
			if (LatestEvdoIdleState != null && LatestEvdoIdleState.InContext)
			{
				LatestEvdoIdleState = new EvdoIdleState(utcTime, ProviderInstanceIdentity);
				Send(LatestEvdoIdleState);
			}
		}

		/// <summary>
		/// Sends even when the value equals the last one, so duplicates reach the receiver;
		/// CreateIfChanged is the path that drops them.
		/// </summary>
		protected void Create(UtcTime utcTime, EvdoIdleStateValue value)
		{
			LatestEvdoIdleState = new EvdoIdleState(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEvdoIdleState);
		}

		public void CreateIfChanged(UtcTime utcTime, EvdoIdleStateValue value)
		{
			// Enum CompareTo compares underlying numbers; any nonzero result, or a missing or
			// out-of-context last element, triggers a send.
			if (LatestEvdoIdleState == null || !LatestEvdoIdleState.InContext || LatestEvdoIdleState.Value.CompareTo(value) != 0)
			{
				LatestEvdoIdleState = new EvdoIdleState(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEvdoIdleState);
			}
		}

		protected EvdoIdleState LatestEvdoIdleState
		{
			get { return latestEvdoIdleState; }
			private set { latestEvdoIdleState = value; }
		}
	}

	// Spec 2.12.12 page 132
	[Description(InformationElementIdentity.EvdoIdleState)]
	[MeasurementCategory(MeasurementCategory.Event)]
	[SinglePropertyAccessor(PropertyAccessorType.SingleProperty)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
	[Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.AnalysisMisc)]
	[Group(NORRIRA.Domain.Refinement.GroupCategory.CallSummary)]
	[RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma1x)]
	public sealed partial class EvdoIdleStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Shared singleton returned by Instance.
		/// </summary>
		static readonly EvdoIdleStateDescriptor OneAndOnlyInstance = new EvdoIdleStateDescriptor();

		public static EvdoIdleStateDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
