/*
 * Keeps running averages of CDMA finger energy sum samples, kept apart for EVDO and CDMA searcher
 * activity, and reports the current average through CreateIfChanged. Searcher-state handlers only
 * store the latest state. The energy-sum handler reads those states to pick which average receives
 * the sample. Radio technology values outside NoService, Cdma2000 and Evdo, and equipment
 * disconnects, mark the output out of context. Nothing in this class resets the averages, so they
 * span the composer's whole lifetime.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
	[ComposerProducerIdentity(ProducerIdentity.BoardManager)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(InformationElementIdentity.CdmaSearcherState)]
	[ComposerDependency(InformationElementIdentity.EvdoSearcherState)]
	[ComposerDependency(InformationElementIdentity.CdmaFingerEnergySum)]
	public sealed class CdmaFingerEnergySumAverageComposer : NORRIRA.InformationElement.CdmaFingerEnergySumAverageComposer
	{
		/// <summary>
		/// Each pair holds the sample count in Key and the current mean in Value. Both start at
		/// zero in the constructor.
		/// </summary>
		private KeyValuePair<int, double> cdmaFingerSumAverage;
		private KeyValuePair<int, double> evdoFingerSumAverage;
		private NORRIRA.InformationElement.CdmaFingerEnergySum latestCdmaFingerEnergySum;
		private CdmaSearcherState m_LatestCdmaSearcherState;
		private EvdoSearcherState m_LatestEvdoSearcherState;
		private RadioTechnology m_LatestRadioTechnology;


		/// <summary>
		/// One choice task routes each incoming element, matched by identity, to its handler.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<CdmaFingerEnergySum>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaFingerEnergySum), new ComposerHandler<CdmaFingerEnergySum>(this.OnCdmaFingerEnergySum)),
				ComposerTaskBuilder.Receive<CdmaSearcherState>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.CdmaSearcherState), new ComposerHandler<CdmaSearcherState>(this.OnCdmaSearcherState)),
				ComposerTaskBuilder.Receive<EvdoSearcherState>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EvdoSearcherState), new ComposerHandler<EvdoSearcherState>(this.OnEvdoSearcherState)),
				ComposerTaskBuilder.Receive<RadioTechnology>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), new ComposerHandler<RadioTechnology>(this.OnRadioTechnology)),
				ComposerTaskBuilder.Receive<EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect))
			});
		}

		protected override IComposer OnCreateDefault()
		{
			// The default instance starts with both averages empty.
			return new CdmaFingerEnergySumAverageComposer();
		}

		public CdmaFingerEnergySumAverageComposer()
		{
			this.cdmaFingerSumAverage = new KeyValuePair<int, double>(0, 0.0);
			this.evdoFingerSumAverage = new KeyValuePair<int, double>(0, 0.0);
		}

		private NORRIRA.InformationElement.CdmaFingerEnergySum LatestCdmaFingerEnergySum
		{
			get => latestCdmaFingerEnergySum;
			set
			{
				latestCdmaFingerEnergySum = value;
			}
		}

		private CdmaSearcherState LatestCdmaSearcherState
		{
			get { return m_LatestCdmaSearcherState; }
			set
			{
				m_LatestCdmaSearcherState = value;
			}
		}

		private EvdoSearcherState LatestEvdoSearcherState
		{
			get { return m_LatestEvdoSearcherState; }
			set
			{
				m_LatestEvdoSearcherState = value;
			}
		}

		public RadioTechnology LatestRadioTechnology
		{
			get { return m_LatestRadioTechnology; }
			private set
			{
				m_LatestRadioTechnology = value;
			}
		}

		/// <summary>
		/// Incremental mean, where the new sample gets weight 1/(n+1) and the old mean gets the
		/// rest. For example, from (0, 0.0) a sample of 10 gives weight 1, so the pair becomes (1,
		/// 10.0). A later sample of 20 then gives weight 0.5, so the pair becomes (2, 15.0). The
		/// pair is replaced rather than mutated, because KeyValuePair is immutable.
		/// </summary>
		private static void AddSample(ref KeyValuePair<int, double> sourceValue, double sample)
		{
			double num = 1.0 / (double)(sourceValue.Key + 1);
			double value = (1.0 - num) * sourceValue.Value + num * sample;
			int num2 = sourceValue.Key + 1;
			sourceValue = new KeyValuePair<int, double>(num2, value);
		}

		private void OnCdmaFingerEnergySum(NORRIRA.InformationElement.CdmaFingerEnergySum ie)
		{
			this.LatestCdmaFingerEnergySum = ie;
			if (this.IsNotNullAndInContext(this.LatestCdmaFingerEnergySum))
			{
				// EVDO activity takes priority. When both searchers are active, the sample feeds
				// only the EVDO average. When neither is in context and active, the sample is
				// dropped and nothing is produced.
				if (this.IsNotNullAndInContext(this.LatestEvdoSearcherState) && this.LatestEvdoSearcherState.Value != EvdoSearcherStateValue.Idle)
				{
					AddSample(ref this.evdoFingerSumAverage, this.LatestCdmaFingerEnergySum.Value);
					if (this.evdoFingerSumAverage.Key > 0)
					{
						// The average reported is the one for the searcher that received this
						// sample, so output can switch between the two series as the searcher
						// states change.
						this.CreateIfChanged(ie.UtcTime, this.evdoFingerSumAverage.Value);
					}
				}
				else if (this.IsNotNullAndInContext(this.LatestCdmaSearcherState) && this.LatestCdmaSearcherState.Value != CdmaSearcherStateValue.Idle)
				{
					AddSample(ref this.cdmaFingerSumAverage, this.LatestCdmaFingerEnergySum.Value);
					if (this.cdmaFingerSumAverage.Key > 0)
					{
						this.CreateIfChanged(ie.UtcTime, this.cdmaFingerSumAverage.Value);
					}
				}
			}
		}


		private void OnCdmaSearcherState(CdmaSearcherState ie)
		{
			this.LatestCdmaSearcherState = ie;
		}

		private void OnEvdoSearcherState(EvdoSearcherState ie)
		{
			this.LatestEvdoSearcherState = ie;
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
			{
				// Only unexpected technology values mark the output out of context. Known values
				// leave the averages and output unchanged.
				switch (ie.Value)
				{
				case NORRIRA.IdentityRepository.RadioTechnology.NoService:
				case NORRIRA.IdentityRepository.RadioTechnology.Cdma2000:
				case NORRIRA.IdentityRepository.RadioTechnology.Evdo:
					break;
				default:
					this.CreateOutOfContext(ie.UtcTime);
					break;
				}
			}
			// The element is stored even when null or invalid. In this class it is exposed only
			// through the public getter.
			this.LatestRadioTechnology = ie;
		}

		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			// Disconnect marks the output out of context but keeps both accumulated averages.
			this.CreateOutOfContext(ie.UtcTime);
		}
	}
}
