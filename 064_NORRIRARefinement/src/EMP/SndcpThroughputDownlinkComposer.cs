/*
 * Computes SNDCP downlink throughput and a running total of received bytes from TvpSndcpBitrateRpt
 * messages for the EMP producer. OnActivate offers only this one receiver, without the inherited
 * base task. Each decoded report with downlink data yields both values at the message's UtcTime. A
 * report missing the downlink section or its data calls Clear instead.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using Throughput = NORRIRA.Business.Throughput;

using NORRIRA.Refinement.EMP;

namespace NORRIRA.Refinement.EMP
{
    [ComposerProducerIdentity(ProducerIdentity.Emp)]
    [ComposerDependency(MessageIdentity.TvpSndcpBitrateRptMessage)]
    public class SndcpThroughputDownlinkComposer : global::NORRIRA.Refinement.Shared.SndcpThroughputDownlinkComposer
    {
        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <returns>The actual ComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder
                    .Receive<TvpSndcpBitrateRpt>(
                        msg => msg.IsMessage(MessageIdentity.TvpSndcpBitrateRptMessage),
                        OnTvpSndcpBitrateRptMessage));
        }

        /// <summary>
        /// Called when create default.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh EMP instance when a default composer is needed.
            return new SndcpThroughputDownlinkComposer();
        }

        /// <summary>
        /// Called when [TvpSndcpBitrateRpt message].
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnTvpSndcpBitrateRptMessage(TvpSndcpBitrateRpt msg)
        {
            // Undecodable reports are ignored and do not clear.
            if (msg.TryDecodeMessage())
            {
                // Both the section and its data must be present; the && order avoids reading data
                // from a null section.
                if (msg.OptionalsbDl != null && msg.OptionalsbDl.OptionalCONTAINS_DATA != null)
                {
                    // CollectionTime is divided by 1000.0, so 2000 becomes 2.0; 16000 bits over
                    // that time then give 8000 bits per second.
                    double time = msg.OptionalsbDl.CollectionTime / 1000.0;
                    double downlinkThroughput = (double)(msg.OptionalsbDl.OptionalCONTAINS_DATA.NrOfBits) / time;
                    CreateSndcpThroughputDownlink(msg.UtcTime, new Throughput(downlinkThroughput, DataModel.Unit.BitsPerSecond));

                    // Falls back to 0 when no valid previous total exists, so the first report
                    // starts the count.
                    var temp = this.LatestSndcpBytesReceivedDownlink != null && this.LatestSndcpBytesReceivedDownlink.IsValid() ?
                        this.LatestSndcpBytesReceivedDownlink.Value : 0;
                    // NrOfBits divided by 8 is added to the previous total, e.g. 8000 bits on 500
                    // gives 1500.
                    CreateSndcpBytesReceivedDownlink(
                        msg.UtcTime,
                        (int)(msg.OptionalsbDl.OptionalCONTAINS_DATA.NrOfBits / 8) + temp);
                }
                else
                {
                    // Clear runs for a missing section as well as for a section without data.
                    Clear(msg.UtcTime);
                }
            }
        }
    }
}
