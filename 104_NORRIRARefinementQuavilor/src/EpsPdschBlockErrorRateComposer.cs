/*
 * Turns each decoded Quavilor LL1 downlink message into a PDSCH block error rate sample, with the
 * shared base task kept as a second alternative of the choice. The handler reads the latest RRC
 * state held by the base class. It emits a value only when that state is valid and connected and
 * the scaled rate lies between 0 and 1. A connected state with a rate outside that range, or any
 * other valid state, gives an out-of-context sample instead.
 */
using NORRIRA.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Quavilor;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Derives PDSCH block error rate from the Quavilor LL1 downlink message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor), ComposerDependency(MessageIdentity.QuavilorLl1DownlinkInfo)]
    public class EpsPdschBlockErrorRateComposer : NORRIRA.Refinement.Shared.EpsPdschBlockErrorRateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QuavilorLl1DownlinkInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLl1DownlinkInfo);
            }, new ComposerHandler<QuavilorLl1DownlinkInfoMessage>(this.OnQuavilorLl1DownlinkInfoMessage)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschBlockErrorRateComposer();
        }

        private void OnQuavilorLl1DownlinkInfoMessage(QuavilorLl1DownlinkInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // With no valid RRC state known yet, nothing is emitted at all, not even an
                // out-of-context sample.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestEpsRrcState))
                {
                    if (base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
                    {
                        // The raw field is divided by 10000 to give a fraction: a raw 250 gives
                        // 0.025, and a raw 10000 gives exactly 1.0, the top of the accepted range.
                        double num = msg.PdschFer_x100 / 10000.0;
                        // A raw value above 10000 scales past 1.0, so the connected branch emits
                        // it as out of context rather than as a rate.
                        if ((num >= 0.0) && (num <= 1.0))
                        {
                            base.Create(msg.UtcTime, num);
                        }
                        else
                        {
                            base.CreateOutOfContext(msg.UtcTime);
                        }
                    }
                    else
                    {
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
