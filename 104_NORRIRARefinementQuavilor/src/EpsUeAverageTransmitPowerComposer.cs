/*
 * Produces the UE average transmit power from common-cell-information and LL1 RF info messages,
 * next to the base class's shared task. Both handlers act only when the latest RRC state is known
 * and in context. They pass a value to CreateIfChanged only while that state is Connected. The two
 * handlers differ in scaling, in range checking and in what they do outside the Connected state.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerProducerIdentity(ProducerIdentity.QuavilorDeviceA)]
    [ComposerDependency(MessageIdentity.LL1RFInfo)]
    [ComposerDependency(MessageIdentity.CommonCellInformation)]
    public class EpsUeAverageTransmitPowerComposer : Shared.EpsUeAverageTransmitPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            var tasks = new IComposerTask[3];

            tasks[0] = ComposerTaskBuilder.Receive<QuavilorCommonCellInformationMessage>(
                msg => msg.IsMessage(MessageIdentity.CommonCellInformation),
                OnQuavilorCommonCellInformationMessage
                );
            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLl1RfInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.LL1RFInfo),
                    OnQuavilorLl1RfInfoMessage
                    );
            tasks[2] = base.SharedComposerTask;

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsUeAverageTransmitPowerComposer();
        }

        private void OnQuavilorCommonCellInformationMessage(QuavilorCommonCellInformationMessage msg)
        {
            // Nothing happens when decoding fails or the RRC state is missing or out of context.
            if (msg.TryDecodeMessage() && LatestEpsRrcState.IsNotNullAndInContext())
            {
                if (LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
                {
                    // TxPower_x100 is scaled by 100: for example, 1550 / 100.0 gives 15.5. Outside
                    // the Connected state this path sets the value out of context.
                    CreateIfChanged(msg.UtcTime, msg.TxPower_x100 / 100.0);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQuavilorLl1RfInfoMessage(QuavilorLl1RfInfoMessage msg)
        {
            if (msg.TryDecodeMessage() && LatestEpsRrcState.IsNotNullAndInContext())
            {
                // Outside the Connected state this handler produces nothing, unlike the
                // common-cell path.
                if (LatestEpsRrcState.Value == EpsRrcStateValue.Connected)
                {
                    // Only readings from -30 to 30 inclusive are kept; for example, 31 gives an
                    // out-of-context entry at the message time.
                    if (msg.TxPower >= -30 && msg.TxPower <= 30)
                        CreateIfChanged(msg.UtcTime, msg.TxPower);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
