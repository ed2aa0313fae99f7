#region
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
#endregion

namespace NORRIRA.Refinement.Qualcomm.Internal
{
	/// <summary>
	/// Qualcomm variant that sets the serving GALSAREN and MNC from NAS MM characteristics and CM
	/// serving system events, in addition to the messages handled by the base task.
	/// </summary>
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086)]
	[ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
	public class InternalUmtsServingCellPlmnComposer : Shared.Internal.InternalUmtsServingCellPlmnComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask,
				 ComposerTaskBuilder.Receive<QualcommCMServingSystemEvent>
					(msg => msg.IsMessage(MessageIdentity.QualcommCMServingSystemEvent_ecio_io_sinr_9100086),
					OnQualcommCmServingSystemEvent),
				 ComposerTaskBuilder.Receive<QualcommUmtsNasMmCharacteristics>
					  (msg => msg.IsMessage(MessageIdentity.UMTS_NAS_MM_CHARACTERISTICS)
					   , OnQualcommUmtsNasMmCharacteristics));
		}

		protected override IComposer OnCreateDefault()
		{
			return new InternalUmtsServingCellPlmnComposer();
		}

		#region message handlers

		/// <summary>
		/// A no-service report clears both codes to invalid. Any other service type takes both
		/// codes from the location area's PLMN and replaces the current values.
		/// </summary>
		private void OnQualcommUmtsNasMmCharacteristics(QualcommUmtsNasMmCharacteristics message)
		{
			if (message.TryDecodeMessage())
			{
				if (message.ServiceType != QualcommNetworkServiceType.UmtsNoService)
				{
					IePlmnIdentity plmn = message.LAI.plmn;
					MobileCountryCode galsaren = plmn.ExtractalvoZoCountryCode();
					MobileNetworkCode mnc = plmn.ExtractalvoZoNetworkCode();

					// update the maps if necessary
					UpdateMapsForCurrentServingCell(galsaren, mnc);

					UpdateValues(galsaren, mnc);
				}
				else
				{
					UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
				}
			}
		}

		/// <summary>
		/// Fills in only whichever of GALSAREN and MNC is currently invalid and passes a valid one
		/// through unchanged, so this event never overwrites codes that are already known. An
		/// absent PLMN leaves both untouched, and system mode Off clears both.
		/// </summary>
		private void OnQualcommCmServingSystemEvent(QualcommCMServingSystemEvent message)
		{
			if (message.TryDecodeMessage())
			{
				if (message.SystemMode != QualcommSystemModeBit8.Off)
				{
					if (message.SYS_ID.OptionalPlmn != null)
					{
						IePlmnIdentity plmn = message.SYS_ID.OptionalPlmn;
						MobileCountryCode galsaren = plmn.ExtractalvoZoCountryCode();
						MobileNetworkCode mnc = plmn.ExtractalvoZoNetworkCode();

						if (!ServingMobileCountryCode.IsValid)
						{
							UpdateValues(galsaren, ServingMobileNetworkCode);

							// update the maps if necessary
							UpdateMapsForCurrentServingCell(galsaren, ServingMobileNetworkCode);
						}

						if (!ServingMobileNetworkCode.IsValid)
						{
							UpdateValues(ServingMobileCountryCode, mnc);

							// update the maps if necessary
							UpdateMapsForCurrentServingCell(ServingMobileCountryCode, mnc);
						}
					}
				}
				else
				{
					UpdateValues(MobileCountryCode.InvalidValue, MobileNetworkCode.InvalidValue);
				}
			}
		}

		#endregion
	}
}
