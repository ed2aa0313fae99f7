/*
 * Publishes ASET_Window from decoded Qualcomm pilot set version 2 messages, accepting values up to
 * 15 and reporting larger ones as out-of-context. The flow chooses among those messages, status
 * snapshot responses and the inherited BaseComposerTask. A status snapshot matters only when the
 * inherited LatestCdmaRfMode is present, in context and Cdma_1x; in that case the result goes out
 * of context. Messages that fail to decode create nothing.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// The two dependencies match the two Receive predicates in OnActivate; the producer attribute
    /// ties the composer to Qualcomm.
    /// </summary>
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaSearcherWindowAComposer : Shared.CdmaSearcherWindowAComposer
    {
        /// <summary>
        /// Inclusive upper bound for ASET_Window; no lower bound is checked in this class.
        /// </summary>
        private const int MaxValueSearcher = 15;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CdmaSearcherWindowAComposer()
        {
            
        }
        #region Activate and root branch
        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            // The flow is returned directly rather than through a local. Besides the two typed
            // Receive branches, all other input goes to the inherited BaseComposerTask.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                        msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                        this.OnQualcomm1XEvdoPilotSetsVer2),
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    this.OnQualcommStatusSnapshotResponse),
                    this.BaseComposerTask);
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.LowLevelData.CdmaSearcherWindowAComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaSearcherWindowAComposer();
        }
        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaSearcherWindowA refiner
        /// </summary>
        /// <param name="msg">The Qualcomm1xEvdoPilotSetsVer2 message.</param>
        void OnQualcomm1XEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // A message that fails to decode is dropped without creating any result.
            if (msg.TryDecodeMessage())
            {
                // Only the upper bound is tested. For example, a window of 15 is published, while
                // 16 goes out of context.
                if (msg.ASET_Window <= MaxValueSearcher)//HHI-DEC-1.70.8
                {
                    this.CreateIfChanged(msg.UtcTime, msg.ASET_Window);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Update CdmaSearcherWindowA refiner
        /// </summary>
        /// <param name="msg">The QualcommStatusSnapshotResponse message.</param>
        void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // As with the pilot set handler, an undecodable snapshot creates nothing.
            if (msg.TryDecodeMessage())
            {
                // LatestCdmaRfMode is inherited and never assigned here, so it may be null; the
                // null test must come before InContext and Value are read.
                if (this.LatestCdmaRfMode != null && this.LatestCdmaRfMode.InContext)
                {
                    // Only Cdma_1x clears the window to out-of-context; every other in-context
                    // mode leaves this handler without a result.
                    if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.Cdma_1x)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        #endregion
    }
}
