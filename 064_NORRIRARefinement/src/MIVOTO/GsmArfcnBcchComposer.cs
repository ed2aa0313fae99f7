#region Using Directives


using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.MIVOTO
{
    #region Using Directives

    #endregion

    /// <summary>
    /// Van.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    public class GsmArfcnBcchComposer : Shared.GsmArfcnBcchComposer
    {
        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmArfcnBcchComposer();
        }

        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphChannelReport>(msg => msg.IsMessage(MessageIdentity.TvpMphChannelReport), OnTvpMphChannelReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState)
                );
        }
        /// <summary>
        /// Called when a TvpMphChannelReport message has been received.
        /// </summary>
        /// <param name="msg">The received TvpMphChannelReport message.</param>
        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalIDLE != null)
                {
                    // The mask clears bits 10 and up, keeping only the low ten bits, the same as &
                    // 1023. For example, 1536 becomes 512. The band flag is dropped here;
                    // FrequencyBandComposer handles the band.
                    CreateIfChanged(msg.UtcTime, new GsmArfcn((short)(msg.OptionalIDLE.BCCH_ARFCN.ARFCN & ~(0xFF << 10))));
                }
                else if (msg.OptionalCSDEDICATED != null)
                {
                    // In dedicated mode the BCCH is emitted only while the latest state is valid
                    // and not passive, or during an intersystem handover. Otherwise the report is
                    // ignored and the previous value stays.
                    if (IsTvpMphStateValid() || IsIntersystemHandoverInProgress)
                    {
                        CreateIfChanged(msg.UtcTime, new GsmArfcn((short)(msg.OptionalCSDEDICATED.BCCH_ARFCN.ARFCN & ~(0xFF << 10))));
                    }
                }
                else if (msg.OptionalPACKETIDLETRANSFER != null)
                {
                    CreateIfChanged(msg.UtcTime, new GsmArfcn((short)(msg.OptionalPACKETIDLETRANSFER.BCCH_ARFCN.ARFCN & ~(0xFF << 10))));
                }
            }
        }

        /// <summary>
        /// Checks if there is a valid handover state
        /// </summary>
        /// <returns> If false there not an ongoing handover 
        /// </returns>
        private bool IsTvpMphStateValid()
        {
            // Returns false until the first state element has arrived.
            if (this.LatestTvpMphState != null)
            {
                return this.LatestTvpMphState.ValidAndNotNullOrPassive;
            }
            else
            {
                return false;
            }
        }

        private TvpMphState LatestTvpMphState { get; set; }

        private void OnTvpMphState(TvpMphState ie)
        {
            // This only stores the state; nothing is composed here. A state takes effect only for
            // channel reports that arrive after it.
            LatestTvpMphState = ie;
        }
    }
}
