using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using NORRIRA.Refinement.Shared;

using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Calculates and creates a CdmaRlpTotalBytesDownlink object.  
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.QualcommMultilink1xevdoMultirlpFwdStats)]
    [ComposerProducerIdentityAttribute(NORRIRA.IdentityRepository.ProducerIdentity.Qualcomm)]
    public class CdmaRlpTotalBytesDownlinkComposer : NORRIRA.Refinement.Shared.CdmaRlpTotalBytesDownlinkComposer
    {
        /// <summary>
        /// One entry per link flow and route seen in downlink stats. Entries are never removed, so
        /// the list grows with the number of distinct flows in the log.
        /// </summary>
        private readonly List<RLPStatistics_TotalBytes> rlpStatisticList;

        /// <summary>
        /// Keeps the base composer task and adds a handler for the multi-flow forward RLP stats
        /// message.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMultiMRLPFwdStats>(msg => msg.IsMessage(MessageIdentity.QualcommMultilink1xevdoMultirlpFwdStats), OnQualcomm1xEvdoMultiMRLPFwdStats));
        }

        /// <summary>
        /// Create the default task used to create an instance of this composer
        /// if the plugin framework is unable to create the composer.
        /// </summary>
        /// <returns> The default composer </returns>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaRlpTotalBytesDownlinkComposer();
        }

        /// <summary>
        /// This method is called when we receive a Qualcomm1xEvdoMultiMRLPFwdStats.  
        /// Method decodes the message to be able to extract the linkflowid, routenumber and rx bytes.
        /// Method looks in the collection for object with matching linkflowid and routenumber and 
        /// calculates the current and last rx bytes if the linkflowid and routenumber was found.
        /// Method adds a new RLPStatistics object to the collection if not found.
        /// Last it calcultes the total sum of rx bytes and creates a new CdmaRlpTotalBytesDownlink.
        /// </summary>
        /// <param name="msg"> The Qualcomm1xEvdoMultiMRLPFwdStats message </param>
        private void OnQualcomm1xEvdoMultiMRLPFwdStats(Qualcomm1xEvdoMultiMRLPFwdStats msg)
        {
            bool linkfileIdFoundInExistingList;

            if (msg.TryDecodeMessage())
            {
                // The running total continues from the last value this composer created, or starts
                // at 0 before any has been created.
                int bytes = LatestCdmaRlpTotalBytesDownlink == null ? 0 : LatestCdmaRlpTotalBytesDownlink.Value;
             
                linkfileIdFoundInExistingList = false;

                // The lookup key is link flow, route and direction. This composer only ever adds
                // Downlink entries.
                foreach (RLPStatistics_TotalBytes rlpstat in rlpStatisticList)
                {
                    if (rlpstat.LinkFlowId == msg.LinkFlowId && rlpstat.RouteNumber == msg.RouteNumber && (rlpstat.Direction == RLPStatistics_TotalBytes.RLPDirection.Downlink))
                    {
                        long lastrxtotalbytes = rlpstat.CurrentRxBytes;
                        double lastcurrenttime = rlpstat.CurrentTime;

                        // The new total is the previous total plus the change in this flow's
                        // counter. Example: previous total 1000, stored counter 400, message
                        // reports 650, giving 1000 + 650 - 400 = 1250.
                        bytes = (bytes + (int)msg.RxTotal.RxTotalBytes - (int)lastrxtotalbytes);
                        rlpstat.LastRxBytes = lastrxtotalbytes;
                        rlpstat.LastTime = lastcurrenttime;

                        // This is the time of day in milliseconds, so it restarts at 0 at
                        // midnight.
                        rlpstat.CurrentTime = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds; 
                        rlpstat.CurrentRxBytes = msg.RxTotal.RxTotalBytes;
                        linkfileIdFoundInExistingList = true;
                        break;
                    }
                }

                //The LinkId and Route wasnt found in the existing, create a new one
                if (linkfileIdFoundInExistingList == false)
                {
                    // A flow's first sample only seeds its counter. There is no earlier counter to
                    // take a difference from, so nothing is added to the total.
                    RLPStatistics_TotalBytes newrlpstat = new RLPStatistics_TotalBytes()
                    {
                        LinkFlowId = msg.LinkFlowId,
                        RouteNumber = msg.RouteNumber,
                        Direction = RLPStatistics_TotalBytes.RLPDirection.Downlink,
                        LastTime = 0,
                        CurrentTime = msg.UtcTime.Time.TimeOfDay.TotalMilliseconds,
                        CurrentRxBytes = msg.RxTotal.RxTotalBytes
                    };
                    rlpStatisticList.Add(newrlpstat);
                }

                // A total of zero or below produces no output. This includes the case where no
                // value has been created yet and the only sample is a flow's first.
                if (bytes > 0)
                {
                    Create(msg.UtcTime, bytes);
                }
            }
         }

        /// <summary>
        /// Constructor
        /// </summary>
        public CdmaRlpTotalBytesDownlinkComposer()
        {
            rlpStatisticList = new List<RLPStatistics_TotalBytes>();
        }
    }
}
