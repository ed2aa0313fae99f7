/*
 * Drives the speech codec control value from GSM protocol reports. It ends that value as out of
 * context on equipment disconnect, on an out-of-context mode, or on either sleep mode.
 * BaseComposerTask routes three inputs to handlers that end in the base class's CreateIfChanged or
 * CreateOutOfContext. A report without a speechCodecCtrl part falls back to a two-bit field of the
 * decoder status. A report with that part yields 2 for a nonzero mode. For a zero mode, it goes
 * out of context only when the last produced value, read back through LatestSpeechCodecControl, is
 * valid. No state of its own is kept.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Ie_Mode)]
    [ComposerDependency(MessageIdentity.Message_GsmProtocolReport)]
    [ComposerDependency(InformationElementIdentity.Ie_EquipmentDisconnect)]
    public abstract class SpeechCodecControlComposer : NORRIRA.InformationElement.SpeechCodecControlComposer
    {

        protected SpeechCodecControlComposer()
        {
        }

        /// <summary>
        /// BaseComponentTask
        /// </summary>
        protected virtual NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.Message_GsmProtocolReport);
                    },
                    OnGsmProtocolReportMessage),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_EquipmentDisconnect);
                        },
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<Mode>(
                        delegate(IIdentifiable ie)
                        {
                            return ie.IsInformationElement(InformationElementIdentity.Ie_Mode);
                        },
                        OnMode)
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnMode(Mode ie)
        {
            // An out-of-context mode always ends the value. An in-context mode ends it only for
            // the two sleep values; any other mode leaves it untouched.
            if (ie.InContext)
            {
                if (ie.Value == NORRIRA.Business.ModeValue.SplitInSleep || ie.Value == NORRIRA.Business.ModeValue.MonitoringInSleep)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnGsmProtocolReportMessage(GsmProtocolReport msg)
        {
            // Reports that fail to decode are ignored entirely.
            if (msg.TryDecodeMessage())
            {
                // Without a speech codec control part, the value comes from the decoder status,
                // but only when all three optional layers are present; otherwise nothing is
                // produced.
                if ((msg.contents.OptionalspeechCodecCtrl == null))
                {
                    if ((msg.contents.OptionaldecoderStatus != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null) && (msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus != null))
                    {
                        System.UInt64 value = msg.contents.OptionaldecoderStatus.OptionalTYPE1.OptionalmsStatus.value;
                        // Shifts right by 28 and masks with 3, keeping bits 28 and 29 as a value
                        // from 0 to 3; for example, a status of 0x20000000 gives 2.
                        byte ms_Status = (byte)((value >> 28) & 3);
                        // NOp: When Reporting Status is 0, it indicates that the mobile's support is unknown (and therefore not reported).  
                        if (ms_Status == 0)
                        {
                            CreateOutOfContext(msg.UtcTime);
                        }
                        else
                        {
                            CreateIfChanged(msg.UtcTime, ms_Status);
                        }
                    }
                    // This return is required because the code below dereferences speechCodecCtrl,
                    // which is null on this path.
                    return;
                }
                // Any nonzero mode maps to the fixed value 2.
                if (msg.contents.OptionalspeechCodecCtrl.mode != 0)
                {
                    CreateIfChanged(msg.UtcTime, (byte)2);
                }
                else
                {
                    // A zero mode ends a valid earlier value; with no earlier value, or an invalid
                    // one, nothing is produced.
                    if ((LatestSpeechCodecControl != null) && (LatestSpeechCodecControl.IsValid()))
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }

}
