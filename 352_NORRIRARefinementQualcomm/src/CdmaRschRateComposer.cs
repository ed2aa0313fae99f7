/*
 * Publishes the Rsch rate from the F_SCH MAX_RATE field of Qualcomm service configuration version
 * 2 messages. The flow chooses among that message, status snapshot responses and the inherited
 * BaseComposerTask. A decoded configuration that carries F_SCH information publishes MAX_RATE; one
 * without it goes out of context. A status snapshot goes out of context only when the inherited
 * LatestCdmaRfMode is present, in context and Cdma_1x. Messages that fail to decode create
 * nothing.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// These dependencies mirror the two message identities received in OnActivate; the producer
    /// attribute ties the composer to Qualcomm.
    /// </summary>
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfigurationVer2)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaRschRateComposer : Shared.CdmaRschRateComposer
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public CdmaRschRateComposer()
        {
            
        }
        #region Activate and root branch

        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            // The snapshot branch can only clear the result to out-of-context; new rate values
            // come solely from the service configuration branch.
            IComposerTask resultShared =
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommServiceConfigurationVer2>(
                       msg => msg.IsMessage(MessageIdentity.QualcommServiceConfigurationVer2),
                       this.OnQualcommServiceConfigurationVer2),
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                        this.OnQualcommStatusSnapshotResponse),
                    this.BaseComposerTask);

            return resultShared;
        }
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.CdmaRschRateComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRschRateComposer();
        }

        #endregion

        #region Handling of received IEs, Observers and Predicates
        /// <summary>
        /// Update CdmaRschRate refiner
        /// </summary>
        /// <param name="msg">The QualcommServiceConfigurationVer2 message.</param>
        void OnQualcommServiceConfigurationVer2(QualcommServiceConfigurationVer2 msg)
        {
            // A failed decode creates no result, so neither branch below runs for it.
            if (msg.TryDecodeMessage())
            {
                // The F_SCH block is optional in this message, so its absence is reported as
                // out-of-context rather than as a rate. MAX_RATE itself is passed on as decoded,
                // with no range check.
                if (msg.OptionalF_SCH_info != null)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.OptionalF_SCH_info.MAX_RATE);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Update CdmaRschRate refiner
        /// </summary>
        /// <param name="msg">The QualcommStatusSnapshotResponse message.</param>
        void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The null and InContext tests come before Value is read, so a missing or
                // out-of-context RF mode makes the handler create nothing.
                if (this.LatestCdmaRfMode != null && this.LatestCdmaRfMode.InContext)
                {
                    // Only Cdma_1x triggers the out-of-context result; any other in-context mode
                    // creates nothing.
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
