/*
 * Sends a new EvdoPaState only when the string differs from the last in-context one, and
 * CreateOutOfContext closes a value once. The last element sent is kept for both checks.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

	/// <summary>
	/// Composer for EVDO current PA state 
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.ForwardLinkPowerAmplifierState)]
	public abstract class EvdoPaStateComposer : Composer
	{
		EvdoPaState latestEvdoPaState;

		protected void CreateOutOfContext(UtcTime utcTime)
		{

			if (LatestEvdoPaState != null && LatestEvdoPaState.InContext)
			{
				LatestEvdoPaState = new EvdoPaState(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoPaState);
			}
		}

		protected void CreateIfChanged(UtcTime utcTime, string value)
		{

			if (LatestEvdoPaState != null && LatestEvdoPaState.InContext)
			{
				// The ordinal comparison is case-sensitive, so "On" after "on" is sent as a
				// change, while two null strings compare equal and are suppressed.
				if (string.Compare(LatestEvdoPaState.Value, value, StringComparison.Ordinal) == 0)
				{

					// Ignore, since value has not changed
					return;
				}
			}

			LatestEvdoPaState = new EvdoPaState(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoPaState);
		}

		protected EvdoPaState LatestEvdoPaState
		{
			get
			{
				return latestEvdoPaState;
			}
			private set
			{
				latestEvdoPaState = value;
			}
		}
	}
}
