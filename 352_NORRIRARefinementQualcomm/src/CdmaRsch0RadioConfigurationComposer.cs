/*
 * Tracks the Rsch0 radio configuration reported in Qualcomm messages. The flow chooses among three
 * Receive branches (QualcommServiceConfiguration, the message handled as
 * QualcommReversePowerControlObsolete, and the status snapshot) plus the inherited
 * BaseComposerTask. The service configuration handler publishes REV_CH_RC.SCH0_RC when it lies in
 * 1 to 9 and otherwise goes out of context. The power control handler publishes SCH0_RC as
 * decoded. The status snapshot handler only creates an out-of-context result, and only while the
 * inherited LatestCdmaRfMode is in context and set to Cdma_1x.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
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
    /// Each of the three ComposerDependency attributes matches one Receive predicate in OnActivate,
    /// so add or remove them together.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Messsage26924)]
    public class CdmaRsch0RadioConfigurationComposer : Shared.CdmaRsch0RadioConfigurationComposer
    {
        /// <summary>
        /// Inclusive range of radio configuration values accepted from
        /// QualcommServiceConfiguration.
        /// </summary>
        private const byte MinValueRadioConfiguration = 1;
        private const byte MaxValueRadioConfiguration = 9;

        /// <summary>
        /// The default constructor.
        /// </summary>
        public CdmaRsch0RadioConfigurationComposer()
        {
            
        }
        #region Activate and root branch

        /// <summary>
        /// Defines the refinement flow. This protected override is called when the observer of this function is created and activated.
        /// </summary>
        /// <returns>Returns the constructed refinement flow for this function.</returns>
        protected override IComposerTask OnActivate()
        {
            // The three predicates test three different message identities, and each routes its
            // message to its own typed handler.
            IComposerTask resultShared =
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                       msg => msg.IsMessage(MessageIdentity.QualcommServiceConfiguration),
                       this.OnQualcommServiceConfiguration),
                    ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>(
                        msg => msg.IsMessage(MessageIdentity.Messsage26924),
                        this.OnQualcommReversePowerControlObsolete),
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                        this.OnQualcommStatusSnapshotResponse),
                    this.BaseComposerTask);

            // The snapshot handler reads LatestCdmaRfMode, which no code in this class assigns.
            return resultShared;
        }       
        /// <summary>
        /// Creates a default instance.
        /// </summary>
        /// <returns>Returns an instance of NORRIRA.Refinement.Qualcomm.CdmaRsch0RadioConfigurationComposer.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaRsch0RadioConfigurationComposer();
        }

        #endregion

        #region Handling of received IEs, Observers and Predicates

        /// <summary>
        /// Update CdmaRsch0RadioConfiguration refiner with RC
        /// </summary>
        /// <param name="msg">The QualcommServiceConfiguration message.</param>
        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // A message that fails to decode creates nothing, so an earlier value is not replaced
            // by an out-of-context result.
            if (msg.TryDecodeMessage())
            {
                // The null test runs first so the range tests never read SCH0_RC from a missing
                // REV_CH_RC. For example, SCH0_RC 3 is published, while 0 or 10 goes out of
                // context.
                if (msg.REV_CH_RC != null && msg.REV_CH_RC.SCH0_RC >= MinValueRadioConfiguration && msg.REV_CH_RC.SCH0_RC <= MaxValueRadioConfiguration)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.SCH0_RC);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Update CdmaRsch0RadioConfiguration refiner with RC
        /// </summary>
        /// <param name="msg">The QualcommReversePowerControlObsolete message.</param>
        private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
        {
            if (msg.TryDecodeMessage())
            {
                // SCH0_RC is passed on as decoded here, without the 1 to 9 test applied to
                // QualcommServiceConfiguration.
                this.CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.SCH0_RC);
            }
        }

        /// <summary>
        /// Update CdmaRsch0RadioConfiguration refiner with RC
        /// </summary>
        /// <param name="msg">The QualcommStatusSnapshotResponse message.</param>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // All three conditions must hold. A null RF mode, an out-of-context one, or any
                // mode other than Cdma_1x leaves this handler with no result at all.
                if (this.LatestCdmaRfMode != null && this.LatestCdmaRfMode.InContext && this.LatestCdmaRfMode.Value == CdmaRfModeValue.Cdma_1x)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
