/*
 * Reports the GSM timeslot number for the Qualcomm UMTS producer. It adds one receiver to the
 * inherited task that reads the timeslot from decoded channel-configuration messages carrying at
 * least one dedicated channel.
 */
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    [ComposerDependency((MessageIdentity)34357)]
    public class GsmTimeslotComposer : Shared.ServingChannel.GsmTimeslotComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGsmRrChannelConfiguration>(
                    (msg) => msg.IsMessage((MessageIdentity)34357),
                    OnQualcommGsmRrChannelConfiguration)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmTimeslotComposer();
        }

        private void OnQualcommGsmRrChannelConfiguration(QualcommGsmRrChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage() && msg.NumDedChan > 0)
            {
                // A failed decode or zero dedicated channels leads to no call. When the
                // before-configuration exists, its Tn is used and the after-configuration's Tn is
                // ignored.
                CreateIfChanged(msg.UtcTime, (msg.OptionalBeforeChannelConfig != null) ? msg.OptionalBeforeChannelConfig.Tn : msg.AfterChannelConfig.Tn);
            }
        }
    }
}
