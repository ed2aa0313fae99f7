/*
 * Derives the HSPA session type from six kinds of radio log messages. OnActivate offers the base
 * task next to one receiver per message kind, and each handler either raises the session type to
 * EulChannel or HsDschChannel or forces it out of context. Every handler except the throughput one
 * decodes its message and tests the content before acting. All handlers read the latest session
 * type held by the base class. Through IsPeriodicHspaReportsValid they ignore reports that arrive
 * within one second after an out-of-context session type.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.MIVOTO
{
    using HspaSessionTypeValue = Business.HspaSessionTypeValue;
    using IRefinementWindow = Domain.Refinement.IComposer;

    /// <summary>
    /// Represents the refinement of a new HspaSessionType information element
    /// in the form of a composer refinement.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.DirectSoftwareInc)]
    [ComposerDependency(MessageIdentity.TvpEulEtfciSelectionScheduling)]
    [ComposerDependency(MessageIdentity.TvpHsDschThroughput)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    [ComposerDependency(MessageIdentity.TvpHsDpcchLog)]
    [ComposerDependency(MessageIdentity.TvpHsDschHarqRetransmissions)]
    [ComposerDependency(MessageIdentity.TvpHsScchData)]
    public class HspaSessionTypeComposer : Shared.HspaSessionTypeComposer
    {
        /// <summary>
        /// Length of the window after an out-of-context session type during which periodic reports
        /// are ignored.
        /// </summary>
        private const double PeriodicReportsMaxOutOfSyncInMilliseconds = 1000;

        #region IMessageComposer Members

        protected override IComposerTask OnActivate()
        {
            // Combines the inherited base task with one receiver per dependency message; each
            // receiver filters on message identity before its handler runs.
            IComposerTask[] tasks = 
            {
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpEulEtfciSelectionScheduling>(msg => msg.IsMessage(MessageIdentity.TvpEulEtfciSelectionScheduling), this.OnTvpEulEtfciSelectionScheduling),
                ComposerTaskBuilder.Receive<TvpHsDschHarqRetransmissions>(msg => msg.IsMessage(MessageIdentity.TvpHsDschHarqRetransmissions), this.OnTvpHsDschHarqRetransmissions),
                ComposerTaskBuilder.Receive<TvpHsScchData>(msg => msg.IsMessage(MessageIdentity.TvpHsScchData), this.OnTvpHsScchData),
                ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription), this.OnTvpTransportChannelDescription),
                ComposerTaskBuilder.Receive<TvpHsDpcchLog>(msg => msg.IsMessage(MessageIdentity.TvpHsDpcchLog), this.OnTvpHsDpcchLog),
                ComposerTaskBuilder.Receive<TvpHsDschThroughput>(msg => msg.IsMessage(MessageIdentity.TvpHsDschThroughput), OnTvpHsDschThroughput),
            };

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IRefinementWindow OnCreateDefault()
        {
            return new HspaSessionTypeComposer();
        }

        #endregion

        /// <summary>
        /// Returns false only when a latest session type exists, is out of context, and the message
        /// is less than 1000 ms newer than it, with messages older than it also counted as inside
        /// the window. Example: out-of-context at 10.000 s, message at 10.400 s gives 400 ms &lt;
        /// 1000 ms, so the message is ignored; at 11.200 s it gives 1200 ms, so the message is
        /// accepted. A null or in-context session type always passes.
        /// </summary>
        private static bool IsPeriodicHspaReportsValid(UtcTime time, HspaSessionType latestHspaSessionType)
        {
            return latestHspaSessionType == null ||
                !(!Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaSessionType) &&
                    ((time.Time - latestHspaSessionType.UtcTime.Time) < TimeSpan.FromMilliseconds(PeriodicReportsMaxOutOfSyncInMilliseconds)));
        }

        private void OnTvpEulEtfciSelectionScheduling(TvpEulEtfciSelectionScheduling msg)
        {
            // The validity check runs first, so ignored messages are never decoded; only a message
            // carrying E-DPCCH information counts as EUL activity.
            if (IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType) && msg.TryDecodeMessage() && msg.OptionalEdpcchInformation != null)
            {
                this.UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.EulChannel);
            }
        }

        /// <summary>
        /// Processes the HSDSCH HARQR Retransmission message which contains the Retransmissions for the HSDSCH Radio Bearers.
        /// </summary>
        /// <param name="msg"> Is of type <see cref="TvpHsDschHarqRetransmissions"/>.</param>
        private void OnTvpHsDschHarqRetransmissions(TvpHsDschHarqRetransmissions msg)
        {
            // Any nonzero counter among the eight retransmission counts or the failed-subframe
            // count marks HS-DSCH activity; a report with all nine at zero changes nothing.
            if (IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType) && msg.TryDecodeMessage() &&
                (msg.NrOf_0_Retransmissions > 0 ||
                msg.NrOf_1_Retransmissions > 0 ||
                msg.NrOf_2_Retransmissions > 0 ||
                msg.NrOf_3_Retransmissions > 0 ||
                msg.NrOf_4_Retransmissions > 0 ||
                msg.NrOf_5_Retransmissions > 0 ||
                msg.NrOf_6_Retransmissions > 0 ||
                msg.NrOf_7_Retransmissions > 0 ||
                msg.NrOfFailedSubframes > 0))
            {
                this.UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.HsDschChannel);
            }
        }

        /// <summary>
        /// Processes the HSSCCH data message.
        /// </summary>
        /// <param name="msg"> Is of type <see cref="TvpHsScchData"/>.</param>
        private void OnTvpHsScchData(TvpHsScchData msg)
        {
            if (IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // Any HS-SCCH message that decodes is enough; its content is not inspected.
                this.UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.HsDschChannel);
            }
        }

        private void OnTvpTransportChannelDescription(TvpTransportChannelDescription msg)
        {
            if (IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType) && msg.TryDecodeMessage())
            {
                // Transport channels listed without HS HARQ info force the session type out of
                // context. Otherwise, including when no transport channels are listed, HS-DSCH is
                // assumed only when there is no EUL HS info; a message with EUL HS info leaves the
                // session type unchanged.
                if (msg.OptionalRrcTransportChannels != null && msg.OptionalHsHarqInfo == null)
                {
                    this.ForceOutOfContext();
                }
                else if (msg.OptionalEulHsInfos == null || msg.OptionalEulHsInfos.Count == 0)
                {
                    this.UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.HsDschChannel);
                }
            }
        }

        private void OnTvpHsDpcchLog(TvpHsDpcchLog msg)
        {
            // Runs only when there is no in-context session type: null passes straight through,
            // and an out-of-context one must be at least 1000 ms old. Both checks come before the
            // cost of decoding.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHspaSessionType) && IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType))
            {
                if (msg.TryDecodeMessage())
                {
                    bool isCqiInValid = false;

                    // The scan stops at the first entry whose CQI differs from 31. An empty array,
                    // or one where every CQI is 31, leaves the session type as it is.
                    foreach (var item in msg.AckNackDtxArray)
                    {
                        if (item.CQI != 31)
                        {
                            isCqiInValid = true;
                            break;
                        }
                    }

                    if (isCqiInValid)
                    {
                        // Uses UpdateSessionType rather than the higher-capacity update the other
                        // handlers use.
                        this.UpdateSessionType(HspaSessionTypeValue.HsDschChannel);
                    }
                }
            }
        }

        private void OnTvpHsDschThroughput(TvpHsDschThroughput msg)
        {
            // Throughput messages are not decoded; passing the validity check alone marks HS-DSCH
            // activity.
            if (IsPeriodicHspaReportsValid(msg.UtcTime, this.LatestHspaSessionType))
            {
                this.UpdateIfNewSessionTypeIsHigherCapacity(HspaSessionTypeValue.HsDschChannel);
            }
        }
    }
}
