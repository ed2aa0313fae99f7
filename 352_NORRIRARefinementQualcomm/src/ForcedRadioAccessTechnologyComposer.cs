/*
 * Tracks whether the modem is held to a forced radio access technology, using Qualcomm RAT control
 * get and set messages, internal RAT lock reports and AT commands handed over by the shared base
 * class. OnActivate offers four typed receives, each filtered by message identity, with
 * BaseComposerTask as the last alternative. Each handler reports its result either through
 * CreateIfChanged with a MobileBehaviorModified value or through CreateOutOfContext. The only
 * state is orderedRat, which links a set request to the set response after it, so the request must
 * be seen before its response.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Internal)]
    [ComposerDependency(IdentityRepository.MessageIdentity.InternalProtocolRatLockReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_DIAG_NORRIRA_RAT_CTRL_GET_RSP_F)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommNorriraRatCtrlSetResponse)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_RAT_CTRL_SET_REQ)]
    public class ForcedRadioAccessTechnologyComposer : NORRIRA.Refinement.Shared.ForcedRadioAccessTechnologyComposer
    {
        /// <summary>
        /// Set by a set request whose configuration is 1, 2 or 7, and read and cleared by the next
        /// decoded set response; while it is false, a successful set response reports out of
        /// context instead of Set.
        /// </summary>
        bool orderedRat = false;

        /// <summary>
        /// Each Receive checks the message identity as well as the type, so another message of the
        /// same type that carries a different identity is not routed to these handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<QualcommNorriraRatCtrlGetResponse>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_DIAG_NORRIRA_RAT_CTRL_GET_RSP_F), OnQualcommNorriraRatCtrlGetResponse
                ),
                ComposerTaskBuilder.Receive<QualcommNorriraRatCtrlSetResponse>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommNorriraRatCtrlSetResponse), OnQualcommNorriraRatCtrlSetResponse
                ),
                ComposerTaskBuilder.Receive<QualcommNorriraRatCtrlSetRequest>
                (
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_RAT_CTRL_SET_REQ), OnQualcommNorriraRatCtrlSetRequest
                ),
                ComposerTaskBuilder.Receive<InternalProtocolRatLockReport>
                (
                    msg => msg.IsMessage(IdentityRepository.MessageIdentity.InternalProtocolRatLockReport), OnInternalProtocolRatLockReport
                ),
                BaseComposerTask
            );
        }


        /// <summary>
        /// Only internally produced AT commands that decode are inspected. The command is trimmed
        /// and then matched by substring, so any parameters after a prefix still match. For
        /// example, AT+QCFG="rat",2 reports out of context, and AT+QCFG="nwscanmode",3 reports Set.
        /// </summary>
        protected override void OnInternalAtCommandVendorSpecificHandling(InternalAtCommand msg)
        {
            if (msg.ProducerIdentity == IdentityRepository.ProducerIdentity.Internal && msg.TryDecodeMessage())
            {
                var command = msg.atCommand.stringBuffer.String.Trim();
                if (command.Contains("AT+QCFG=\"rat\""))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
                else if (command.Contains("AT+QCFG=\"nwscanmode\"") || command.Contains("AT+QCFG=\"nwscanmode\",,1"))
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }

                // This check runs on its own after the AT+QCFG checks, so one command string can
                // produce a report from both groups; when it matches, the method returns at once.
                if (command.Contains("AT*NWSCANMODE=0,"))
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                if (command.Contains("AT*NWSCANMODE=0,1") || command.Contains("AT*NWSCANMODE=0,"))
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }
            }
        }

        /// <summary>
        /// The new instance starts with orderedRat false, so a fresh composer never pairs a
        /// response with an earlier request.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new ForcedRadioAccessTechnologyComposer();
        }

        /// <summary>
        /// A failed decode or a non-zero result code produces no report. Otherwise the current
        /// configuration values 1, 2 and 7 report Set, and any other value reports out of context.
        /// </summary>
        void OnQualcommNorriraRatCtrlGetResponse(QualcommNorriraRatCtrlGetResponse msg)
        {
            if (msg.TryDecodeMessage() && msg.result.code == 0)
            {
                if (msg.CURRENT.RAT_CONFIGURATION == 2 ||
                    msg.CURRENT.RAT_CONFIGURATION == 1 ||
                    msg.CURRENT.RAT_CONFIGURATION == 7)
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Clear is reported as soon as the request is seen, and Set follows only when the matching
        /// response succeeds. A request with any other configuration reports nothing and leaves
        /// orderedRat as it was.
        /// </summary>
        void OnQualcommNorriraRatCtrlSetRequest(QualcommNorriraRatCtrlSetRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.rat.RAT_CONFIGURATION == 1 ||
                    msg.rat.RAT_CONFIGURATION == 2 ||
                    msg.rat.RAT_CONFIGURATION == 7)
                {
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Clear);
                    orderedRat = true;
                }
            }
        }

        /// <summary>
        /// The flag is cleared after every decoded response, including a failed one, so each
        /// qualifying request is paired with a single response. A response that fails to decode
        /// leaves the flag unchanged.
        /// </summary>
        void OnQualcommNorriraRatCtrlSetResponse(QualcommNorriraRatCtrlSetResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.result.code == 0)
                {
                    if (orderedRat)
                    {
                        CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                orderedRat = false;
            }
        }

        /// <summary>
        /// Each locked branch returns, so exactly one report is made per decoded message. Wcdma,
        /// Umts and WcdmaSingleFrequencyLock each map to their own value, any other locked
        /// technology reports Set, and a report that is not locked reports out of context.
        /// </summary>
        void OnInternalProtocolRatLockReport(InternalProtocolRatLockReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.locked == LockedOnRat.Locked)
                {
                    if (msg.technology == LockedTechnology.Wcdma)
                    {
                        CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Clear);
                        return;
                    }
                    if (msg.technology == LockedTechnology.Umts)
                    {
                        CreateIfChanged(msg.UtcTime, MobileBehaviorModified.BarredFlagSet);
                        return;
                    }
                    if (msg.technology == LockedTechnology.WcdmaSingleFrequencyLock)
                    {
                        CreateIfChanged(msg.UtcTime, MobileBehaviorModified.BarredFlagCleared);
                        return;
                    }
                    CreateIfChanged(msg.UtcTime, MobileBehaviorModified.Set);
                    return;
                }
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
