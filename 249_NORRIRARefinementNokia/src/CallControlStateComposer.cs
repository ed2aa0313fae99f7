/*
 * Reports the call-control state carried in Nokia CN CC state messages, in addition to the shared
 * composer's base task. The raw state number from each decoded message is cast to the call-control
 * state enum and handed to CreateIfChanged with the message time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Utility;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaCnCcState)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public class CallControlStateComposer : SharedComposer.CallControlStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The base task stays active; the extra receiver only handles messages identified as
            // the Nokia CN CC state.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                { 
                    this.BaseComposerTask, 
                    ComposerTaskBuilder.Receive<NokiaCnCcState>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NokiaCnCcState), this.OnNokiaCnCcStateReport)
                });
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CallControlStateComposer();
        }

        private void OnNokiaCnCcStateReport(NokiaCnCcState msg)
        {
            // Messages that fail to decode are dropped without producing anything.
            if (msg.TryDecodeMessage())
            {
                // The cast checks nothing, so a state number with no matching enum member is still
                // passed on as its numeric value.
                CallControlStateValue id = (CallControlStateValue)(msg.ccState);
                this.CreateIfChanged(msg.UtcTime, id);
            }
        }

        public CallControlStateComposer()
        {
        }
    }
}
