/*
 * Turns two decoded HiSilicon indications into GSM serving-channel values: hopping parameters feed
 * the hopping list, hopping sequence number and MAIO, while channel parameters feed the training
 * sequence code, TCH ARFCN, subchannel number and channel type. OnActivate registers one receive
 * handler per message type next to the base task, and each handler does nothing when its message
 * fails to decode. Values go to the inherited Create...IfChanged methods. Fields outside their
 * accepted range are either reported as out of context or skipped, depending on the field. The
 * static lookup table is filled once in the static constructor and only read afterwards.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer responsible for creating the serving channel identity using the log message: HiSilicon cell info ind.
    /// </summary>
    [ComposerDependency(MessageIdentity.HiSiliconHoppingParameterInd)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconChannelParameterInd)]

    public class GsmServingChannelComposer : NORRIRA.Refinement.Shared.GsmServingChannelComposer
    {
        #region Static Fields

        /// <summary>
        /// Maps the decoder's channel type to the data-model value; any channel type not listed
        /// here produces no channel-type output at all.
        /// </summary>
        private static Dictionary<ChanType, GsmChannelTypeValue> convertChannelTypeTable;

        #endregion

        #region Constructors and Destructors

        static GsmServingChannelComposer()
        {
            var table = new Dictionary<ChanType, GsmChannelTypeValue>();
            table.Add(ChanType.TchF, GsmChannelTypeValue.TchFull);
            table.Add(ChanType.TchH, GsmChannelTypeValue.TchHalf);
            table.Add(ChanType.Sdcch4, GsmChannelTypeValue.Sdcch4);
            table.Add(ChanType.Sdcch8, GsmChannelTypeValue.Sdcch8);
            convertChannelTypeTable = table;
        }

        #endregion

        #region Public Methods And Operators

        /// <summary>
        /// Defines the composer composition in the activation phase.
        /// </summary>
        /// <returns>
        /// A composition defined by a <see cref="IComposerTask"/>.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconHoppingParameterInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconHoppingParameterInd),
                    this.OnHiSiliconHoppingParameterInd),

                ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconChannelParameterInd),
                    this.OnHiSiliconChannelParameterInd),

                this.BaseComposerTask);
        }

        /// <summary>
        /// Creates the default composer if no composer was found for the given working set.
        /// </summary>
        /// <returns>
        /// The composer.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmServingChannelComposer();
        }

        #endregion

        #region Methods

        private void OnHiSiliconHoppingParameterInd(HiSiliconHoppingParameterInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                var hoppingFreq = new List<GsmArfcn>();

                // A count above 64 is not used, so the list stays empty and no replacement
                // happens; e.g. a count of 70 adds no frequency.
                if (msg.HoppingFreqCount <= 64)
                {
                    for (int i = 0; i < msg.HoppingFreqCount; i++)
                    {
                        // Entries whose frequencyInfo is 65535 are left out; e.g. four entries
                        // with one set to 65535 give a three-entry list.
                        if (msg.HoppingFreq[i].frequencyInfo != 65535)
                        {
                            hoppingFreq.Add(msg.HoppingFreq[i].Arfcn);
                        }
                    }
                }

                // An empty list leaves the previous hopping list in place rather than clearing it.
                if (hoppingFreq.Count > 0)
                {
                    this.ReplaceHoppingList(msg, hoppingFreq);
                }

                // 65535 marks the field as absent, so no value is created and the earlier one
                // stands.
                if (msg.HoppingSequenceNumber < 65535)
                {
                    this.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)msg.HoppingSequenceNumber);
                }

                // Same absent marker as the sequence number; only values below 65535 reach the
                // MAIO output.
                if (msg.MobileAllocationIndexOffset < 65535)
                {
                    this.CreateMaioIfChanged(msg.UtcTime, (byte)msg.MobileAllocationIndexOffset);
                }
            }
        }

        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Codes 0 to 99 are passed on; 100 or more are reported as out of context rather
                // than ignored.
                if (msg.TSC < 100)
                {
                    this.CreateTrainingSequenceCodeIfChanged(msg.UtcTime, (byte)msg.TSC);
                }
                else
                {
                    this.CreateTrainingSequenceCodeOutOfContext(msg.UtcTime);
                }

                // Accepts ARFCNs 0 to 1023; e.g. 1024 is reported as out of context.
                if (msg.TchArfcn <= 1023)
                {
                    this.CreateArfcnTchIfChanged(msg.UtcTime, new GsmArfcn((short)msg.TchArfcn));
                }
                else
                {
                    this.CreateArfcnTchOutOfContext(msg.UtcTime);
                }

                // Only subchannel numbers 0 to 7 are passed on; 8 or more are reported as out of
                // context.
                if (msg.SubChanNum < 8)
                {
                    this.CreateSubChannelNumberIfChanged(msg.UtcTime, (byte)msg.SubChanNum);
                }
                else
                {
                    this.CreateSubChannelNumberOutOfContext(msg.UtcTime);
                }

                // This initial value is overwritten by TryGetValue and is only used when the
                // lookup succeeds; an unmapped type emits nothing, not even an out-of-context
                // entry.
                GsmChannelTypeValue channelType = GsmChannelTypeValue.AnyCcch;

                if (convertChannelTypeTable.TryGetValue(msg.ChanType, out channelType))
                {
                    this.CreateChannelTypeIfChanged(msg.UtcTime, channelType);
                }
            }
        }

        #endregion
    }
}
