/*
 * Turns uplink radio reports into AMR codec usage records. WCDMA transport channel descriptions
 * build a table from TFCI values to speech types, and later uplink MAC TFCI reports are mapped
 * through that table. GSM block reports carry codec mode indications that are looked up directly
 * for narrowband and wideband AMR. Each report clears the shared calculator before filling it and
 * creating a record. The GSM path runs only while the last GSM channel mode seen was an AMR mode.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.EMP.SpeechQuality;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP.SpeechQuality
{
    [ComposerProducerIdentity(ProducerIdentity.AmrCodecUsage)]
    [ComposerDependency(MessageIdentity.TvpMacTfciReport)]
    [ComposerDependency(MessageIdentity.TvpTransportChannelDescription)]
    [ComposerDependency(MessageIdentity.PhBlockReportUL)]
    public class AmrCodecUsageUplinkComposer : Shared.AmrCodecUsageUplinkComposer
    {
        /// <summary>
        /// Number of MAC TFCI reports ignored after each new transport channel description, counted
        /// down by CheckIfSkipUlMacTfciReport.
        /// </summary>
        const byte NumberOfMacTfciReportsToSkip = 6;
        /// <summary>
        /// Marker for "no valid codec mode", used both as an AMR-NB enum value and as a raw AMR-WB
        /// byte.
        /// </summary>
        const byte InvalidCmi = 15;
        
        /// <summary>
        /// Holds the TFCI-to-speech-type table; rebuilt from scratch on every transport channel
        /// description.
        /// </summary>
        WcdmaDtxTfciToSpeechType dtxTfciToSpeechTypeUl;
        
        byte nofSkipUlMacTfciReports;
        /// <summary>
        /// The last valid codec modes are kept per codec family, so an invalid mode in a block
        /// report repeats the previous valid mode of the same family.
        /// </summary>
        TvpAmrCodecMode lastKnownCmiUlAmrNb;
        byte lastKnownCmiUlAmrWb;

        bool correctChannelMode;
        
        /// <summary>
        /// Starts with invalid last-known modes and with correctChannelMode set, so block reports
        /// are handled before any channel mode has been seen.
        /// </summary>
        public AmrCodecUsageUplinkComposer()
        {
            dtxTfciToSpeechTypeUl = new WcdmaDtxTfciToSpeechType();
            lastKnownCmiUlAmrNb = (TvpAmrCodecMode)InvalidCmi;
            lastKnownCmiUlAmrWb = InvalidCmi;
            correctChannelMode = true;
        }

        /// <summary>
        /// Runs the shared circuit-switched task alongside three receivers, which match the three
        /// message dependencies declared on the class.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                SharedComposerTaskCircuitSwitched,
                ComposerTaskBuilder.Receive<TvpMacTfciReport>(msg => msg.IsMessage(MessageIdentity.TvpMacTfciReport), OnTvpMacTfciReport),
                ComposerTaskBuilder.Receive<TvpTransportChannelDescription>(msg => msg.IsMessage(MessageIdentity.TvpTransportChannelDescription), OnTvpTransportChannelDescriptionMessage),
                ComposerTaskBuilder.Receive<TvpPhBlockReportUL>(msg => msg.IsMessage(MessageIdentity.PhBlockReportUL), OnTvpPhBlockReportUplink)
               );
        }

        protected override void OnGsmChannelMode(GsmChannelMode ie)
        {
            // A non-AMR or missing channel mode closes the block report path and emits an
            // out-of-context uplink record.
            if (ie.IsNotNullAndInContext() && ie.ChannelModeValue.IsChannelModeAmr())
            {
                correctChannelMode = true;
            }
            else
            {
                correctChannelMode = false;
                base.CreateAmrCodecUsageUplinkOutOfContext(ie.UtcTime);
            }
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AmrCodecUsageUplinkComposer();
        }
        
        
        void OnTvpTransportChannelDescriptionMessage(TvpTransportChannelDescription msg)
        {
            // Reset happens before decoding, so a description that fails to decode still leaves
            // the table empty.
            dtxTfciToSpeechTypeUl.Reset();
            
            if (msg.TryDecodeMessage() == false || msg.OptionalRrcTransportChannels == null)
                return;

            for (int i = 0; i < msg.OptionalRrcTransportChannels.Count; ++i)
            {
                IeTransportChannelDescr temp = msg.OptionalRrcTransportChannels[i];
                if (temp == null)
                    continue;
                
                bool addChannel = false;
                // Only DCH uplink, bidirectional DCH and E-DCH uplink channels are added; others
                // are skipped, so table positions follow the order of these channels alone.
                switch ((TvpTransportChannelDescription.IeTransportChannelDescrType)temp.TypeDirection)
                {
                    case TvpTransportChannelDescription.IeTransportChannelDescrType.DCHUplink:
                    case TvpTransportChannelDescription.IeTransportChannelDescrType.DCHBI:
                        addChannel = true;
                        break;
                    case TvpTransportChannelDescription.IeTransportChannelDescrType.EDCHUplink:
                        addChannel = true;
                        break;
                    default:
                        break;
                }

                if (addChannel == false)
                    continue;
                
                WcdmaDtxTfciToSpeechTypeTransportChannel TfciChannel = new WcdmaDtxTfciToSpeechTypeTransportChannel();
                
                for (byte j = 0 ; j < temp.TFSListLength ; ++j)
                {
                    // Each transport format adds its total size, BlockSize times BlockNo; for
                    // example BlockSize 81 and BlockNo 2 add 162.
                    TfciChannel.AddBlockSize(temp.TFSList[j].BlockSize * temp.TFSList[j].BlockNo);
                }

                dtxTfciToSpeechTypeUl.AddDchTransportChannel(TfciChannel);
            }
            
            if (msg.OptionalTfcsUlOption != null)
            {
                IeTransportChannelDescrTfcsUl option = msg.OptionalTfcsUlOption;

                for (int i = 0 ; i < option.TfcsList.Count ; ++i)
                {
                    // Allowed CTFC values are registered by their position in the TFCS list.
                    dtxTfciToSpeechTypeUl.AddAllowedCtfc(i, (int)option.TfcsList[i].TFCS);
                }
            }
            // Speech types are built only after every channel and CTFC has been added, so this
            // call has to come last.
            dtxTfciToSpeechTypeUl.InitSpeechTypes();
            nofSkipUlMacTfciReports = NumberOfMacTfciReportsToSkip;
        }
        
        void OnTvpMacTfciReport(TvpMacTfciReport msg)
        {
            byte currentTfci;
            AmrCodecValue speechType;
            
            // Only reports with UlDl zero are used, and only while the table says speech is
            // possible.
            if (msg.TryDecodeMessage() && msg.UlDl == 0 && dtxTfciToSpeechTypeUl.SpeechPossible)
            {
                // Cleared even while skipping, so a skipped report never carries codecs over from
                // an earlier report.
                base.AmrCodecUsageCalculator.Clear();

                if (CheckIfSkipUlMacTfciReport() == false)
                {
                    switch (msg.MinTTI)
                    {
                        case 1:     // 2 ms TTI
                            // With MinTTI 1 only every second TFCI entry is read; ten entries give
                            // indices 0, 2, 4, 6 and 8, so five codecs.
                            for (int i = 0; i < msg.TFCIArray.Count; i+=2)
                            {
                                currentTfci = (byte)(msg.TFCIArray[i]);
                                
                                // TFCI 255 is counted as SID instead of going through the table.
                                if (currentTfci != 255)
                                    speechType = dtxTfciToSpeechTypeUl.GetSpeechType(currentTfci);
                                else
                                    speechType = AmrCodecValue.SID;

                                base.AmrCodecUsageCalculator.AddCodec(speechType);
                            }
                            break;
                        case 2:     // 10 ms TTI
                            for (int i = 0 ; i < msg.TFCIArray.Count ; ++i)
                            {
                                currentTfci = msg.TFCIArray[i];
                                
                                if (currentTfci != 255)
                                    speechType = dtxTfciToSpeechTypeUl.GetSpeechType(currentTfci);
                                else
                                    speechType = AmrCodecValue.SID;
                                
                                base.AmrCodecUsageCalculator.AddCodec(speechType);
                            }
                            break;
                    }
                }

                // A record is created only when the calculator reports more than SID-only content.
                if(base.AmrCodecUsageCalculator.NoValidCodecButSidAdded == false)
                    base.CreateAmrCodecUsageFromCalculator(msg.UtcTime);
            }
        }
        
        /// <summary>
        /// Handler for PhBlockReportUL message 
        /// </summary>
        void OnTvpPhBlockReportUplink(TvpPhBlockReportUL msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            if (!correctChannelMode)
                return;
            if (msg.OptionalbqTchAmrBase == null)
                return;
            // The narrowband and wideband sections run independently; a report holding both clears
            // the calculator twice and creates two records.
            if (msg.OptionalbqTchAmrUlCmi != null)
            {
                base.AmrCodecUsageCalculator.Clear();

                for (int i = 0; i < msg.OptionalbqTchAmrUlCmi.codecModeArray.Count; ++i)
                {
                    // A block type option of 0 at the same index drops the remembered mode. With
                    // modes 2, 15, 15, 3 and block type 0 at index 1, the lookups are 2, 15, 15,
                    // 3, not 2, 2, 2, 3.
                    if (msg.OptionalbqTchAmrBase.BlockTypeOptionArray[i] == 0)
                        lastKnownCmiUlAmrNb = (TvpAmrCodecMode)InvalidCmi;

                    TvpAmrCodecMode cmi = msg.OptionalbqTchAmrUlCmi.codecModeArray[i];

                    // An invalid mode repeats the last known mode and leaves it unchanged; a valid
                    // one is looked up and remembered.
                    if (cmi == (TvpAmrCodecMode)InvalidCmi)
                        base.AmrCodecUsageCalculator.AddCodec(EmpUtility.AmrNbCodecModeToAmrCodecValue.Lookup(lastKnownCmiUlAmrNb));
                    else
                    {
                        base.AmrCodecUsageCalculator.AddCodec(EmpUtility.AmrNbCodecModeToAmrCodecValue.Lookup(cmi));
                        lastKnownCmiUlAmrNb = cmi;
                    }
                }

                base.CreateAmrCodecUsageFromCalculator(msg.UtcTime);
            }
            if (msg.OptionalamrCmi != null)
            {
                base.AmrCodecUsageCalculator.Clear();

                for (int i = 0; i < msg.OptionalamrCmi.CodecMode.Count; ++i)
                {
                    // Same rule as the narrowband loop, with the same block type array but its own
                    // wideband last-known mode.
                    if (msg.OptionalbqTchAmrBase.BlockTypeOptionArray[i] == 0)
                        lastKnownCmiUlAmrWb = InvalidCmi;

                    byte cmi = msg.OptionalamrCmi.CodecMode[i];
                    
                    if (cmi == InvalidCmi)
                        base.AmrCodecUsageCalculator.AddCodec(EmpUtility.AmrWbCodecModeToAmrCodecValue.Lookup(lastKnownCmiUlAmrWb));
                    else
                    {
                        base.AmrCodecUsageCalculator.AddCodec(EmpUtility.AmrWbCodecModeToAmrCodecValue.Lookup(cmi));
                        lastKnownCmiUlAmrWb = cmi;
                    }
                }

                base.CreateAmrCodecUsageFromCalculator(msg.UtcTime);
            }
        }

        /// <summary>
        /// Counts down from NumberOfMacTfciReportsToSkip, so after a description the first six
        /// calls return true and the seventh returns false.
        /// </summary>
        bool CheckIfSkipUlMacTfciReport()
        {
            if (nofSkipUlMacTfciReports > 0)
            {
                nofSkipUlMacTfciReports--;
                return true;
            }
            return false;
        }
    }
}
