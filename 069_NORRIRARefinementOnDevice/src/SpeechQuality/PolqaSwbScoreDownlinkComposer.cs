/*
 * Turns on-device POLQA downlink reports into MOS results tagged with a media bearer type.
 * OnActivate routes each level 1, 2 or 3 report, each stop response and each radio technology
 * element to its handler, and leaves all other input to BaseComposerTask. A decoded report yields
 * a result only when three checks pass: its measurement mode is accepted, its calculation status
 * is NoError, and its MOSLQO field is present and in range. Otherwise it yields an out-of-context
 * entry at the report's time. Radio technology elements only update latestRadioTechnology, so each
 * result carries the bearer type of the last element received before that report.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDevicePolqa;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.OnDevice;

namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
	[ComposerProducerIdentity(ProducerIdentity.FileInformationElements)]
	[ComposerDependency(InformationElementIdentity.RadioTechnology)]
	[ComposerDependency(MessageIdentity.OnDevicePolqaDlLevel1Report)]
	[ComposerDependency(MessageIdentity.OnDevicePolqaDlLevel2Report)]
	[ComposerDependency(MessageIdentity.OnDevicePolqaDlLevel3Report)]
	[ComposerDependency(MessageIdentity.OnDevicePolqaStopResponse)]
	public class PolqaSwbScoreDownlinkComposer : Shared.PolqaSwbScoreDownlinkComposer
	{
		/// <summary>
		/// Holds the last radio technology element seen; the report handlers read it to pick the
		/// bearer type, and it keeps its default value until the first element arrives.
		/// </summary>
		private RadioTechnology latestRadioTechnology;

		protected override IComposerTask OnActivate()
		{
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel1Report>(x => x.IsMessage(MessageIdentity.OnDevicePolqaDlLevel1Report), OnPolqaDlLevel1Report),
					ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel2Report>(x => x.IsMessage(MessageIdentity.OnDevicePolqaDlLevel2Report), OnPolqaDlLevel2Report),
					ComposerTaskBuilder.Receive<OnDevicePolqaDLLevel3Report>(x => x.IsMessage(MessageIdentity.OnDevicePolqaDlLevel3Report), OnPolqaDlLevel3Report),
					ComposerTaskBuilder.Receive<OnDevicePolqaStopResponse>(x => x.IsMessage(MessageIdentity.OnDevicePolqaStopResponse), OnDevicePolqaStop),
					ComposerTaskBuilder.Receive<RadioTechnology>((ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology)), OnRadioTechnology),
					BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new PolqaSwbScoreDownlinkComposer();
		}

		private void OnPolqaDlLevel1Report(OnDevicePolqaDLLevel1Report msg)
		{
			// A report that fails to decode produces neither a result nor an out-of-context entry.
			if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
			{
				Mos mos = TryExtractMosScore(msg);

				if (mos != null)
				{
					Create(msg.UtcTime, new AqmMosData(mos, Utility.GetMediaBearerType(latestRadioTechnology)));
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		private void OnPolqaDlLevel2Report(OnDevicePolqaDLLevel2Report msg)
		{
			if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
			{
				Mos mos = TryExtractMosScore(msg);

				if (mos != null)
				{
					Create(msg.UtcTime, new AqmMosData(mos, Utility.GetMediaBearerType(latestRadioTechnology)));
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		private void OnPolqaDlLevel3Report(OnDevicePolqaDLLevel3Report msg)
		{
			if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
			{
				Mos mos = TryExtractMosScore(msg);

				if (mos != null)
				{
					Create(msg.UtcTime, new AqmMosData(mos, Utility.GetMediaBearerType(latestRadioTechnology)));
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// A decoded stop response emits an out-of-context entry at its own time, with no score.
		/// </summary>
		private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
		{
			if (((NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)msg).TryDecodeMessage())
			{
				CreateOutOfContext(msg.UtcTime);
			}
		}

		private void OnRadioTechnology(RadioTechnology ie)
		{
			latestRadioTechnology = ie;
		}

		/// <summary>
		/// Divides the raw MOSLQO by 10000, so a raw 35000 becomes a MOS of 3.5, and returns null
		/// when the mode, status or score check fails. The level 2 and level 3 overloads below
		/// repeat these steps on their own message types.
		/// </summary>
		private static Mos TryExtractMosScore(OnDevicePolqaDLLevel1Report msg)
		{
			if (CorrectMeasurementMode(msg.MeasurementMode)
			    && CorrectStatus(msg.calculationStatus))
			{
				if (ValidMosScore(msg.Optionalmoslqo))
				{
					return new Mos(msg.Optionalmoslqo.MOSLQO / 10000.0);
				}
			}

			return null;
		}

		private static Mos TryExtractMosScore(OnDevicePolqaDLLevel2Report msg)
		{
			if (CorrectMeasurementMode(msg.MeasurementMode)
			    && CorrectStatus(msg.calculationStatus))
			{
				if (ValidMosScore(msg.Optionalmoslqo))
				{
					return new Mos(msg.Optionalmoslqo.MOSLQO / 10000.0);
				}
			}

			return null;
		}

		private static Mos TryExtractMosScore(OnDevicePolqaDLLevel3Report msg)
		{
			if (CorrectMeasurementMode(msg.MeasurementMode)
			    && CorrectStatus(msg.calculationStatus))
			{
				if (ValidMosScore(msg.Optionalmoslqo))
				{
					return new Mos(msg.Optionalmoslqo.MOSLQO / 10000.0);
				}
			}

			return null;
		}

		/// <summary>
		/// Accepts only the three score modes listed; any other mode makes the report out of
		/// context.
		/// </summary>
		private static bool CorrectMeasurementMode(PolqaMeasurementMode measurementMode)
		{
			switch (measurementMode)
			{
				case PolqaMeasurementMode.AwbSwb16khzScore:
				case PolqaMeasurementMode.SwbSwb32khzScore:
				case PolqaMeasurementMode.Nb5khzScore:
					return true;
				default:
					return false;
			}
		}

		private static bool CorrectStatus(PolqaCalculationStatus calculationStatus)
		{
			return calculationStatus == PolqaCalculationStatus.NoError;
		}

		/// <summary>
		/// Rejects a missing MOSLQO field before scaling; otherwise Mos.IsWithinRange checks the
		/// scaled value, not the raw one.
		/// </summary>
		private static bool ValidMosScore(IeMOSLQO mosSample)
		{
			if (mosSample == null)
			{
				return false;
			}

			return Mos.IsWithinRange(mosSample.MOSLQO/10000.0);
		}

	}
}
