/*
 * Tracks adjacent-scan state from three decoded message kinds: control report requests, responses
 * and command acknowledgements. A request with adjacent channels creates value 1, but only when
 * LatestAdjacentScan from the base class is absent or out of context. In a request, a scan mode
 * other than NoScan ends the context. Responses and acknowledgements both go through
 * onTvpGasControlRsp. That method creates value 2 for a positive channel count and ends the
 * context otherwise.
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
	[ComposerDependency(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_REQ)]
	[ComposerDependency(SonyEricsson.TVP_COMMAND_ACK)]
	[ComposerDependency(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_RSP)]
	[ComposerProducerIdentity(ProducerIdentity.Decoder)]
	public class AdjacentScanComposer : Shared.AdjacentScanComposer
	{
		public AdjacentScanComposer() { }
		
		/// <summary>
		/// There is one receiver per dependency declared on the class, each matched by message
		/// identity, alongside BaseComposerTask.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpCommandAck>(msg => msg.IsMessage(SonyEricsson.TVP_COMMAND_ACK), OnTvpCommandAckMessage),
				ComposerTaskBuilder.Receive<TvpInternalCommonControlReportReq>(msg => msg.IsMessage(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_REQ), OnTvpInternalCommonControlReportReqMessage),
				ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg => msg.IsMessage(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_RSP), OnTvpInternalCommonControlReportRspMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new AdjacentScanComposer();
		}

		private void OnTvpInternalCommonControlReportReqMessage(TvpInternalCommonControlReportReq msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			
			if (msg.OptionalNORRIRA_CC == null)
			{
				return;
			}

			if (msg.OptionalNORRIRA_CC.OptionalgasControl == null)
			{
				return;
			}

			// Both optional levels must exist before the channel count can be read; if either is
			// missing, the request skips straight to the scan-mode check.
			if (msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasAdjacentScanModeControl != null &&
					msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels != null)
			{
				if (msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels.NumberOfAdjacentChannels > 0)
				{
					// A request does not overwrite a value that is still in context, for example a
					// 2 set by a response. It only fills in 1 when there is no value or the latest
					// one has lapsed.
					if (LatestAdjacentScan == null)
					{
						CreateIfChanged(msg.UtcTime, 1);
					}
					else if (!LatestAdjacentScan.InContext)
					{
						CreateIfChanged(msg.UtcTime, 1);
					}
				}
			}

			// This check runs independently of the adjacent-channel block. A request with channels
			// and an active scan mode therefore calls CreateIfChanged with 1 and then
			// CreateOutOfContext with the same time.
			if (msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl != null)
			{
				if (msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl.Optionalmode != null)
				{
					if (msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl.Optionalmode.scanMode != ScanMode.NoScan) 
					{
						CreateOutOfContext(msg.UtcTime);
					}
				}
			}

		}

		private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			
			// A decode failure or a missing gas control container leaves the state unchanged.
			if (msg.OptionalNORRIRA_CC == null)
			{
				return;
			}

			if (msg.OptionalNORRIRA_CC.OptionalgasControl == null)
			{
				return;
			}

			onTvpGasControlRsp(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl);
		}

		/// <summary>
		/// The acknowledgement carries the same gas control structure as the response, so it is
		/// routed to the shared handler.
		/// </summary>
		private void OnTvpCommandAckMessage(TvpCommandAck msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.ackType.OptionalTCAI_ExecuteTestCode != null)
				{
					if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
					{
						if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
						{
							onTvpGasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl);
						}
					}
				}
			}
		}

		/// <summary>
		/// For example, 3 adjacent channels lead to CreateIfChanged with 2, while a count of 0 ends
		/// the context. If the channel element is absent, nothing happens.
		/// </summary>
		private void onTvpGasControlRsp(UtcTime time, IeInternalCommonControl_GAS msg)
		{
			if (msg.OptionalGasAdjacentScanModeControl != null &&  msg.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels != null)
			{
				if (msg.OptionalGasAdjacentScanModeControl.OptionaladjacentScanChannels.NumberOfAdjacentChannels > 0) 
				{
					CreateIfChanged(time, 2);
				}
				else 
				{
					CreateOutOfContext(time);
				}
			}
		}
	}
}
