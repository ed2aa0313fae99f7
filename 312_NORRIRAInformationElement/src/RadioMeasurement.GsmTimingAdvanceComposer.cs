/*
 * Create only parks an element, and the final compose step sends it and records it as the latest.
 * CreateOutOfContext instead sends an element without a value at once, and both paths update
 * LatestTimingAdvance.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.GsmTimingAdvance)]
	[ComposerDependency(MessageIdentity.MeasurementSamples)]
	public abstract class GsmTimingAdvanceComposer : Composer
	{
		/// <summary>
		/// Each Create overwrites this, so only the last one before a final compose is sent.
		/// </summary>
		private GsmTimingAdvance informationElementToSend;

		/// <inheritdoc />
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (informationElementToSend == null)
			{
				return;
			}

			LatestTimingAdvance = informationElementToSend;
			Send(LatestTimingAdvance);
			informationElementToSend = null;
		}

		private GsmTimingAdvance m_informationElement;
		protected GsmTimingAdvance LatestTimingAdvance
		{
			get { return m_informationElement; }
			private set { m_informationElement = value; }
		}

		protected void Create(UtcTime utcTime, int value)
		{
			informationElementToSend = new GsmTimingAdvance(utcTime, ProviderInstanceIdentity, value);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only an in-context latest element is replaced, so repeated calls send a single
			// element without a value.
			if (LatestTimingAdvance != null && LatestTimingAdvance.InContext)
			{
				LatestTimingAdvance = new GsmTimingAdvance(utcTime, ProviderInstanceIdentity);
				Send(LatestTimingAdvance);
			}
		}
	}
}
