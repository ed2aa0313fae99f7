/*
 * Works out whether the LTE serving channel runs FDD or TDD from five kinds of Qualcomm messages,
 * alongside the inherited base task. PRACH configuration, random access request and initial
 * acquisition results carry an explicit duplex mode. Those modes go through
 * CreateFromSystemDuplexMode, which maps FDD and TDD onto the domain enum and emits anything else
 * as out of context. The TDD ACK/NAK report and TDD configuration messages carry no mode field;
 * once such a message decodes, its arrival alone is taken as TDD. Emission goes through the
 * inherited CreateIfChanged.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessRequest)]
    [ComposerDependency(MessageIdentity.QualcommLteMl1InitialAcquisitionResults)]
    [ComposerDependency(MessageIdentity.QualcommLTEPrachConfiguration)]
    [ComposerDependency(MessageIdentity.QualcommLteTddAckNakReport)]
    [ComposerDependency(MessageIdentity.QualcommLteTddConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsDuplexModeComposer: NORRIRA.Refinement.Shared.EpsDuplexModeComposer
    {
        /// <summary>
        /// Each receiver filters on its own message identity; the last two accept the untyped
        /// DecodedMessage because their handlers only need to know that the message decoded.
        /// </summary>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePrachConfiguration>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLTEPrachConfiguration), 
                                            OnQualcommLtePrachConfigurationMessage),
                                           ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessRequest>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), 
                                            OnQualcommLteLlRandomAccessRequestMessage),
                                           ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1InitialAcquisitionResults>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteMl1InitialAcquisitionResults), 
                                            OnQualcommLteMl1InitialAcquisitionResultsMessage),
                                         ComposerTaskBuilder.Receive<NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteTddAckNakReport), 
                                            OnQualcommLteTddAckNakReport),
                                         ComposerTaskBuilder.Receive<NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteTddConfiguration), 
                                            OnQualcommLteTddConfiguration),
                                         this.BaseComposerTask);
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsDuplexModeComposer();
        }
        
        private void OnQualcommLtePrachConfigurationMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePrachConfiguration msg)
        {
            // The version-2 payload is preferred; the version-3 payload is used only when version
            // 2 is absent, and a message with neither produces nothing.
            if (msg.TryDecodeMessage() && msg.OptionalVersion2 != null)
            {
                CreateFromSystemDuplexMode(msg.OptionalVersion2.DuplexMode, msg.UtcTime);
            }
            else if (msg.TryDecodeMessage() && msg.OptionalVersion3 != null)
            {
                CreateFromSystemDuplexMode(msg.OptionalVersion3.DuplexMode, msg.UtcTime);
            }
        }
        
        private void OnQualcommLteLlRandomAccessRequestMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlRandomAccessRequest msg)
        {
            // The duplex mode sits in a nested version-4 block, so both the version-3 and nested
            // version-4 payloads must be present.
            if (msg.TryDecodeMessage() && msg.OptionalVersion3 != null && msg.OptionalVersion3.OptionalVersion4 != null)
            {
                CreateFromSystemDuplexMode(msg.OptionalVersion3.OptionalVersion4.DuplexMode, msg.UtcTime);
            }
        }
        
        private void OnQualcommLteMl1InitialAcquisitionResultsMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1InitialAcquisitionResults msg)
        {
            // Version-1 contents are tried first, then version-3 contents; the message is ignored
            // if neither is present.
            if (msg.TryDecodeMessage() && msg.OptionalVer1 != null)
            {
                CreateFromSystemDuplexMode(msg.OptionalVer1.contents.DuplexMode, msg.UtcTime);
            }
            else if (msg.TryDecodeMessage() && msg.OptionalVer3 != null)
            {
                CreateFromSystemDuplexMode(msg.OptionalVer3.contents.DuplexMode, msg.UtcTime);
            }
        }

        /// <summary>
        /// Shared by the three handlers that read an explicit mode, so all of them map values the
        /// same way.
        /// </summary>
        private void CreateFromSystemDuplexMode(NORRIRA.Decoder.Messages.Qualcomm.SystemDuplexMode systemDuplexMode, NORRIRA.DataModel.UtcTime utcTime)
        {
            switch (systemDuplexMode)
            {
                case NORRIRA.Decoder.Messages.Qualcomm.SystemDuplexMode.Fdd:
                    {
                        CreateIfChanged(utcTime, EpsDuplexMode.Fdd);
                        break;
                    }
                case NORRIRA.Decoder.Messages.Qualcomm.SystemDuplexMode.Tdd:
                    {
                        CreateIfChanged(utcTime, EpsDuplexMode.Tdd);
                        break;
                    }
                // Any mode other than FDD or TDD produces an out-of-context result rather than
                // keeping the previous mode.
                default:
                    CreateOutOfContext(utcTime);
                    break;
            }
        }
        /// <summary>
        /// The report is treated as evidence of TDD operation; none of its fields are read.
        /// </summary>
        private void OnQualcommLteTddAckNakReport(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Tdd);
            }
        }
        /// <summary>
        /// As with the ACK/NAK report, a decoded TDD configuration message is enough to emit TDD,
        /// and none of its content is inspected.
        /// </summary>
        private void OnQualcommLteTddConfiguration(DecodedMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, EpsDuplexMode.Tdd);
            }
        }
    }
}
