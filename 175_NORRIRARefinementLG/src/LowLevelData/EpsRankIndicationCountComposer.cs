/*
 * Counts LG rank indication reports for the shared EPS rank indication count composer. CQI
 * information messages are processed only while the base's latest EPS RRC state is present, in
 * context and Connected. An invalid report, or a rank outside 1 and 2, creates out-of-context
 * entries for both counts. A valid rank increments its counter, and the base creates output when
 * due. The base SharedComposerTask runs beside the LG receive task.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentities.Lg)]
    [ComposerDependency(MessageIdentities.LG.LteL1CqiInformationIdentity)]
    public class EpsRankIndicationCountComposer
        : Shared.EpsRankIndicationCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] array = new IComposerTask[2];
            array[0] = ComposerTaskBuilder.Receive(delegate (NORRIRA.DataModel.IIdentifiable msg)
            {
                return msg.IsMessage(MessageIdentities.LG.LteL1CqiInformationIdentity);
            }, delegate (LGLteL1CqiInformation msg)
            {
                this.OnLgLteL1CqiInformation(msg);
            });
            array[1] = base.SharedComposerTask;
            return ComposerTaskBuilder.Choice(array);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsRankIndicationCountComposer();
        }

        private void OnLgLteL1CqiInformation(LGLteL1CqiInformation msg)
        {
            // The state checks come first, so messages are never decoded outside the Connected
            // state. The null and context check must come before reading Value.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(base.LatestEpsRrcState) && base.LatestEpsRrcState.Value == EpsRrcStateValue.Connected && msg.TryDecodeMessage())
            {
                // Any Validity other than 1 marks both rank counts out of context at the message
                // time and stops.
                if (msg.Validity != 1)
                {
                    base.CreateRank1CountOutOfContext(msg.UtcTime);
                    base.CreateRank2CountOutOfContext(msg.UtcTime);
                    return;
                }

                // Rank is zero-based in the message: 0 becomes rank 1 and 1 becomes rank 2. Any
                // other result takes the out-of-context branch.
                byte b = (byte)(msg.Rank + 1);
                if (b != 1 && b != 2)
                {
                    base.CreateRank1CountOutOfContext(msg.UtcTime);
                    base.CreateRank2CountOutOfContext(msg.UtcTime);
                    return;
                }

                // Adds 1 to the counter for rank b, then lets the base decide from the message
                // time whether to create.
                base.UpdateEpsRankIndicationCounter(b, 1);
                base.CreateIfTimeToCreate(msg.UtcTime);
            }
        }

        public EpsRankIndicationCountComposer()
        {
        }
    }
}
