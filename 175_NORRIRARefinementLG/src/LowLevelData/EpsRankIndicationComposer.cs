/*
 * Reports the downlink rank indication from LG L1 CQI information, but only while the latest RRC
 * state is in context and connected. A decoded message with Validity 1 has its Rank converted from
 * zero-based to one-based. Ranks 1 and 2 go to CreateIfChanged, and any other rank or any other
 * Validity calls CreateOutOfContext. Outside a connected RRC state the message is not decoded and
 * nothing is emitted, so the last value stands.
 */
namespace NORRIRA.Refinement.LG.LowLevelData
{
    using System;
    using System.Text;
    using Microsoft.Practices.Unity;
    using Refinement = NORRIRA.Domain.Refinement;
    using Internal = NORRIRA.InformationElement.Internal;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using IRepository = NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement.Event;
    using LowLevelData = NORRIRA.InformationElement.LowLevelData;

    [ComposerProducerIdentity(IRepository.ProducerIdentity.TM500)]
    [ComposerDependency(IRepository.MessageIdentity.LGLteL1CqiInformation)]
    public class EpsRankIndicationComposer : NORRIRA.Refinement.Shared.EpsRankIndicationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // SharedComposerTask, not BaseComposerTask, is the fallback alternative here.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<LGLteL1CqiInformation>(
                    msg => msg.IsMessage(MessageIdentity.LGLteL1CqiInformation),
                    OnLgLteL1CqiInformation),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRankIndicationComposer();
        }

        private void OnLgLteL1CqiInformation(LGLteL1CqiInformation msg)
        {
            // The RRC gate comes before decoding, so idle periods never change the rank value.
            if(LatestEpsRrcState.IsNotNullAndInContext() &&
                LatestEpsRrcState.Value == EpsRrcStateValue.RrcConnected)
            {
                if (msg.TryDecodeMessage())
                {
                    if (msg.Validity == 1)
                    {
                        // Converts zero-based to one-based: raw 0 gives 1 and raw 1 gives 2.
                        Byte rank = (Byte)(msg.Rank + 1);

                        // Raw 2 would give 3, which fails this check and goes out of context.
                        if (rank == 1 || rank == 2)
                        {
                            // Repeated equal ranks from successive CQI reports are filtered by
                            // CreateIfChanged.
                            CreateIfChanged(msg.UtcTime, rank);
                        }
                        else
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                    else
                    {
                        // An invalid report goes out of context instead of keeping the previous
                        // rank.
                        CreateOutOfContext(msg.UtcTime);
                    }   
                }
            }
        }
    }
}
