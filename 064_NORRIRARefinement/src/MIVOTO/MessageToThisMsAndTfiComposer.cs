/*
 * Maintains uplink and downlink TFI values from decoded RLC state reports and GPRS TBF reports.
 * RLC state reports can only end a TFI: an element with state 0 or 1 ends the TFI for its
 * direction. TBF reports set the TFI for each direction when a TBF is present. They end it when no
 * TBF is reported or the TFI exceeds 31.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{
	[ComposerDependency(SonyEricsson.TVP_RLC_STATE_REP)]
	[ComposerProducerIdentity(ProducerIdentity.Decoder)]
	[ComposerDependency(SonyEricsson.TVP_GPRS_TBF_RPT)]
	public class MessageToThisMsAndTfiComposer : Shared.MessageToThisMsAndTfiComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask, 
				ComposerTaskBuilder.Receive<TvpRlcStateReport>(msg => msg.IsMessage(SonyEricsson.TVP_RLC_STATE_REP), OnTvpRlcStateReport),
				ComposerTaskBuilder.Receive<TvpGprsTbfRpt>(msg => msg.IsMessage(SonyEricsson.TVP_GPRS_TBF_RPT), OnTvpGprsTbfRpt));
		}

		protected override IComposer OnCreateDefault()
		{
			return new MessageToThisMsAndTfiComposer();
		}

		private void OnTvpRlcStateReport(TvpRlcStateReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			byte state;
			
			// Each element is handled on its own, so one report can end both directions.
			foreach (TvpRlcStateReport.ContentsElement c in msg.Contents)
			{
				if (c.OptionalrlcState == null)
				{
					continue; // OptionalrlcState is an optional element
				}
				state = c.OptionalrlcState.State;

				// Direction 0 is uplink and any other value is downlink. States other than 0 or 1
				// leave the TFI untouched.
				if (c.OptionalrlcState.TvpDirection == 0) // Uplink
				{
					if (state == 0 || state == 1)
					{
						CreateTfiUplinkOutOfContext(msg.UtcTime);
					}
				}
				else // Downlink
				{
					if (state == 0 || state == 1)
					{
						CreateTfiDownlinkOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		private void OnTvpGprsTbfRpt(TvpGprsTbfRpt msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}

			// Downlink and uplink are handled independently within the same report.
			if (msg.OptionalrrTbfDl != null)
			{
				IeRRTbf_Dl rrDlTbf = msg.OptionalrrTbfDl;
				
				// If noTbf is present, it wins over a TBF element in the same block.
				if (rrDlTbf.OptionalnoTbf != null) // TBF is released
				{
					CreateTfiDownlinkOutOfContext(msg.UtcTime);
				}
				else if (rrDlTbf.OptionalTBF != null)
				{
					IeTBFDataCommon tbfCommonDl = rrDlTbf.OptionalTBF.tbfCommon;
                    // Only TFI values up to 31 are stored. For example, TFI 7 goes to
                    // CreateTfiDownlinkIfChanged, while TFI 40 ends the downlink context.
                    if (tbfCommonDl.TFI > 31)
                        CreateTfiDownlinkOutOfContext(msg.UtcTime);
                    else
					    CreateTfiDownlinkIfChanged(msg.UtcTime, tbfCommonDl.TFI);
				}
			}
			
			if (msg.OptionalrrTbfUl != null)
			{
				IeRRTbf_Ul rrUlTbf = msg.OptionalrrTbfUl;
				
				if (rrUlTbf.OptionalnoTbf != null) // TBF is released
				{
					CreateTfiUplinkOutOfContext(msg.UtcTime);
				}
				else if (rrUlTbf.OptionalTBF != null)
				{
					IeTBFDataCommon tbfCommonUl = rrUlTbf.OptionalTBF.tbfCommon;
                    // This is the same bound as on the downlink: values above 31 end the uplink
                    // context instead of being stored.
                    if (tbfCommonUl.TFI > 31)
                        CreateTfiUplinkOutOfContext(msg.UtcTime);
                    else
					    CreateTfiUplinkIfChanged(msg.UtcTime, tbfCommonUl.TFI);
				}
			}
		}
	}
}
