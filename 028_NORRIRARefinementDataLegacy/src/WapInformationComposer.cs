/*
 * Emits WAP received-bytes, current downlink throughput and mean downlink throughput values from
 * session reports, but only during a session whose start report names the WAP type. A single flag
 * shared by the three handlers gates the reports, and the end handler marks all three values out
 * of context before lowering it.
 */
namespace NORRIRA.Refinement.Data.Legacy
{
    using Business;
    using Composer;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using DataModel;
    using IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.SessionStartReport)]
    [ComposerDependency(MessageIdentity.SessionEndReport)]
    [ComposerDependency(MessageIdentity.SessionReport)]
    public class WapInformationComposer : NORRIRA.InformationElement.WapInformationComposer
    {
        /// <summary>
        /// Set by a decoded WAP start report and cleared by the next end report; start reports of
        /// other types leave it untouched.
        /// </summary>
        private bool sessionActive;

        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<SessionStartReport>(msg => msg.IsMessage(MessageIdentity.SessionStartReport), OnSessionStartReport),
                    ComposerTaskBuilder.Receive<SessionEndReport>(msg => msg.IsMessage(MessageIdentity.SessionEndReport), OnSessionEndReport),
                    ComposerTaskBuilder.Receive<SessionReport>(msg => msg.IsMessage(MessageIdentity.SessionReport), OnSessionReport));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WapInformationComposer();
        }

        private void OnSessionStartReport(SessionStartReport msg)
        {
            // Decoding runs first, so the optional type is inspected only on a decoded message; a
            // missing type is treated the same as a non-WAP type.
            if (msg.TryDecodeMessage() && msg.OptionalsessionType != null && msg.OptionalsessionType.SessionType == (int)SessionType.SessionTypeValue.Wap)
            {
                this.sessionActive = true;
            }
        }

        private void OnSessionEndReport(SessionEndReport msg)
        {
            // End reports that arrive outside a WAP session are ignored without being decoded.
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    this.CreateWapReceivedOutOfContext(msg.UtcTime);
                    this.CreateWapThroughputOutOfContext(msg.UtcTime);
                    this.CreateWapAverageThroughputOutOfContext(msg.UtcTime);
                }

                // Lowered even when decoding fails, so the session closes without out-of-context
                // markers.
                this.sessionActive = false;
            }
        }

        private void OnSessionReport(SessionReport msg)
        {
            if (this.sessionActive)
            {
                if (msg.TryDecodeMessage())
                {
                    // Each optional field is emitted independently; a report carrying only the
                    // mean throughput writes only the average value.
                    if (msg.OptionalsessionAppBytesReceived != null)
                    {
                        // The byte count from the report is wrapped as a FileSize in bytes.
                        this.CreateWapReceived(msg.UtcTime, new FileSize(msg.OptionalsessionAppBytesReceived.SessionAppBytesReceived, Unit.Byte));
                    }

                    if (msg.OptionalsessionCurrentThroughputDl != null)
                    {
                        this.CreateWapThroughput(
                            msg.UtcTime, new Throughput(msg.OptionalsessionCurrentThroughputDl.SessionCurrentThroughputDl, Unit.BitPerSecond));
                    }

                    // The mean throughput feeds the average value, kept separate from the
                    // current-throughput value above.
                    if (msg.OptionalsessionAppMeanThroughputDl != null)
                    {
                        this.CreateWapAverageThroughput(
                            msg.UtcTime, new Throughput(msg.OptionalsessionAppMeanThroughputDl.SessionAppMeanThroughputDl, Unit.BitPerSecond));
                    }
                }
            }
        }
    }
}
