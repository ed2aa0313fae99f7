/*
 * Turns decoded control report responses and command acknowledgements that carry an access-class
 * control result into composer updates. OnActivate pairs the base task with one receiver per
 * message kind. The report response is checked inline, while the acknowledgement is unpacked and
 * passed to OnCasControl. Both paths apply the same rule: nothing is created unless the result has
 * a nonzero CCSet and a default setting is present. Then a nonzero DefaultSettings ends the
 * context, and zero records CC as modified if it changed.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{
	[ComposerProducerIdentity(ProducerIdentity.Decoder)]
	[ComposerDependency(SonyEricsson.TVP_COMMAND_ACK)]
	[ComposerDependency(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_RSP)]
	public class AccessClassControlComposer : Shared.AccessClassControlComposer
	{
		protected override IComposerTask OnActivate()
		{
			// Each receiver filters on the message identity before its handler runs, and
			// BaseComposerTask stays among the choices next to them.
			return ComposerTaskBuilder.Choice(BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(msg => msg.IsMessage(SonyEricsson.TVP_INTERNAL_COMMON_CONTROL_RPT_RSP), OnTvpInternalCommonControlReportRspMessage),
				ComposerTaskBuilder.Receive<TvpCommandAck>(msg => msg.IsMessage(SonyEricsson.TVP_COMMAND_ACK), OnTvpCommandAckMessage));
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new AccessClassControlComposer();
		}

		private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
		{
			// A message that fails to decode is dropped without touching any state.
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			
			// A missing level anywhere in this optional chain means the report holds no
			// access-class control, so nothing is produced.
			if (msg.OptionalNORRIRA_CC == null || msg.OptionalNORRIRA_CC.OptionalcasControl == null || msg.OptionalNORRIRA_CC.OptionalcasControl.OptionalCasAccessClassCtrl == null)
			{
				return;
			}
			
			IeCasAccessClassCtrl casAccessClassCtrl = msg.OptionalNORRIRA_CC.OptionalcasControl.OptionalCasAccessClassCtrl;

			if (casAccessClassCtrl.Optionalresult == null)
			{
				return;
			}

			// For example, CCSet 1 with DefaultSettings 0 records CC as modified, and CCSet 1 with
			// DefaultSettings 1 ends the context. CCSet 0, or a missing defSetting, produces
			// nothing.
			if (casAccessClassCtrl.Optionalresult.CCSet != 0)
			{
				if (casAccessClassCtrl.OptionaldefSetting != null)
				{
					if (casAccessClassCtrl.OptionaldefSetting.DefaultSettings != 0)
					{
						CreateOutOfContext(msg.UtcTime);
					}
					else
					{
						CreateIfChanged(msg.UtcTime, MobileBehaviorModified.CC);
					}
				}
			}
		}

		private void OnTvpCommandAckMessage(TvpCommandAck msg)
		{
			if (msg.TryDecodeMessage())
			{
				var ackType = msg.ackType;

				if (ackType.OptionalTCAI_ExecuteTestCode != null)
				{
					if (ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
					{
						var optionalNORRIRA_CC = ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC;

						if (optionalNORRIRA_CC.OptionalcasControl != null)
						{
							IeInternalCommonControl_CAS casControl = optionalNORRIRA_CC.OptionalcasControl;
							OnCasControl(casControl, msg.UtcTime);
						}
					}
				}
			}
		}

    /// <summary>
    /// Applies the same decision as the report-response handler to an acknowledgement, so the two
    /// should change together.
    /// </summary>
    private void OnCasControl(IeInternalCommonControl_CAS cas, UtcTime time)
    {
      if (cas.OptionalCasAccessClassCtrl != null)
      {
        IeCasAccessClassCtrl casCtrl = cas.OptionalCasAccessClassCtrl;

        if (casCtrl.Optionalresult != null)
        {
          if (casCtrl.Optionalresult.CCSet != 0 && casCtrl.OptionaldefSetting != null)
          {
            if (casCtrl.OptionaldefSetting.DefaultSettings == 0)
            {
              CreateIfChanged(time, MobileBehaviorModified.CC);
            }
            else
            {
              CreateOutOfContext(time);
            }
          }
        }
      }
    }
	}
}
