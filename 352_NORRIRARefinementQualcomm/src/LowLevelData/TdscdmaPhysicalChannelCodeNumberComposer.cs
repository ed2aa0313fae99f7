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
    /// This class represents Composer UmtsTdscdmaPhysicalChannelCodeNumber.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(QualcommTdscdmaL1DpchDlConfiguration), MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerDependency(typeof(QualcommTdscdmaL1UlDpchConfigurations), MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations)]
    [ComposerDependency(typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet)]
#pragma warning disable 618
    public class TdscdmaPhysicalChannelCodeNumberComposer : Shared.TdscdmaPhysicalChannelCodeNumberComposer
#pragma warning restore 618
    {
        #region Private fields

        /// <summary>
        /// The value list.
        /// </summary>
        private readonly List<int?> valueList = new List<int?>();

        /// <summary>
        /// Number of entries held from the last downlink configuration
        /// </summary>
        private int downlinkEntryCount;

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
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration), OnQualcommTdscdmaL1DpchDlConfiguration);

            activateComposers[1] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations), OnQualcommTdscdmaL1UlDpchConfigurations);
             
            activateComposers[2] = SharedComposerTask;

            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelCodeNumberComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1DpchDlConfiguration should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // A message that fails to decode changes nothing, not even the stored list.
            if (msg.TryDecodeMessage())
            {
                // Each downlink message starts a fresh list.
                this.valueList.Clear();
                if (msg.OptionalVersion1 != null)
                {
                    foreach ( IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement info in msg.OptionalVersion1.DlDpchTsInfo )
                    {
                        // Each downlink timeslot adds one entry, its code channel bitmap value as
                        // given by the message.
                        this.valueList.Add(info.codeChBitmap);
                    }
                }

                this.downlinkEntryCount = this.valueList.Count;

                // If there is no version 1 block or no timeslots, the list stays empty. That case
                // is reported as out of context rather than as an empty value.
                if (this.valueList.Count == 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, this.valueList);
                }
            }
        }

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1UlDpchConfigurations should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            // An undecodable message leaves the list and the output untouched.
            if (msg.TryDecodeMessage())
            {
                // Uplink entries from an earlier uplink message are dropped, then the new uplink
                // entries are appended after the entries held from the downlink handler.
                this.valueList.RemoveRange(this.downlinkEntryCount, this.valueList.Count - this.downlinkEntryCount);
                foreach (QualcommTdscdmaL1UlDpchConfigurations.UIDpchTsInfoElement info in msg.UIDpchTsInfo)
                {
                    // Only the first channel code of each uplink timeslot is used, so ChanCode
                    // must hold at least one element.
                    this.valueList.Add(info.ChanCode[0]);
                }

                if (this.valueList.Count == 0)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    this.CreateIfChanged(msg.UtcTime, this.valueList);
                }
            }
        }

        #endregion
    }
}
