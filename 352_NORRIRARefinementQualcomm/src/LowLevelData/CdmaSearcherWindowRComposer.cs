/*
 * Publishes the EV-DO remaining-set searcher window (RSET_Window) from Qualcomm pilot-set
 * messages. It also marks the value out of context when a status snapshot shows the CDMA RF mode
 * is HDR. OnActivate offers the pilot-set receive, the snapshot receive and the inherited base
 * task as alternatives. Values above MaxValueSearcher also go out of context rather than being
 * published.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2)]
    
	public class CdmaSearcherWindowRComposer : Shared.CdmaSearcherWindowRComposer
    {
        /// <summary>
        /// Upper bound for an accepted RSET_Window, inclusive. It also keeps the byte cast in the
        /// pilot-set handler within range.
        /// </summary>
        private const int MaxValueSearcher = 15;
        
        public CdmaSearcherWindowRComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            var tasklist = new[]
            {
                (ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2);
                    },
                    OnQualcomm1XEvdoPilotSetsVer2
                )),
                (ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
                    },
                    OnQualcommStatusSnapshotResponse
                )),
                BaseComposerTask
            };
            return ComposerTaskBuilder.Choice(tasklist);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaSearcherWindowRComposer());
        }

        /// <summary>
        /// A window of 10 is published as byte 10, while 16 makes the value out of context.
        /// Messages that fail TryDecodeMessage are ignored.
        /// </summary>
        private void OnQualcomm1XEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.RSET_Window <= MaxValueSearcher)
                {
                    CreateIfChanged(msg.UtcTime, (byte)msg.RSET_Window);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Same rule as the searcher window N composer: the RF mode must be known and in context
        /// and equal HDR before the value is cleared.
        /// </summary>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfMode))
            {
                if (LatestCdmaRfMode.Value == CdmaRfModeValue.HDR)
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }

        }
    }
}
