/*
 * Turns decoded radio measurements into speech quality index values: GSM AMR and TCH downlink
 * block vectors feed a shared GsmSqiAlgorithm, and WCDMA downlink DTX vectors feed a
 * WcdmaSqiAlgorithm. OnActivate routes each incoming element or message to one handler. The
 * channel mode and type handlers, and the DTMF countdown, hold state that later GSM vectors read.
 * Setup, Release and equipment disconnect restart the GSM history. Each handled vector yields
 * either a rounded or computed value, or an out-of-context result at the vector's time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using System.Diagnostics;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility.SpeechQualityIndex;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain;
using NORRIRA.Decoder.Framework;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Shared

{
    /// <summary>
    /// The dependency list names exactly the thirteen element and message identities that
    /// OnActivate receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.GsmChannelType),
    ComposerDependency(MessageIdentity.Setup),
    ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector),
    ComposerDependency(MessageIdentity.Release),
    ComposerDependency(MessageIdentity.StopDtmf),
    ComposerDependency(MessageIdentity.StopDtmfAcknowledge),
    ComposerDependency(MessageIdentity.StartDtmf),
    ComposerDependency(MessageIdentity.HandoverCommand),
    ComposerDependency(InformationElementIdentity.GsmChannelMode),
    ComposerDependency(MessageIdentity.StartDtmfAcknowledge),
    ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector),
    ComposerDependency(InformationElementIdentity.WcdmaDtxVectorDownlink),
    ComposerProducerIdentity(ProducerIdentity.Refinement),
    ComposerDependency(InformationElementIdentity.EquipmentDisconnect)

    ]

    public sealed class SpeechQualityIndexComposer : NORRIRA.InformationElement.SpeechQualityIndexComposer
    {
        /// <summary>
        /// Keeps frame history across GSM vectors until Reset is called.
        /// </summary>
        private readonly GsmSqiAlgorithm gsmSqiAlgorithm = new GsmSqiAlgorithm ();
        private readonly WcdmaSqiAlgorithm wcdmaSqiAlgorithm = new WcdmaSqiAlgorithm ();
        /// <summary>
        /// Holds the last channel mode received; Reset does not clear it or the channel type, so
        /// both carry over across calls.
        /// </summary>
        private GsmChannelMode gsmChannelMode;
        private GsmChannelType gsmChannelType;
        /// <summary>
        /// Counts how many more GSM vectors should have FACCH ignored; DTMF signalling sets it and
        /// each processed in-context vector counts it down.
        /// </summary>
        private int gsmIgnoreFacchCounter;


        protected override IComposerTask OnActivate ()
        {

            // Choice lets each incoming item go to the first receiver whose predicate matches, so
            // every handler sees only its own identity.
            return ComposerTaskBuilder.Choice (
                    ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector> (
                        ie => ie.IsInformationElement (InformationElementIdentity.GsmAmrBlockDownlinkVector),
                        OnGsmAmrBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector> (
                        ie => ie.IsInformationElement (InformationElementIdentity.GsmTchBlockDownlinkVector),
                        OnGsmTchBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmChannelMode> (
                        ie => ie.IsInformationElement (InformationElementIdentity.GsmChannelMode),
                        OnGsmChannelMode),
                    ComposerTaskBuilder.Receive<GsmChannelType> (
                        ie => ie.IsInformationElement (InformationElementIdentity.GsmChannelType),
                        OnGsmChannelType),
                    ComposerTaskBuilder.Receive<Setup> (
                        msg => msg.IsMessage (MessageIdentity.Setup),
                        OnSetupMessage),
                    ComposerTaskBuilder.Receive<Release> (
                        msg => msg.IsMessage (MessageIdentity.Release),
                        OnReleaseMessage),
                    ComposerTaskBuilder.Receive<DecodedMessage> (
                        IsDtmfMessage,
                        DtmfSignalling),
                    ComposerTaskBuilder.Receive<HandoverCommand> (
                        msg => msg.IsMessage (MessageIdentity.HandoverCommand),
                        OnHandoverCommand),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect> (
                        ie => ie.IsInformationElement (InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaDtxVectorDownlink> (
                        ie => ie.IsInformationElement (InformationElementIdentity.WcdmaDtxVectorDownlink),
                        OnWcdmaDtxVectorDownlink)
                );
        }

        /// <summary>
        /// Supplies a fresh instance with empty algorithm history and no stored channel mode or
        /// type.
        /// </summary>
        protected override IComposer OnCreateDefault ()
        {
            return new SpeechQualityIndexComposer ();
        }

        /// <summary>
        /// An invalid or null element produces no output at all, unlike the out-of-context branches
        /// below.
        /// </summary>
        private void OnWcdmaDtxVectorDownlink (WcdmaDtxVectorDownlink ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid (ie)) {
                if (wcdmaSqiAlgorithm.UpdateHistory (ie.Value)) {

                    double sqi = wcdmaSqiAlgorithm.GetSqi;

                    // Adding 0.5 before the int cast rounds positive values, so 3.6 gives 4 and
                    // 3.4 gives 3; an exact zero is reported as out of context rather than as a
                    // value.
                    if (!sqi.Equals (0)) {
                        Create (ie.UtcTime, (int)(sqi + 0.5));
                    } else {
                        CreateOutOfContext (ie.UtcTime);
                    }
                } else {
                    CreateOutOfContext (ie.UtcTime);
                }
            }
        }

        private static bool IsDtmfMessage (IIdentifiable msg)
        {
            return msg.IsMessage (MessageIdentity.StartDtmf) ||
                    msg.IsMessage (MessageIdentity.StartDtmfAcknowledge) ||
                    msg.IsMessage (MessageIdentity.StopDtmf) ||
                    msg.IsMessage (MessageIdentity.StopDtmfAcknowledge);
        }

        /// <summary>
        /// Clears only the GSM side; the WCDMA history and the stored channel mode and type stay as
        /// they are.
        /// </summary>
        private void Reset (UtcTime utcTime)
        {
            gsmSqiAlgorithm.Reset ();
            gsmIgnoreFacchCounter = 0;
        }

        private void OnGsmAmrBlockDownlinkVector (GsmAmrBlockDownlinkVector ie)
        {
            // Both channel mode and channel type must be valid, because GetSqi needs their values;
            // without them the GSM history is also restarted.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid (gsmChannelMode) &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid (gsmChannelType)) {
                if (ie.InContext) {
                    foreach (GsmAmrBlockDownlinkItem item in ie.Value.Items) {
                        GsmSqiAlgorithmSpeechFrameItem sqiSpeechFrameItem = new GsmSqiAlgorithmSpeechFrameItem () {
                            BadFrameIndicator = item.BadFrameIndicator,
                            BitErrors = (int)item.BitErrors,
                            BlockSent = item.SentSpeechBlock,
                            FullRate = ie.Value.IsFullRate,
                            AmrCodec = item.AmrCodec,
                            Sacch = item.BlockType == AmrBlockTypeIndicationValue.Sacch,
                        };
                        // FACCH is marked only outside the DTMF window, and only for the five
                        // FACCH block variants listed; other block types leave Facch false.
                        if (!IgnoreFacch) {
                            switch (item.BlockType) {
                            case AmrBlockTypeIndicationValue.Facch:
                            case AmrBlockTypeIndicationValue.FacchSacch:
                            case AmrBlockTypeIndicationValue.FacchFacchSacch:
                            case AmrBlockTypeIndicationValue.FacchERasBCCH:
                            case AmrBlockTypeIndicationValue.FacchSacchERasBCCH:
                                sqiSpeechFrameItem.Facch = true;
                                break;
                            }
                        }
                        // A bad frame with exactly 126 non-scaled bit errors is passed on as not
                        // sent.
                        if (sqiSpeechFrameItem.BadFrameIndicator &&
                            sqiSpeechFrameItem.BitErrorsNonScaled == 126) {
                            sqiSpeechFrameItem.BlockSent = false;
                        }
                        gsmSqiAlgorithm.Add (sqiSpeechFrameItem);
                    }
                    // The value is computed only after every item in the vector has been added;
                    // the counters then count down even when no value results. The ignore state
                    // therefore applies to the whole current vector before it decrements.
                    int? sqi = gsmSqiAlgorithm.GetSqi (gsmChannelType.ChannelTypeValue, gsmChannelMode.ChannelModeValue);
                    gsmSqiAlgorithm.DecrementMessageCounters ();
                    DecrementIgnoreFacchCounter ();
                    if (sqi.HasValue) {
                        Create (ie.UtcTime, sqi.Value);
                    } else {
                        CreateOutOfContext (ie.UtcTime);
                    }
                } else {
                    // Out-of-context vectors are not added and do not count down either counter.
                    CreateOutOfContext (ie.UtcTime);
                }
            } else {
                CreateOutOfContext (ie.UtcTime);
                Reset (ie.UtcTime);
            }
        }

        private void OnGsmTchBlockDownlinkVector (GsmTchBlockDownlinkVector ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid (gsmChannelMode) &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid (gsmChannelType)) {
                if (ie.InContext) {
                    foreach (GsmTchBlockDownlinkItem item in ie.Value.Items) {
                        GsmSqiAlgorithmSpeechFrameItem sqiSpeechFrameItem = new GsmSqiAlgorithmSpeechFrameItem () {
                            BadFrameIndicator = item.BadFrameIndicator,
                            BitErrors = (int)item.BitErrors,
                            BlockSent = item.SentSpeechBlock,
                            Facch = item.BlockType == TchBlockTypeIndicationValue.Facch,
                        };
                        // While DTMF signalling is recent, bit errors are replaced with the
                        // FACCH/SACCH-scaled value and the FACCH flag is dropped.
                        if (IgnoreFacch) {
                            sqiSpeechFrameItem.BitErrors = sqiSpeechFrameItem.BitErrorsFacchSacchScaled;
                            sqiSpeechFrameItem.Facch = false;
                        }
                        // Sacch is set after the ignore step, so DTMF signalling never alters it.
                        sqiSpeechFrameItem.Sacch = item.BlockType == TchBlockTypeIndicationValue.Sacch;

                        if (sqiSpeechFrameItem.BadFrameIndicator &&
                            sqiSpeechFrameItem.BitErrorsNonScaled == 126) {
                            sqiSpeechFrameItem.BlockSent = false;
                        }
                        gsmSqiAlgorithm.Add (sqiSpeechFrameItem);
                    }
                    int? sqi = gsmSqiAlgorithm.GetSqi (gsmChannelType.ChannelTypeValue, gsmChannelMode.ChannelModeValue);
                    gsmSqiAlgorithm.DecrementMessageCounters ();
                    DecrementIgnoreFacchCounter ();
                    if (sqi.HasValue) {
                        Create (ie.UtcTime, sqi.Value);
                    } else {
                        CreateOutOfContext (ie.UtcTime);
                    }
                } else {
                    CreateOutOfContext (ie.UtcTime);
                }
            } else {
                CreateOutOfContext (ie.UtcTime);
                Reset (ie.UtcTime);
            }
        }

        private void DtmfSignalling (DecodedMessage msg)
        {
            // With a count of 2, the next two in-context GSM vectors ignore FACCH. For example,
            // the first vector leaves it at 1, the second at 0, and the third is handled normally.
            gsmIgnoreFacchCounter = 2;
        }

        private void DecrementIgnoreFacchCounter ()
        {
            // The check keeps the counter from going below zero when vectors arrive with no DTMF
            // pending.
            if (gsmIgnoreFacchCounter > 0) {
                gsmIgnoreFacchCounter--;
            }
        }

        private bool IgnoreFacch {
            get {
                return gsmIgnoreFacchCounter > 0;
            }
        }

        /// <summary>
        /// Stored as received; validity is checked only when a block vector arrives.
        /// </summary>
        private void OnGsmChannelMode (GsmChannelMode ie)
        {
            gsmChannelMode = ie;
        }

        private void OnGsmChannelType (GsmChannelType ie)
        {
            gsmChannelType = ie;
        }

        /// <summary>
        /// Unlike Setup and Release, this always emits an out-of-context result and restarts, with
        /// no decode check.
        /// </summary>
        private void OnEquipmentDisconnect (EquipmentDisconnect ie)
        {
            CreateOutOfContext (ie.UtcTime);
            Reset (ie.UtcTime);
        }

        /// <summary>
        /// Only informs the GSM algorithm; it produces no output and keeps the history.
        /// </summary>
        private void OnHandoverCommand (HandoverCommand msg)
        {
            gsmSqiAlgorithm.HandoverCommand ();
        }

        private void OnSetupMessage (Setup msg)
        {
            // Restarts only when the Setup decodes, and emits nothing.
            if (msg.TryDecodeMessage ()) {
                Reset (msg.UtcTime);
            }
        }

        private void OnReleaseMessage (Release msg)
        {
            // A decoded Release closes the current value with an out-of-context result before the
            // history is restarted.
            if (msg.TryDecodeMessage ()) {
                CreateOutOfContext (msg.UtcTime);
                Reset (msg.UtcTime);
            }
        }

        /// <summary>
        /// Calls to this method are compiled in only when DEBUG or CREATE_DEBUG_IE is defined; even
        /// then, output depends on the GsmSqiDebug key being enabled.
        /// </summary>
        [Conditional ("CREATE_DEBUG_IE")]
        [Conditional ("DEBUG")]
        void CreateGsmDebugInformationElement (UtcTime utcTime)
        {

            if (NORRIRA.Refinement.Composer.Composer.IsDebugInformationKeyEnabled (DebugInformationKey.GsmSqiDebug)) {
                // The algorithm's ToString text becomes the debug payload at the given time.
                NORRIRA.Business.DebugInformation debugInformation = new NORRIRA.Business.DebugInformation (DebugInformationKey.GsmSqiDebug, gsmSqiAlgorithm.ToString ());
                NORRIRA.InformationElement.DebugInformation.Create (utcTime, new ProviderCompoundIdentity (default (Identity)), debugInformation);
            }
        }
    }
}
