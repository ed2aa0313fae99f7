/*
 * Extends the shared frequency band composer with six Nokia message types for GSM, monitor and
 * UMTS producers. Measurement and channel-configuration messages carry a Nokia band byte and an
 * ARFCN. UpdateNokiaFrequencyBand converts these through NokiaUtility.CreateBand before it
 * evaluates them. The channel-configuration-information message carries only an ARFCN. FTD GSM
 * reports carry a band code that is read together with LatestGsmArfcnBcch, which the base class
 * holds. Some handlers then also call EvaluateFrequencyBandTch after the BCCH band has been
 * handled.
 */
namespace NORRIRA.Refinement.Nokia.ServingChannel
{
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared.ServingChannel;
	using NORRIRA.Business;
	using NORRIRA.DataModel;

	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_32_HDT)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_65_OneBox)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_Ironman_ITEM1)]
	[ComposerProducerIdentity(ProducerIdentity.GSM_Qualipoll_Mephisto_CING)]
	[ComposerProducerIdentity(ProducerIdentity.Instrument_6280)]
	[ComposerProducerIdentity(ProducerIdentity.Instrument_6630)]
	[ComposerProducerIdentity(ProducerIdentity.Monitor_INT_1)]
	[ComposerProducerIdentity(ProducerIdentity.Monitor_INT_2)]
	[ComposerProducerIdentity(ProducerIdentity.Monitor_INT_3)]
	[ComposerProducerIdentity(ProducerIdentity.UMTS_Qualipoll_Ciara)]
	[ComposerDependency(MessageIdentity.NOKIA_CHANNEL_CONFIGURATION_INFORMATION)]
	[ComposerDependency(MessageIdentity.NOKIA_FTD_GSM_REPORT)]
	[ComposerDependency(MessageIdentity.NOKIA_GPRS_MEASUREMENTS)]
	[ComposerDependency(MessageIdentity.NOKIA_GSM_MEASUREMENTS)]
	[ComposerDependency(MessageIdentity.NOKIA_GSM_CHANNEL_CONFIGURATION)]
	[ComposerDependency(MessageIdentity.NOKIA_GSM_CHANNEL_CONFIGURATION_VERSION_2)]
	public class FrequencyBandComposer : NORRIRA.Refinement.Shared.ServingChannel.FrequencyBandComposer
	{
		protected override IComposerTask OnActivate()
		{
			// The base task stays in the Choice, so inherited handlers keep running beside these
			// six Nokia receivers.
			return ComposerTaskBuilder.Choice
			(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_CHANNEL_CONFIGURATION_INFORMATION),
					OnNokiaChannelConfigurationInformationMessage
				),
				ComposerTaskBuilder.Receive<NokiaFtdGsmReport>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_FTD_GSM_REPORT),
					OnNokiaFtdGsmReportMessage
				),
				ComposerTaskBuilder.Receive<NokiaGsmMeasurements>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_GSM_MEASUREMENTS),
					OnNokiaGsmMeasurementsMessage
				),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_GSM_CHANNEL_CONFIGURATION),
					OnNokiaGsmChannelConfigurationMessage
				),
				ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_GSM_CHANNEL_CONFIGURATION_VERSION_2),
					OnNokiaGsmChannelConfigurationVersion2Message
				),
				ComposerTaskBuilder.Receive<NokiaGprsMeasurements>
				(
					msg => msg.IsMessage(MessageIdentity.NOKIA_GPRS_MEASUREMENTS),
					OnNokiaGprsMeasurementsMessage
				)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new FrequencyBandComposer();
		}

		void OnNokiaChannelConfigurationInformationMessage(NokiaChannelConfigurationInformation msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			var arfcn = msg.Arfcn;

			// An invalid ARFCN is not skipped; it yields an out-of-context band record. The TCH
			// evaluation below runs in both cases.
			if (arfcn.IsValid)
			{
				EvaluateFrequencyBand(msg.UtcTime, arfcn);
			}
			else
			{
				CreateFrequencyBandOutOfContext(msg.UtcTime);
			}

			EvaluateFrequencyBandTch(msg.UtcTime);
		}

		void OnNokiaFtdGsmReportMessage(NokiaFtdGsmReport msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			// successfulDecode records whether any data block was present. A present block with a
			// null band byte skips HandleNokiaFtdByte but still triggers the TCH evaluation. A
			// report with no block at all does neither.
			IeNokiaFtdByte ftdByte = null;
			bool successfulDecode = true;

			// Blocks are checked in the order 6630, 6280, normal. Only the first present block is
			// used, even when its band byte is null.
			if (msg.Optionaldata6630 != null)
			{
				ftdByte = msg.Optionaldata6630.OptionalCurrBand;
			}
			else if (msg.Optionaldata6280 != null)
			{
				ftdByte = msg.Optionaldata6280.OptionalCurrBand;
			}
			else if (msg.OptionaldataNormal != null)
			{
				ftdByte = msg.OptionaldataNormal.OptionalCurrBand;
			}
			else
			{
				successfulDecode = false;
			}

			if (successfulDecode)
			{
				if (ftdByte != null)
					HandleNokiaFtdByte(msg.UtcTime, ftdByte);

				EvaluateFrequencyBandTch(msg.UtcTime);
			}
		}

		void OnNokiaGsmMeasurementsMessage(NokiaGsmMeasurements msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			UpdateNokiaFrequencyBand(msg.UtcTime, msg.ServingCellMeasurementData.Band, msg.ServingCellMeasurementData.Arfcn);
		}

		void OnNokiaGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			UpdateNokiaFrequencyBand(msg.UtcTime, msg.Band, msg.Arfcn);
			EvaluateFrequencyBandTch(msg.UtcTime);
		}

		void OnNokiaGsmChannelConfigurationVersion2Message(NokiaGsmChannelConfigurationVersion2 msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			// This message uses the BCCH band and ARFCN. Unlike the first channel-configuration
			// message, it is not followed by EvaluateFrequencyBandTch.
			UpdateNokiaFrequencyBand(msg.UtcTime, msg.BCCHBand, msg.BcchArfcn);
		}

		void OnNokiaGprsMeasurementsMessage(NokiaGprsMeasurements msg)
		{
			if (!msg.TryDecodeMessage())
				return;

			UpdateNokiaFrequencyBand(msg.UtcTime, msg.ServingCellMeasurementData.Band, msg.ServingCellMeasurementData.Arfcn);
		}

		void HandleNokiaFtdByte(UtcTime utcTime, IeNokiaFtdByte ftdByte)
		{
			/*
			 * FTD data provides the operating band in a non ARFCN format.
			 * We need the latest ARFCN value to determine the frequency band.
			 */
			if (LatestGsmArfcnBcch != null && LatestGsmArfcnBcch.IsValid())
			{
				// Codes 85, 18 and 19 map directly to the 850, 1800 and 1900 bands, which are
				// created only if the band changed. Any other code falls back to evaluating the
				// band from the stored BCCH ARFCN.
				switch (ftdByte.Value)
				{
					case 85:
						CreateFrequencyBandIfChanged(utcTime, Gsm.Band850);
						break;
					case 18:
						CreateFrequencyBandIfChanged(utcTime, Gsm.Band1800);
						break;
					case 19:
						CreateFrequencyBandIfChanged(utcTime, Gsm.Band1900);
						break;
					default:
						EvaluateFrequencyBand(utcTime, LatestGsmArfcnBcch.Value);
						break;
				}
			}
			else
			{
				CreateFrequencyBandOutOfContext(utcTime);
			}
		}

		void UpdateNokiaFrequencyBand(UtcTime utcTime, byte nokiaBand, GsmArfcn arfcn)
		{
			// The value from CreateBand is cast to PairedBand, the type the three-argument
			// EvaluateFrequencyBand takes together with the ARFCN.
			PairedBand band = (PairedBand)NokiaUtility.CreateBand(nokiaBand);

			EvaluateFrequencyBand(utcTime, arfcn, band);
		}
	}
}
