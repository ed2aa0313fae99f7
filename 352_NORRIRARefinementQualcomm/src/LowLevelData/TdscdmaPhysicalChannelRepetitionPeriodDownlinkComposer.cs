/*
 * Turns each decoded Qualcomm TD-SCDMA L1 downlink DPCH configuration message into a downlink
 * repetition period value for the inherited composer. OnActivate joins this class's message
 * handler with the inherited BaseComposerTask in one choice task, and OnCreateDefault supplies new
 * instances. The class holds no fields of its own, so each message is handled independently of
 * earlier ones.
 */
using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.ServingAndNeighbor;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class represents Composer UmtsTdscdmaPhysicalChannelRepetitionPeriodDownlink.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(QualcommTdscdmaL1DpchDlConfiguration), MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerDependency(typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet)]
#pragma warning disable 618
    public class TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer : Shared.TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer
#pragma warning restore 618
    {
        #region Protected methods

        /// <summary>
        /// Called when this Composer is supposed to activate its internal composers.
        /// </summary>
        /// <returns>The IComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // The inherited BaseComposerTask is placed beside the receive task so the base
            // composer's own handling stays active together with this message handler.
            var activateComposers = new[]
                               {
                                   ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(
                                       msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration),
                                       OnQualcommTdscdmaL1DpchDlConfiguration),
                                   this.BaseComposerTask
                               };
            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // A plain new instance is enough because this class keeps no state to copy.
            return new TdscdmaPhysicalChannelRepetitionPeriodDownlinkComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1DpchDlConfiguration should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // A message that fails to decode is ignored, so no value and no out-of-context marker
            // is produced for it.
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalVersion1 != null)
                {
                    // repPrd is passed through unchanged, with the message's UTC time as the
                    // timestamp.
                    this.CreateIfChanged(msg.UtcTime, msg.OptionalVersion1.repPrd);
                }
                else
                {
                    // Without version-1 contents there is no repetition period to read, so the
                    // value is reported as out of context instead.
                    this.CreateOutOfContext(msg.UtcTime);    
                }
            }
        }

        #endregion
    }
}
