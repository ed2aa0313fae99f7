using System;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Composer responsible for calculating the Evdo Forward Link Throughput.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)27012)]//Qualcomm1xEvdoForwardStatisticsSummary
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)27282)] //Qualcomm1xEvdoRevASingleUserForwardStatistics
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)4082)]
    public class EvdoForwardLinkThroughputComposer :
        NORRIRA.Refinement.Shared.EvdoForwardLinkThroughputComposer
    {
        /// <summary>
        /// Used to store the previous received Rev0 forward packet member values for calculating the diff.
        /// </summary>
        private Rev0ForwardPackets rev0PerviousForwardPackets;

        /// <summary>
        /// Used to store the diff between two consecutive Rev0 forward packet contents.
        /// </summary>
        private Rev0ForwardPackets rev0ForwardPacketDiff;

        /// <summary>
        /// Used to store the previous received rev A single user forward packets.
        /// </summary>
        private RevAForwardSingleUserPackets revASingleUserPerviousForwardPackets;

        /// <summary>
        /// Used to store the difference of rev A single user forward packets.
        /// </summary>
        private RevAForwardSingleUserPackets revASingleUserForwardPacketDiff;



        /// <summary>
        /// Default constructor for EvdoForwardLinkThroughputComposer class.
        /// </summary>
        public EvdoForwardLinkThroughputComposer()
            : base()
        {
            // The diff fields start as empty instances because each handler reads the other
            // revision's diff, which may run before that message type has ever arrived.
            rev0PerviousForwardPackets = new Rev0ForwardPackets();
            rev0ForwardPacketDiff = new Rev0ForwardPackets();
            revASingleUserPerviousForwardPackets = new RevAForwardSingleUserPackets();
            revASingleUserForwardPacketDiff = new RevAForwardSingleUserPackets();
        }

        #region ComposerBase

        /// <summary>
        /// <see cref="Data.EvdoForwardLinkThroughputComposer.OnActivate()"/>
        /// </summary>
        /// <remarks>Also receives <see cref="NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary"/> and <see cref="NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics"/> messages and calls the relevant ie update methods</remarks>
        protected override IComposerTask OnActivate()
        {
            // The inherited task stays in the choice so the base composer's own receive handling
            // remains active alongside the two statistics messages.
            var baseTask = BaseComposerTask;

            IComposerTask[] taskoptions = new IComposerTask[3];

            {
                taskoptions[0] = ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)27012), OnQualcomm1xEvdoForwardStatisticsSummary);
            }

            {
                taskoptions[1] = ComposerTaskBuilder.Receive<global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics>(msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)27282), OnQualcomm1xEvdoRevASingleUserForwardStatistics);
            }

            taskoptions[2] = baseTask;

            return ComposerTaskBuilder.Choice(taskoptions);
        }

        /// <summary>
        /// <see cref="Data.EvdoForwardLinkThroughputComposer.OnCreateDefault()"/>
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // A new instance starts with uninitialised baselines and empty diffs, so it shares no
            // counter state with this one.
            return new EvdoForwardLinkThroughputComposer();
        }
        #endregion


        #region IEventListener
        /// <summary>
        /// Handles Qualcomm1xEvdoForwardStatisticsSummary message.
        /// </summary>
        /// <remarks>The methods calculate the Evdo forward link throughput.</remarks>
        /// <param name="msg">The Qualcomm1xEvdoForwardStatisticsSummary message to handle.</param>
        private void OnQualcomm1xEvdoForwardStatisticsSummary(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoForwardStatisticsSummary msg)
        {
            // A message that fails to decode is ignored and the stored baseline is left as it was.
            if (msg.TryDecodeMessage())
            {
                //If this is the first message, just store away the forward packets and return.
                if (!rev0PerviousForwardPackets.Initialized)
                {
                    // A throughput needs two samples, so the first decoded message only primes the
                    // baseline and produces no value.
                    rev0PerviousForwardPackets.UpdatePackets(msg);
                    return;
                }
                else
                {
                    //Reset the rev0 forward packets for fresh use.
                    var rev0ForwardPackets = new Rev0ForwardPackets();
                    //decode the message contents and update the packets.
                    rev0ForwardPackets.UpdatePackets(msg);
                    //Find the difference between the previous packet contents.
                    rev0ForwardPacketDiff = rev0ForwardPackets.Subtract(rev0PerviousForwardPackets);

                    //If data was represented in the EVDO air link summary message, calculate throughput.
                    if (rev0ForwardPacketDiff.IsAnyTrafficData)
                    {
                        // The baseline advances on every decoded message, so each diff and
                        // sequence gap span only the latest interval.
                        CalculateForwardLinkThroughput(msg.UtcTime, rev0ForwardPackets, rev0PerviousForwardPackets, rev0ForwardPacketDiff);
                        //Update previous packet to retain the state.
                        rev0PerviousForwardPackets.UpdatePackets(msg);
                        return;
                    }
                    rev0PerviousForwardPackets.UpdatePackets(msg);
                    if (LatestRadioTechnology.IsNotNullAndIsValid() &&
                             LatestRadioTechnology.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Evdo)
                    {

                        // On Evdo with no Rev0 traffic, nothing is emitted while the latest RevA
                        // diff shows traffic, so the RevA throughput is not overwritten with zero.
                        // That diff is only as current as the last RevA message.
                        if (revASingleUserForwardPacketDiff.IsAnyTrafficData)
                            return;
                        // Zero is reported only on Evdo when neither revision shows traffic.
                        base.Create(msg.UtcTime, new Throughput(0, Unit.Kbps));
                        return;
                    }
                    //if all packets are zero and there is no RevA traffic either, the value is out of context
                    if (!revASingleUserForwardPacketDiff.IsAnyTrafficData)
                    {
                        // The technology is not known to be Evdo here. Out of context is emitted
                        // only if RevA has no traffic either.
                        base.CreateOutOfContext(msg.UtcTime);
                    }
                }

            }
        }

        ///<summary>
        ///Calculates forward link Evdo throughput.
        ///</summary>
        ///<param name="utcTime">The message time</param>
        ///<param name="current">Rev0ForwardPackets for current message.</param>
        ///<param name="previous">Rev0ForwardPackets for previous message.</param>
        ///<param name="difference">Difference between Rev0ForwardPackets of current message and previous message.</param>
        private void CalculateForwardLinkThroughput(UtcTime utcTime, Rev0ForwardPackets current, Rev0ForwardPackets previous, Rev0ForwardPackets difference)
        {
            //Since sent packets are in collection, we sum up the products of difference packets with its packet type size.
            double[] segmentTypes = { 1024, 1024, 1024, 1024, 2048, 1024, 2048, 3072, 2048, 4096, 3072, 4096 };

            // segmentTypes is indexed in the same order as the TC fields below, so reordering
            // either breaks the weighting. For example, 3 TC38400Good and 2 TC1228800LongGood give
            // 3×1024 + 2×4096 = 11264 bits.
            double bitsReceived = 0.00;
            bitsReceived = difference.TC38400Good * segmentTypes[0] + difference.TC76800Good * segmentTypes[1] +
                           difference.TC153600Good * segmentTypes[2] + difference.TC307200ShortGood * segmentTypes[3] +
                           difference.TC307200LongGood * segmentTypes[4] + difference.TC614400ShortGood * segmentTypes[5] +
                           difference.TC614400LongGood * segmentTypes[6] + difference.TC921600Good * segmentTypes[7] +
                           difference.TC1228800ShortGood * segmentTypes[8] + difference.TC1228800LongGood * segmentTypes[9] +
                           difference.TC1843200Good * segmentTypes[10] + difference.TC2457600Good * segmentTypes[11];

            // An equal or smaller sequence number would give a zero or negative divisor, so the
            // value is out of context instead.
            if (current.SequenceNumber > previous.SequenceNumber)
            {
                //Found in CDMA_Data_Services_Call_Processing_Module_Design_v5.1, ch 9.2.4 Forward Link Statistics.
                var throughput = bitsReceived / ((current.SequenceNumber - previous.SequenceNumber));
                // Bits per sequence step divided by 1000. For example, 11264 bits over a gap of 2
                // gives 5632, reported as 5.632 Kbps.
                base.Create(utcTime, new Throughput(throughput / 1000, Unit.Kbps));
            }
            else
            {
                base.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// Handles Qualcomm1xEvdoRevASingleUserForwardStatistics message.
        /// </summary>
        /// <remarks>The methods calculate the Ev-Do forward link throughput.</remarks>
        /// <param name="msg">The Qualcomm1xEvdoRevASingleUserForwardStatistics message to handle.</param>
        private void OnQualcomm1xEvdoRevASingleUserForwardStatistics(global::NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoRevASingleUserForwardStatistics msg)
        {
            // A message that fails to decode leaves the RevA baseline and diff unchanged.
            if (msg.TryDecodeMessage())
            {
                // The first decoded RevA message only sets the baseline.
                if (!revASingleUserPerviousForwardPackets.Initialized)
                {
                    revASingleUserPerviousForwardPackets.UpdatePackets(msg);
                    return;
                }
                else
                {
                    RevAForwardSingleUserPackets revASingleForwardPackets = new RevAForwardSingleUserPackets();
                    //decode the message contents and update the packets.
                    revASingleForwardPackets.UpdatePackets(msg);
                    //Find the difference between the previous packet contents.
                    revASingleUserForwardPacketDiff = revASingleForwardPackets.Subtract(revASingleUserPerviousForwardPackets);
                    // The RevA calculation takes the gap as difference.SequenceNumber minus
                    // previous.SequenceNumber, so the diff must carry the current absolute
                    // sequence number, not a subtracted one.
                    revASingleUserForwardPacketDiff.SequenceNumber = revASingleForwardPackets.SequenceNumber;

                    if (revASingleUserForwardPacketDiff.IsAnyTrafficData)
                    {
                        // As with Rev0, the baseline moves on every decoded message, so each
                        // diff spans only the latest interval.
                        CalculateForwardLinkThroughput(msg.UtcTime, revASingleForwardPackets, revASingleUserPerviousForwardPackets, revASingleUserForwardPacketDiff);
                        //Update previous packet to retain the state.
                        revASingleUserPerviousForwardPackets.UpdatePackets(msg);
                        return;
                    }
                    revASingleUserPerviousForwardPackets.UpdatePackets(msg);
                    //if there is neither RevA nor Rev0 traffic on Evdo, we create a throughput of 0 
                    if (LatestRadioTechnology.IsNotNullAndIsValid() &&
                             LatestRadioTechnology.Value == global::NORRIRA.IdentityRepository.RadioTechnology.Evdo &&
                             !rev0ForwardPacketDiff.IsAnyTrafficData)
                    {
                        // Zero is reported only on Evdo when the latest Rev0 diff also shows no
                        // traffic.
                        base.Create(msg.UtcTime, new Throughput(0, Unit.Kbps));
                        return;
                    }

                    // Rev0 traffic is being reported by the other handler, so nothing is emitted
                    // here.
                    if (rev0ForwardPacketDiff.IsAnyTrafficData)
                        return;
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        ///Calculates forward link Evdo RevA throughput.
        ///</summary>
        ///<param name="utcTime">the message utc time</param>
        ///<param name="current">RevAForwardSingleUserPackets for current message.</param>
        ///<param name="previous">RevAForwardSingleUserPackets for previous message.</param>
        ///<param name="difference">Difference between RevAForwardSingleUserPackets of current message and previous message.</param>
        private void CalculateForwardLinkThroughput(UtcTime utcTime, RevAForwardSingleUserPackets current, RevAForwardSingleUserPackets previous, RevAForwardSingleUserPackets difference)
        {
            //Since sent packets are in collection, we sum up the products of difference packets with its packet type size.
            double bitsReceived = 0;

            // Each count of good packets is weighted by its size in bits. For example, 2
            // TC01024bitsGood and 1 TC135120bitsGood give 2×1024 + 5120 = 7168 bits.
            bitsReceived = difference.TC0128bitsGood * 128 + difference.TC0256bitsGood * 256 + difference.TC0512bitsGood * 512 + difference.TC01024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC1128bitsGood * 128 + difference.TC1256bitsGood * 256 + difference.TC1512bitsGood * 512 + difference.TC11024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC2128bitsGood * 128 + difference.TC2256bitsGood * 256 + difference.TC2512bitsGood * 512 + difference.TC21024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC3128bitsGood * 128 + difference.TC3256bitsGood * 256 + difference.TC3512bitsGood * 512 + difference.TC31024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC4128bitsGood * 128 + difference.TC4256bitsGood * 256 + difference.TC4512bitsGood * 512 + difference.TC41024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC5512bitsGood * 512 + difference.TC51024bitsGood * 1024 + difference.TC52048bitsGood * 2048;
            bitsReceived = bitsReceived + difference.TC6128bitsGood * 128 + difference.TC6256bitsGood * 256 + difference.TC6512bitsGood * 512 + difference.TC61024bitsGood * 1024;
            bitsReceived = bitsReceived + difference.TC7512bitsGood * 512 + difference.TC71024bitsGood * 1024 + difference.TC72048bitsGood * 2048;
            bitsReceived = bitsReceived + difference.TC81024bitsGood * 1024 + difference.TC83072bitsGood * 3072;
            bitsReceived = bitsReceived + difference.TC9512bitsGood * 512 + difference.TC91024bitsGood * 1024 + difference.TC92048bitsGood * 2048 + difference.TC104096bitsGood * 4096;
            bitsReceived = bitsReceived + difference.TC111024bitsGood * 1024 + difference.TC113072bitsGood * 3072 + difference.TC124096bitsGood * 4096 + difference.TC135120bitsGood * 5120;
            bitsReceived = bitsReceived + difference.TC145120bitsGood * 5120;


            // This guard rejects a gap of zero or less, which would otherwise divide by zero or
            // give a negative rate.
            if (current.SequenceNumber > previous.SequenceNumber)
            {
                //Found in CDMA_Data_Services_Call_Processing_Module_Design_v5.1, ch 9.3.3 Forward Link Single-User Statistics.
                var seq = difference.SequenceNumber - previous.SequenceNumber;
                // The gap is current minus previous because of the assignment in the handler. For
                // example, 7168 bits over a gap of 4 gives 1792, reported as 1.792 Kbps.
                var throughput = bitsReceived / seq;
                base.Create(utcTime, new Throughput(throughput / 1000, Unit.Kbps));
            }
            else
            {
                base.CreateOutOfContext(utcTime);
            }
        }

        #endregion
    }
}
