using NORRIRA.InformationElement;
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using System.Collections.Generic;

    using Common;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.ServingAndNeighbor;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This class represents Composer UmtsTdscdmaPhysicalChannelMidambleComposer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(QualcommTdscdmaL1DpchDlConfiguration), MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerDependency(typeof(QualcommTdscdmaL1UlDpchConfigurations), MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations)]
    [ComposerDependency(typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet)]
#pragma warning disable 618
    public class TdscdmaPhysicalChannelMidambleComposer : Shared.TdscdmaPhysicalChannelMidambleComposer
#pragma warning restore 618
    {
        #region Private fields

        /// <summary>
        /// Midamble shift list
        /// </summary>
        private readonly List<int> midambleShiftList;

        /// <summary>
        /// Midamble config list
        /// </summary>
        private readonly List<int> midambleConfigList;

        /// <summary>
        /// Number of entries held from the last downlink configuration
        /// </summary>
        private int downlinkEntryCount;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the UmtsTdscdmaPhysicalChannelMidambleComposer class.
        /// </summary>
        public TdscdmaPhysicalChannelMidambleComposer()
        {
            // Both lists are built once and reused. They are always filled together, so entry i in
            // each list describes the same timeslot.
            this.midambleShiftList = new List<int>();
            this.midambleConfigList = new List<int>();
        }

        #endregion
        
        #region Protected methods

        /// <summary>
        /// Called when this Composer is supposed to activate its internal composers.
        /// </summary>
        /// <returns>The IComposerTask.</returns>
        protected override IComposerTask OnActivate()
        {
            // Three tasks are offered through Choice: the downlink receiver, the uplink receiver
            // and the shared task from the base class.
            var activateComposers = new IComposerTask[3];

            activateComposers[0] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration),
                    OnQualcommTdscdmaL1DpchDlConfiguration);

            activateComposers[1] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations),
                    OnQualcommTdscdmaL1UlDpchConfigurations);

            activateComposers[2] = SharedComposerTask;

            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelMidambleComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1DpchDlConfiguration should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // A message that fails to decode changes neither list and produces no output.
            if (msg.TryDecodeMessage())
            {
                // Both lists are cleared together so that their indexes stay aligned.
                this.midambleShiftList.Clear();
                this.midambleConfigList.Clear();
                
                if (msg.OptionalVersion1 != null)
                {
                    foreach ( IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement info in msg.OptionalVersion1.DlDpchTsInfo )
                    {
                        // The shift and the configuration of a timeslot are added in the same
                        // pass, which keeps both lists the same length.
                        this.midambleShiftList.Add(info.midambleShift);
                        this.midambleConfigList.Add(info.midambleCfg);
                    }
                }

                this.downlinkEntryCount = this.midambleShiftList.Count;

                // Only the shift list is counted. The configuration list has the same length
                // because both are filled side by side.
                if (midambleShiftList.Count > 0)
                {
                    // The shift and the configuration are produced from the same message with the
                    // same timestamp.
                    this.CreateMidambleShift(msg.UtcTime, this.midambleShiftList);
                    this.CreateMidambleConfiguration(msg.UtcTime, this.midambleConfigList);
                }
                else
                {
                    // Shift and configuration go out of context together when no downlink timeslot
                    // is present.
                    this.CreateMidambleOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1UlDpchConfigurations should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uplink entries from an earlier uplink message are dropped, then the new uplink
                // entries are appended after the entries held from the downlink handler.
                this.midambleShiftList.RemoveRange(this.downlinkEntryCount, this.midambleShiftList.Count - this.downlinkEntryCount);
                this.midambleConfigList.RemoveRange(this.downlinkEntryCount, this.midambleConfigList.Count - this.downlinkEntryCount);
                foreach (QualcommTdscdmaL1UlDpchConfigurations.UIDpchTsInfoElement info in msg.UIDpchTsInfo)
                {
                    this.midambleShiftList.Add(info.MidambleShift);
                    this.midambleConfigList.Add(info.MidambleCfg);
                }

                // This count includes entries added by the downlink handler as well as the uplink
                // entries just appended.
                if ( this.midambleShiftList.Count > 0 )
                {
                    this.CreateMidambleShift( msg.UtcTime, this.midambleShiftList );
                    this.CreateMidambleConfiguration( msg.UtcTime, this.midambleConfigList );
                }
                else
                {
                    this.CreateMidambleOutOfContext(msg.UtcTime);
                }
            }
        }

        #endregion
    }
}
