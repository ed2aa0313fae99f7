using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Calculates and creates a CdmaRlpTotalBytesUplink object. 
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaRlpTotalBytesUplinkComposer : Shared.CdmaRlpTotalBytesUplinkComposer
    {
        /// <summary>
        /// Contains all RLP statistics
        /// </summary>
        private List<RLP_Statistics> m_RlpStatisticsList;

        /// <summary>
        /// Keeps the base composer task and adds a handler for the multi-flow reverse RLP stats
        /// message.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMultiMRLPRevStats>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats), OnQualcomm1xEvdoMultiMRLPRevStats));
        }

        /// <summary>
        /// Create the default task used to create an instance of this composer
        /// if the plugin framework is unable to create the composer.
        /// </summary>
        /// <returns> The default composer </returns>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRlpTotalBytesUplinkComposer();
        }

        /// <summary>
        /// Handles the Qualcomm1xEvdoMultiMRLPRevStats message, calculates the total 
        /// number of uplink bytes and creates a new CdmaRlpTotalBytesUplink objects if the
        /// total number of uplink bytes is bigger then 0.
        /// </summary>
        /// <param name="msg"> The Qualcomm1xEvdoMultiMRLPRevStats </param>
        private void OnQualcomm1xEvdoMultiMRLPRevStats(Qualcomm1xEvdoMultiMRLPRevStats msg)
        {
            bool linkfileIdFoundInExistingList;

            if (msg.TryDecodeMessage())
            {
                // This stays 0 for a pair's first message, so nothing is created for it.
                int totalBytes = 0;
                // The per-message byte count is new data plus retransmitted bytes. It is stored
                // per pair and compared against the next message for the same pair.
                int newBytes = (int)msg.TxNewDataBytes + (int)msg.NumRetxBytes;

                linkfileIdFoundInExistingList = false;
                //If a document is contains one linkflowid and one routenumber we just need to check if the linkflowid and routenumber already exists
                //in the existing one to be able to update the number of uplink bytes.
                foreach (RLP_Statistics rlpstat in m_RlpStatisticsList)
                {
                    // Matching is by link flow and route only. There is no direction, because this
                    // list only holds uplink entries.
                    if (rlpstat.LinkFlowId == msg.LinkFlow && rlpstat.RouteNumber == msg.Route)
                    {
                        int lastTxBytes = rlpstat.CurrentTxBytes;

                        if (LatestCdmaRlpTotalBytesUplink != null)
                        {
                            // Example: previous total 5000, stored count 300, message reports 200
                            // new plus 50 retransmitted. The result is 5000 + 250 - 300 = 4950.
                            totalBytes = LatestCdmaRlpTotalBytesUplink.Value + newBytes - lastTxBytes;
                        }
                        else
                        {
                            // Before any uplink value has been created, the total is just the
                            // difference for this pair.
                            totalBytes = newBytes - lastTxBytes;
                        }

                        // The stored count is shifted so the next message for this pair is
                        // compared against this one.
                        rlpstat.LastTxBytes = lastTxBytes;
                        rlpstat.CurrentTxBytes = newBytes;
                        linkfileIdFoundInExistingList = true;
                        break;
                    }
                }

                //The linkflowid and route doesn't exists in the existing one, create a new one.
                if (linkfileIdFoundInExistingList==false)
                {

                    // A pair's first message only seeds its count and adds nothing to the total.
                    RLP_Statistics newrlpstat = new RLP_Statistics();
                    newrlpstat.LinkFlowId = msg.LinkFlow;
                    newrlpstat.RouteNumber = msg.Route;
                    newrlpstat.CurrentTxBytes = newBytes;
                    
                    m_RlpStatisticsList.Add(newrlpstat);

                }

                //Create the new aggregate
                if (totalBytes > 0)
                {
                    // Totals of zero or below are not published.
                    Create(msg.UtcTime, totalBytes);
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CdmaRlpTotalBytesUplinkComposer()
        {
            m_RlpStatisticsList = new List<RLP_Statistics>();
        }

        /// <summary>
        /// Per link flow and route uplink byte counts, kept between messages for the difference
        /// calculation.
        /// </summary>
        internal class RLP_Statistics
        {
            /// <summary>
            /// RouteNumber, 
            /// Definition: Identifies transmissions on a particular RLP route. 
            /// The route number must be the same for all RLP flows that are 
            /// streamed on the same route.
            /// Origin: log packet 0x14F8
            /// </summary>
            private byte routeNumber;

            /// <summary>
            /// LinkFlowId
            /// Definition:Identifies the specific link flow. This value is between 0 and 6; 6 = default link flow.
            /// V=normal link flows, 6=Log UTF messages for default flow
            /// Origin: log packet 0x14F8
            /// </summary>
            private byte linkFlowId;

            /// <summary>
            /// Number of current tx bytes for this linkflow and routnumber.
            /// </summary>
            private int currentTxBytes;
            
            /// <summary>
            /// Number of last tx bytes for this linkflow and routnumber.
            /// </summary>
            private int lastTxBytes;


            /// <summary>
            /// Gets or sets the route number.
            /// Route number identifies transmissions on a particular RLP route. 
            /// The route number must be the same for all RLP flows that are streamed on the same route.
            /// </summary>
            public byte RouteNumber
            {
                get { return routeNumber; }
                set { routeNumber = value; }
            }

            /// <summary>
            /// Get or set the fogical disting Link Flow Identifier, 
            /// The possible values are [1..7]. Where 7, identifies the capture of the Communications 
            /// channel’s RLP management flow.
            /// </summary>
            public byte LinkFlowId
            {
                get { return linkFlowId; }
                set { linkFlowId = value; }
            }

            /// <summary>
            /// Get or sets the current number of transmitted uplink bytes for this
            /// linkflow and route.
            /// </summary>
            public int CurrentTxBytes
            {
                get { return currentTxBytes; }
                set { currentTxBytes = value; }
            }

            /// <summary>
            /// Get or sets the last number of transmitted uplink bytes for this
            /// linkflow and route.
            /// </summary>
            public int LastTxBytes
            {
                get { return lastTxBytes; }
                set { lastTxBytes = value; }
            }
        }
    }
}
