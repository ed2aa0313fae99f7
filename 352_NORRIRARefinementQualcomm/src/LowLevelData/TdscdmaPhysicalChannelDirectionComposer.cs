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
    /// This class represents Composer UmtsTdscdmaPhysicalChannelDirection.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(typeof(QualcommTdscdmaL1DpchDlConfiguration), MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration)]
    [ComposerDependency(typeof(QualcommTdscdmaL1UlDpchConfigurations), MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations)]
    [ComposerDependency(typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet)]
#pragma warning disable 618
    public class TdscdmaPhysicalChannelDirectionComposer : Shared.TdscdmaPhysicalChannelDirectionComposer
#pragma warning restore 618
    {
        #region Private fields

        /// <summary>
        /// The value list.
        /// </summary>
        private List<int> valueList;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the TdscdmaPhysicalChannelDirectionComposer class.
        /// </summary>
        public TdscdmaPhysicalChannelDirectionComposer()
        {
            // The list is created once and shared by both handlers, which add to it in turn.
            this.valueList = new List<int>();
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
            // and the base composer task.
            var activateComposers = new IComposerTask[3];

            activateComposers[0] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1DpchDlConfiguration>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1DpchDlConfiguration),
                    OnQualcommTdscdmaL1DpchDlConfiguration);

            activateComposers[1] =
                ComposerTaskBuilder.Receive<QualcommTdscdmaL1UlDpchConfigurations>(
                    msg => msg.IsMessage(MessageIdentity.QualcommTdscdmaL1UlDpchConfigurations),
                    OnQualcommTdscdmaL1UlDpchConfigurations);

            activateComposers[2] = BaseComposerTask;

            return ComposerTaskBuilder.Choice(activateComposers);
        }

        /// <summary>
        /// Creates a default instance of this type.
        /// </summary>
        /// <returns>The IComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaPhysicalChannelDirectionComposer();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called when a message of type QualcommTdscdmaL1DpchDlConfiguration should be handled.
        /// </summary>
        /// <param name="msg">The message.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "stuff", Justification = "Just iterating")]
        private void OnQualcommTdscdmaL1DpchDlConfiguration(QualcommTdscdmaL1DpchDlConfiguration msg)
        {
            // A message that fails to decode leaves the list and the output unchanged.
            if (msg.TryDecodeMessage())
            {
                // Each downlink message starts a fresh list of directions.
                this.valueList.Clear();
                if (msg.OptionalVersion1 != null)
                {
                    foreach ( IeQualcommTdscdmaL1DpchDlConfigurationContentsVersion1.DlDpchTsInfoElement info in msg.OptionalVersion1.DlDpchTsInfo )
                    {
                        // Only the number of downlink timeslots matters here. Each one adds the
                        // value 1, and the uplink handler adds 0. For example, two downlink
                        // timeslots followed by an uplink message with one timeslot give [1, 1,
                        // 0].
                        this.valueList.Add(1);
                    }
                }

                // If there is no version 1 block or no downlink timeslot, the result is reported
                // as out of context instead of as an empty list.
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
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "stuff", Justification = "Just iterating")]
        private void OnQualcommTdscdmaL1UlDpchConfigurations(QualcommTdscdmaL1UlDpchConfigurations msg)
        {
            // An undecodable message is ignored and the list keeps its current entries.
            if (msg.TryDecodeMessage())
            {
                // The list is not cleared here. Earlier uplink entries are replaced, new uplink entries
                // are appended after the downlink entries already held, and only the downlink handler
                // starts a fresh list.
                this.valueList.RemoveAll(value => value == 0);
                foreach (QualcommTdscdmaL1UlDpchConfigurations.UIDpchTsInfoElement info in msg.UIDpchTsInfo)
                {
                    // Each uplink timeslot adds the value 0, which keeps it apart from the
                    // downlink entries (1) in the same list.
                    this.valueList.Add(0);
                }

                // The count covers downlink and uplink entries together, so it is empty only when
                // neither handler has added anything since the last clear.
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
