/*
 * Derives the uplink PUSCH modulation from each in-context MCS index, then caps it by radio
 * configuration and UE capability. RRC setup, re-establishment and reconfiguration messages set
 * the TTI bundling flag from the MAC main config. Reconfiguration with mobility control info, and
 * SIB2 inside system information, set the 64QAM flag. UE category elements are only stored. These
 * handlers just update shared fields, so they affect only modulation values composed from MCS
 * elements that arrive after them. An out-of-context MCS element produces an out-of-context result
 * instead of a value.
 */
namespace NORRIRA.Refinement.Shared
{
	using System;
	using System.Collections.Generic;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using ieDomain = NORRIRA.Domain.Refinement;

	/// <summary>
	/// Shared implementation of the EPS PUSCH modulation composer.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.SharedSim)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
	[ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
	[ComposerDependency(MessageIdentity.EpsSystemInformation1)]
	[ComposerDependency(InformationElementIdentity.EpsPuschModulationCodingScheme)]
	[ComposerDependency(InformationElementIdentity.EpsUeCategory)]
	public sealed class EpsPuschModulationComposer : NORRIRA.InformationElement.EpsPuschModulationComposer
	{
		#region Fields

		/// <summary>
		/// Starts false and is changed only by MAC main config handling; when true, every mapped
		/// modulation is capped at QPSK.
		/// </summary>
		private bool isTtiBundlingEnabled;
		/// <summary>
		/// Starts false, so modulation stays capped at 16QAM until a common radio resource config
		/// reports enable64QAM above zero.
		/// </summary>
		private bool isPusch64QamSupported;
		/// <summary>
		/// Null until a UE category element arrives; it is stored even when out of context, and the
		/// category check treats that the same as no category.
		/// </summary>
		private EpsUeCategory latestEpsUeCategory;
		
		/// <summary>
		/// Dictionary from MCS index to modulation value. For more information,
		/// see ETSI TS 136 213.
		/// </summary>
		private static readonly Dictionary<int, EpsModulationValue> McsToModulationLookupTable =
			new Dictionary<int, EpsModulationValue>
				{
					{ 0, EpsModulationValue.QPSK }, { 1, EpsModulationValue.QPSK }, { 2, EpsModulationValue.QPSK },
					{ 3, EpsModulationValue.QPSK }, { 4, EpsModulationValue.QPSK }, { 5, EpsModulationValue.QPSK },
					{ 6, EpsModulationValue.QPSK }, { 7, EpsModulationValue.QPSK }, { 8, EpsModulationValue.QPSK },
					{ 9, EpsModulationValue.QPSK }, { 10, EpsModulationValue.QPSK }, { 11, EpsModulationValue._16QAM },
					{ 12, EpsModulationValue._16QAM }, { 13, EpsModulationValue._16QAM }, { 14, EpsModulationValue._16QAM },
					{ 15, EpsModulationValue._16QAM }, { 16, EpsModulationValue._16QAM }, { 17, EpsModulationValue._16QAM },
					{ 18, EpsModulationValue._16QAM }, { 19, EpsModulationValue._16QAM }, { 20, EpsModulationValue._16QAM },
					{ 21, EpsModulationValue._64QAM }, { 22, EpsModulationValue._64QAM }, { 23, EpsModulationValue._64QAM },
					{ 24, EpsModulationValue._64QAM }, { 25, EpsModulationValue._64QAM }, { 26, EpsModulationValue._64QAM },
					{ 27, EpsModulationValue._64QAM }, { 28, EpsModulationValue._64QAM }, { 29, EpsModulationValue.QPSK },
					{ 30, EpsModulationValue.Unknown }, { 31, EpsModulationValue.Unknown }
				};

		#endregion

		#region Properties

		/// <summary>
		/// Each receive filters by message or element identity and routes to one handler; only the
		/// MCS handler composes a value, while the others update the fields.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(
					msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup), OnEpsRrcConnectionSetupMessage),
				ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(
					msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment), OnEpsRrcConnectionReestablishmentMessage),
				ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
					msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration), OnEpsRrcConnectionReconfigurationMessage),
				ComposerTaskBuilder.Receive<EpsSystemInformation>(
					msg => msg.IsMessage(MessageIdentity.EpsSystemInformation1), OnEpsSystemInformationMessage),
				ComposerTaskBuilder.Receive<EpsPuschModulationCodingScheme>(
					ie => ie.IsInformationElement(InformationElementIdentity.EpsPuschModulationCodingScheme), OnEpsPuschModulationCodingScheme),
				ComposerTaskBuilder.Receive<EpsUeCategory>(
					ie => ie.IsInformationElement(InformationElementIdentity.EpsUeCategory), OnEpsUeCategory));
		}

		/// <summary>
		/// Called once when instantiating the default composer. A default composer
		/// is used for simulated measurements.
		/// </summary>
		/// <returns>A new instance of this composer</returns>
		protected override ieDomain.IComposer OnCreateDefault()
		{
			// The new instance has both flags false and no UE category, so its output is capped at
			// 16QAM until configuration arrives.
			return new EpsPuschModulationComposer();
		}

		#endregion

		#region Handler methods

		private void OnEpsPuschModulationCodingScheme(EpsPuschModulationCodingScheme ie)
		{
			if (!ie.InContext)
			{
				this.CreateOutOfContext(ie.UtcTime);

				return;
			}

			// Stays Unknown when the element carries no integer MCS.
			var pendingModulation = EpsModulationValue.Unknown;

			var mcsIndex = ie.ToInt32();
			if (mcsIndex != null)
			{
				pendingModulation = this.GetUlModulationOrderFromMcsIndex(mcsIndex.Value);
			}

			this.CreateIfChanged(ie.UtcTime, pendingModulation);
		}

		private EpsModulationValue GetUlModulationOrderFromMcsIndex(int mcsIndex)
		{
			EpsModulationValue ulModulationOrder;

			// Indices outside 0 to 31 are not in the table; TryGetValue then leaves the enum's
			// default value, which is returned without any cap.
			if (McsToModulationLookupTable.TryGetValue(mcsIndex, out ulModulationOrder))
			{
				// Each cap takes a minimum, so the order of the three steps does not change the
				// result. Example: MCS 25 maps to 64QAM. With bundling off, 64QAM enabled and UE
				// category 5, it stays 64QAM. With 64QAM not enabled it becomes 16QAM, and with
				// bundling on it becomes QPSK.
				ulModulationOrder = this.RestrictModulationBasedOnTtiBundling(ulModulationOrder);
				ulModulationOrder = this.RestrictModulationBasedOnPusch64QamEnabled(ulModulationOrder);
				ulModulationOrder = this.RestrictModulationBasedOnUeCategory(ulModulationOrder);
			}

			return ulModulationOrder;
		}

		private EpsModulationValue RestrictModulationBasedOnTtiBundling(EpsModulationValue modulation)
		{
			var targetModulation = modulation;

			if (this.isTtiBundlingEnabled)
			{
				targetModulation = LimitModulation(modulation, EpsModulationValue.QPSK);
			}

			return targetModulation;
		}

		private EpsModulationValue RestrictModulationBasedOnPusch64QamEnabled(EpsModulationValue modulation)
		{
			var targetModulation = modulation;

			if (!this.isPusch64QamSupported)
			{
				targetModulation = LimitModulation(modulation, EpsModulationValue._16QAM);
			}

			return targetModulation;
		}

		private EpsModulationValue RestrictModulationBasedOnUeCategory(EpsModulationValue modulation)
		{
			var targetModulation = modulation;

			// A null or out-of-context category gets the same 16QAM cap as categories below 5.
			if (ieDomain.InformationElement.IsNotNullAndInContext(this.latestEpsUeCategory))
			{
				if (this.latestEpsUeCategory.Value < 5)
				{
					targetModulation = LimitModulation(modulation, EpsModulationValue._16QAM);
				}
			}
			else
			{
				targetModulation = LimitModulation(modulation, EpsModulationValue._16QAM);
			}

			return targetModulation;
		}

		private static EpsModulationValue LimitModulation(
			EpsModulationValue currentModulation, EpsModulationValue maximumModulation)
		{
			// Caps by the enum's integer values, which relies on those values rising from QPSK
			// through 16QAM to 64QAM.
			return (EpsModulationValue)Math.Min((int)currentModulation, (int)maximumModulation);
		}

		private void OnEpsRrcConnectionSetupMessage(EpsRrcConnectionSetup msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			var ieR8 = msg.GetR8();
			if (ieR8 == null)
			{
				return;
			}

			// Setup and re-establishment read the dedicated config directly, whereas
			// reconfiguration treats it as optional.
			this.ProcessRadioResourceConfigDedicated(ieR8.radioResourceConfigDedicated);
		}

		private void OnEpsRrcConnectionReestablishmentMessage(EpsRrcConnectionReestablishment msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			var ieR8 = msg.GetR8();
			if (ieR8 == null)
			{
				return;
			}

			this.ProcessRadioResourceConfigDedicated(ieR8.radioResourceConfigDedicated);
		}

		private void ProcessRadioResourceConfigDedicated(IeRadioResourceConfigDedicated ie)
		{
			if (ie.Optionalmac_MainConfig != null)
			{
				// Called even when the explicit value is null; ProcessMacMainConfig skips a null
				// config or a missing UL-SCH config, leaving the bundling flag unchanged.
				this.ProcessMacMainConfig(ie.Optionalmac_MainConfig.OptionalexplicitValue);

				// Runs after the explicit value, so if both were present the default would win and
				// clear bundling.
				if (ie.Optionalmac_MainConfig.OptionaldefaultValue != null)
				{
					this.ProcessMacMainConfigDefault();
				}
			}
		}

		private void ProcessMacMainConfig(IeMAC_MainConfig config)
		{
			if (config != null && config.Optionalul_SCH_Config != null)
			{
				// Any ttiBundling value above zero counts as enabled.
				this.isTtiBundlingEnabled = (config.Optionalul_SCH_Config.ttiBundling > 0);
			}
		}

		private void ProcessMacMainConfigDefault()
		{
			this.isTtiBundlingEnabled = false;
		}

		private void OnEpsRrcConnectionReconfigurationMessage(EpsRrcConnectionReconfiguration msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			var ieR8 = msg.GetR8();
			if (ieR8 == null)
			{
				return;
			}

			if (ieR8.OptionalmobilityControlInfo != null)
			{
				// Processed before the dedicated config; the two set different flags, so neither
				// overrides the other.
				this.ProcessRadioResourceConfigCommon(ieR8.OptionalmobilityControlInfo.radioResourceConfigCommon);
			}

			// Without a dedicated config, the bundling flag keeps its previous value.
			if (ieR8.OptionalradioResourceConfigDedicated == null)
			{
				return;
			}

			this.ProcessRadioResourceConfigDedicated(ieR8.OptionalradioResourceConfigDedicated);
		}

		private void ProcessRadioResourceConfigCommon(IeRadioResourceConfigCommon radioResourceConfigCommon)
		{
			this.isPusch64QamSupported = (radioResourceConfigCommon.pusch_ConfigCommon.pusch_ConfigBasic.enable64QAM > 0);
		}

		private void OnEpsSystemInformationMessage(EpsSystemInformation msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			var systemInformation = msg.GetR8();

			if (systemInformation == null)
			{
				return;
			}

			// Each SIB2 found overwrites the 64QAM flag, so the last one in the sequence wins.
			foreach (var sequenceElement in systemInformation._sequence_1)
			{
				if (sequenceElement.OptionalchoiceInSequence != null &&
					sequenceElement.OptionalchoiceInSequence.OptionalNormalScope != null &&
					sequenceElement.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2 != null)
				{
					this.ProcessRadioResourceConfigCommon(
						sequenceElement.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2.radioResourceConfigCommon);
				}
			}
		}

		/// <summary>
		/// Same rule as the other overload, applied to the SIB2 form of the common config.
		/// </summary>
		private void ProcessRadioResourceConfigCommon(IeRadioResourceConfigCommonSIB radioResourceConfigCommon)
		{
			this.isPusch64QamSupported = (radioResourceConfigCommon.pusch_ConfigCommon.pusch_ConfigBasic.enable64QAM > 0);
		}

		private void OnEpsUeCategory(EpsUeCategory ie)
		{
			// The new category takes effect only with the next MCS element.
			this.latestEpsUeCategory = ie;
		}
		#endregion
	}
}
