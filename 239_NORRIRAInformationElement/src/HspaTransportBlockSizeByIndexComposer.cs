/*
 * Publishes HspaTransportBlockSizeByIndex elements from tables that derived composers supply
 * during a compose round. SetTransportBlockTable or SetOutOfContext records the request and sets
 * timeToCreate. OnFinalCompose2 then acts on it once: it sends a new table only if it differs from
 * the in-context latest element. It sends out-of-context only when the latest element is in
 * context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System;
namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.HspaTransportBlockSizeByIndex)]
	[ComposerDependency(MessageIdentity.WcdmaMeasurementSet)]
	public abstract class HspaTransportBlockSizeByIndexComposer : Composer
	{
		/// <summary>
		/// Null means out of context; it is cleared after each creation attempt, so a table is used
		/// for one round only.
		/// </summary>
		private HspaTransportBlockSizeType? pendingNewTableValues;
		protected HspaTransportBlockSizeByIndex LatestHspaTransportBlockSizeByIndex { get; private set; }
		private Boolean timeToCreate;

		/// <summary>
		/// Rounds without a Set call do nothing.
		/// </summary>
		protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (!timeToCreate)
			{
				return;
			}

			timeToCreate = false;
			if (pendingNewTableValues.HasValue)
			{
				CreateIfChanged(producerInput.UtcTime);
				pendingNewTableValues = null;
			}
			else
			{
				CreateOutOfContext(producerInput.UtcTime);
			}
		}

		protected void SetTransportBlockTable(HspaTransportBlockSizeType newTable)
		{
			pendingNewTableValues = newTable;
			timeToCreate = true;
		}

		protected void SetOutOfContext()
		{
			pendingNewTableValues = null;
			timeToCreate = true;
		}

		private void CreateIfChanged(UtcTime utcTime)
		{
            if (!pendingNewTableValues.HasValue)
            {
                return;
            }

            // Equal table content while the latest element is in context means no new element is
            // sent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSizeByIndex) && LatestHspaTransportBlockSizeByIndex.Value.Equals(pendingNewTableValues))
            {
                return;
            }

            LatestHspaTransportBlockSizeByIndex = new HspaTransportBlockSizeByIndex(utcTime, ProviderInstanceIdentity, pendingNewTableValues.Value);
            Send(LatestHspaTransportBlockSizeByIndex);
		}

		private void CreateOutOfContext(UtcTime utcTime)
		{
			// Out-of-context is sent only once after an in-context element, and never before any
			// element exists.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaTransportBlockSizeByIndex))
			{
				LatestHspaTransportBlockSizeByIndex = new HspaTransportBlockSizeByIndex(utcTime, ProviderInstanceIdentity);
				Send(LatestHspaTransportBlockSizeByIndex);
			}
		}
	}
}
