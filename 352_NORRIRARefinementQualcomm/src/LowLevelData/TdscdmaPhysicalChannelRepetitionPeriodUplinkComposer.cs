using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.ServingAndNeighbor;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class represents Composer UmtsTdscdmaPhysicalChannelRepetitionPeriodUplink.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet)]
    [ComposerDependency(typeof(QualcommTdscdmaL1UlDpchConfigurations), MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations)]
#pragma warning disable 618
    public class TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer : Shared.TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer
#pragma warning restore 618
    {
        #region Protected methods

        /// <summary>
        /// Called when this Composer is supposed to activate its internal composers.
        /// </summary>
        /// <returns>The IComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Two tasks are offered through Choice: the uplink configuration receiver and the base
            // composer task.
            var activateComposers = new IComposerTask[2];

            activateComposers[0] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations),
                    OnQualcommTdscdmaL1UlDpchConfigurations);

            activateComposers[1] = this.BaseComposerTask;

            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelRepetitionPeriodUplinkComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1UlDpchConfigurations should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            // An undecodable message produces nothing. Unlike the downlink composer, this handler
            // has no out-of-context path.
            if (msg.TryDecodeMessage())
            {
                // RepPrd is read straight from the decoded message, with no version block to check
                // first.
                this.CreateIfChanged(msg.UtcTime, msg.RepPrd);
            }
        }

        #endregion
    }
}
