/*
 * Maps Nokia CN CC timer-expiry messages to expired call-control timer events. Each decoded
 * message's timer index is turned into a fixed code through a switch, and Create is called with
 * that code and the message time. Only the Nokia receiver is active; no base task is combined
 * here.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaCnCcTimerExpiry)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public class ExpiredCcEventTimerComposer : NORRIRA.InformationElement.ExpiredCcEventTimerComposer
    {
        public ExpiredCcEventTimerComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Unlike the other composers, the choice holds just one receiver, so only messages
            // identified as Nokia CN CC timer expiry are handled.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<NokiaCnCcTimerExpiry>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.NokiaCnCcTimerExpiry), this.OnNokiaCnCcTimerExpiryMessage)
                });
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ExpiredCcEventTimerComposer();
        }

        private void OnNokiaCnCcTimerExpiryMessage(NokiaCnCcTimerExpiry msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Indexes 0 to 4, 10 and 11 each produce one event with their own fixed code, for
                // example index 2 gives 310.
                switch (msg.ccTimer)
                {
                    case 0: this.Create(msg.UtcTime, 305); break;
                    case 1: this.Create(msg.UtcTime, 308); break;
                    case 2: this.Create(msg.UtcTime, 310); break;
                    case 3: this.Create(msg.UtcTime, 313); break;
                    case 4: this.Create(msg.UtcTime, 323); break;
                    // Indexes 5 to 9 fall through to a break and produce no event.
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9: break;
                    case 10: this.Create(msg.UtcTime, 336); break;
                    // Any index above 11 or below 0 matches no case and also produces nothing.
                    case 11: this.Create(msg.UtcTime, 337); break;
                }
            }
        }
    }
}
