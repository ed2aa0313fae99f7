/*
 * Keeps HRNTI values per carrier for Qualcomm sources by receiving four HSDPA configuration
 * messages alongside the base task. Each handler decodes its message and then calls UpdateHrnti
 * with slot 0 for the primary carrier or slot 1 for the secondary carrier, or calls EraseHrnti for
 * one slot, or EraseAll for every slot. The three HSPA handlers act only while
 * LatestHspaSessionType is not null and in context. The TD-SCDMA handler instead requires the
 * latest radio technology to be GSM or TD-SCDMA.
 */
namespace NORRIRA.Refinement.Qualcomm
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaConfiguration)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaMacHsConfigurationLogPacketVersion2)]
	[ComposerDependency(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION)]
	[ComposerDependency(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
	public class HrntiComposer : Shared.HrntiComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommTdscdmaL1HsdpaConfiguration>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_TDSCDMA_L1_HSDPA_CONFIGURATION), this.OnQualcommTdscdmaL1HsdpaConfiguration),
				ComposerTaskBuilder.Receive<QualcommHsdpaConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfiguration), this.OnQualcommHsdpaConfiguration),
				ComposerTaskBuilder.Receive<QualcommHsdpaConfigurationVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaConfigurationVersion2), this.OnQualcommHsdpaConfigurationVersion2),
				ComposerTaskBuilder.Receive<QualcommHsdpaMacHsConfigurationLogPacketVersion2>(msg => msg.IsMessage(MessageIdentity.QualcommHsdpaMacHsConfigurationLogPacketVersion2), this.OnQualcommHsdpaMacHsConfigurationLogPacketVersion2),
				this.BaseComposerTask);
		}

		protected override IComposer OnCreateDefault()
		{
			return new HrntiComposer();
		}

		private void OnQualcommTdscdmaL1HsdpaConfiguration(QualcommTdscdmaL1HsdpaConfiguration msg)
		{
			// Under any other latest radio technology the message is not decoded, and the stored
			// values stay unchanged.
			if (this.LatestRadioTechnology == RadioTechnology.Gsm || this.LatestRadioTechnology == RadioTechnology.Tdscdma)
			{
				if (msg.TryDecodeMessage())
				{
					var version1 = msg.OptionalVersion1;
					if (version1 != null)
					{
						// Only the Version1 layout is read; its HRNTI is cast to int and stored in
						// slot 0.
						this.UpdateHrnti((int)version1.Hrnti, 0);
					}
				}
			}
		}

		private void OnQualcommHsdpaConfiguration(QualcommHsdpaConfiguration msg)
		{
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType))
			{
				return;
			}

			if (!msg.TryDecodeMessage())
			{
				return;
			}

			if (msg.OptionalhsdpaInfo != null)
			{
				var info = msg.OptionalhsdpaInfo;
				this.UpdateHrnti((int)info.HRNTI, 0);
				return;
			}

			// This check is reached only when no HSDPA info is present. If the DPCCH change flag
			// alone is set (flags 1, 0, 0, 0), the stored values are kept. Any other combination,
			// including all zeros, falls through and erases every slot.
			if (msg.HsDpcchConfigChange == 1 && msg.HsServingRlChange == 0 && msg.HsDschConfigChange == 0 && msg.HsScchConfigChange == 0)
			{
				return;
			}

			this.EraseAll();
		}

		private void OnQualcommHsdpaConfigurationVersion2(QualcommHsdpaConfigurationVersion2 msg)
		{
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType)||!msg.TryDecodeMessage())
			{
				return;
			}
			// Both layouts are checked in turn, so if both are present the Version8 values are
			// applied last. The two UpdateSecondaryCarrier calls resolve to different overloads by
			// the type of their second argument.
			var firstVersion = msg.OptionalVersionLessThan8;
			if(firstVersion!=null)
			{
				this.UpdatePrimaryCarrier(firstVersion.OptionalhsdpaInfo);
				this.UpdateSecondaryCarrier(firstVersion.OptionaldchHsdpaInfo, firstVersion.OptionaldcHspaParameters);
			}
			var secondVersion = msg.OptionalVersion8;
			if (secondVersion != null)
			{
				this.UpdatePrimaryCarrier(secondVersion.OptionalhsdpaInfo);
				this.UpdateSecondaryCarrier(secondVersion.OptionalSecondaryCarrier1Info, secondVersion.OptionalSecondaryCarrier1Params);
			}
		
		}

		private void UpdatePrimaryCarrier(IeQ_HsdpaConfig_HsdpaInfoV2 info)
		{

			if (info != null)
			{
				this.UpdateHrnti((int)info.HRNTI, 0);
			}
		}

		private void UpdateSecondaryCarrier(IeQ_HsdpaConfig_HsdpaInfoV2 hsdpaInfo, IeQ_HsdpaConfig_DchspaParameters hspaParameters)
		{
		
			if (hsdpaInfo != null)
			{
				this.UpdateHrnti((int)hsdpaInfo.HRNTI, 1);
			}
			if (hspaParameters != null)
			{
				// This runs after the update above. A message that carries secondary info with
				// DcHspaEnabled 0 therefore stores slot 1 and then erases it at once.
				if (hspaParameters.DcHspaEnabled != 1)
				{
					this.EraseHrnti(1);
				}

			}
		
		}

		private void UpdateSecondaryCarrier(IeQ_HsdpaConfig_HsdpaInfoV2 hsdpaInfo, IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters hspaParameters)
		{
		
			if (hsdpaInfo != null)
			{
				this.UpdateHrnti((int)hsdpaInfo.HRNTI, 1);
			}
			
			// Slot 1 is cleared only when the parameters exist but OptionalEnabled1 is absent.
			// Missing parameters leave slot 1 as set above.
			if ( hspaParameters != null && hspaParameters.OptionalEnabled1 == null)
			{
				this.EraseHrnti(1);
			}
		
		}

		private void OnQualcommHsdpaMacHsConfigurationLogPacketVersion2(QualcommHsdpaMacHsConfigurationLogPacketVersion2 msg)
		{
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) || !msg.TryDecodeMessage())
			{
				return;
			}

			// Only a Reset action clears all slots; any other action leaves the stored values
			// unchanged.
			if (msg.MacHsdpaAction != MacHsdpaAction.Reset)
			{
				return;
			}

			this.EraseAll();
		}
	}
}
