/*
 * Turns each decodable streaming player session message into one download transfer-time value,
 * taken as the span from the first to the last player packet time. Messages that fail to decode
 * produce nothing. So do messages whose first or last packet time is uninitialized or has zero
 * ticks.
 */
namespace NORRIRA.Refinement.Data.Event
{
    #region Imports
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    #endregion

    /// <summary>
    /// Composer producing streaming download data transfer time.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.StreamingPlayerSession)]
    public class StreamingPlayerDownloadDataTransferTimeComposer : NORRIRA.InformationElement.StreamingPlayerDownloadDataTransferTimeComposer
    {
        #region Methods
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<StreamingPlayerSessionMessage>(
                        msg => msg.IsMessage(MessageIdentity.StreamingPlayerSession),
                        this.OnStreamingPlayerSessionMessageMessage);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new StreamingPlayerDownloadDataTransferTimeComposer();
        }

        private void OnStreamingPlayerSessionMessageMessage(StreamingPlayerSessionMessage msg)
        {
            // Example: packet times of 10.0 s and 12.5 s give a 2.5 s duration, stamped with the
            // message's UTC time rather than either packet time.
            if (msg.TryDecodeMessage() && msg.FirstPlayerPacketTime.Initialized &&
                (msg.FirstPlayerPacketTime.Time.Ticks > 0L) && msg.LastPlayerPacketTime.Initialized &&
                (msg.LastPlayerPacketTime.Time.Ticks > 0L))
            {
                Duration duration = new Duration(msg.LastPlayerPacketTime - msg.FirstPlayerPacketTime);
                base.Create(msg.UtcTime, duration);
            }
        }
        #endregion
    }
}
