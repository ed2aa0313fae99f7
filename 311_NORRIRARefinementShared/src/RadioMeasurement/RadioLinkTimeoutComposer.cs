/*
 * Keeps the GSM radio link timeout values of the base composer up to date. It derives the maximum
 * from the cell options of System Information 3 and 6 messages. It marks the current and maximum
 * values out of context when mode, cell change, handover or BCCH input says they no longer hold.
 * GsmArfcnBcch elements record the latest BCCH and raise a flag that the handover handler reads
 * and OnFinalCompose2 clears after the next message. A valid cell change snapshots the latest
 * values so that an invalid one can put them back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    [ComposerDependency(MessageIdentity.HandoverCommands)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(MessageIdentity.GmmServiceAcceptMsg)]
    [ComposerDependency(MessageIdentity.SystemInformation6Msg)]
    [ComposerDependency(MessageIdentity.SystemInformation3Msg)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    public abstract class RadioLinkTimeoutComposer : NORRIRA.InformationElement.RadioLinkTimeoutComposer
    {
        /// <summary>
        /// Snapshot of the latest maximum and current values taken by StoreFallback; each value
        /// means something only while its Stored flag below is true.
        /// </summary>
        private byte fallbackRadioLinkTimeoutMax;
        private byte fallbackRadioLinkTimeoutCurrent;

        /// <summary>
        /// Set by StoreFallback only when the matching latest value was non-null and valid; when a
        /// flag is false, RestoreFallback marks that value out of context instead.
        /// </summary>
        private bool fallbackRadioLinkTimeoutMaxStored;
        private bool fallbackRadioLinkTimeoutCurrentStored;

        private GsmArfcnBcch latestGsmArfcnBcch;
        /// <summary>
        /// True from a GsmArfcnBcch element until OnFinalCompose2 handles the next message, so a
        /// BCCH change is acted on for one message only.
        /// </summary>
        private bool gsmArfcnBcchChangedWithMessage;

        /// <summary>
        /// Each input that matches one of the six identities listed goes to its handler below;
        /// derived composers can override the property.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<SystemInformation3>(msg => msg.IsMessage(MessageIdentity.SystemInformation3Msg),
                                                                        OnSystemInformation3Message),
                        ComposerTaskBuilder.Receive<SystemInformation6>(msg => msg.IsMessage(MessageIdentity.SystemInformation6Msg),
                                                                        OnSystemInformation6Message),
                        ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HandoverCommands),
                                                                     OnHandoverCommandMessage),
                        ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                                                          OnMode),
                        ComposerTaskBuilder.Receive<GsmArfcnBcch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch),
                                                                  OnGsmArfcnBcch),
                        ComposerTaskBuilder.Receive<GsmCellChange>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
                                                                   OnGsmCellChange));
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Design considered, easier to understand this way")]
        protected void OnMode(Mode ie)
        {
            // A valid GsmAmr mode marks both values out of context and Umts only the current one;
            // any other valid mode leaves them as they are, while an invalid mode marks both out
            // of context.
            if (ie.IsValid())
            {
                switch (ie.Value)
                {
                    case ModeValue.GsmAmr:
                        CreateGsmRadioLinkTimeoutCurrentOutOfContext(ie.UtcTime);
                        CreateGsmRadioLinkTimeoutMaxOutOfContext(ie.UtcTime);
                        break;
                    case ModeValue.Umts:
                        CreateGsmRadioLinkTimeoutCurrentOutOfContext(ie.UtcTime);
                        break;
                }
            }
            else
            {
                CreateGsmRadioLinkTimeoutCurrentOutOfContext(ie.UtcTime);
                CreateGsmRadioLinkTimeoutMaxOutOfContext(ie.UtcTime);
            }
        }

        protected void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            // Only records the element; its effect comes later, in OnHandoverCommandMessage and
            // OnFinalCompose2.
            IsGsmArfcnBcchChangedWithMessage = true;
            LatestGsmArfcnBcch = ie;
        }

        protected GsmArfcnBcch LatestGsmArfcnBcch
        {
            get
            {
                return latestGsmArfcnBcch;
            }
            private set
            {
                latestGsmArfcnBcch = value;
            }
        }

        protected bool IsGsmArfcnBcchChangedWithMessage
        {
            get
            {
                return gsmArfcnBcchChangedWithMessage;
            }
            private set
            {
                gsmArfcnBcchChangedWithMessage = value;
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (producerInput.IsMessage())
            {
                // The flag is cleared before the check, so each BCCH element triggers it once; if
                // the latest BCCH is null or not in context, both timeout values are marked out of
                // context.
                if (IsGsmArfcnBcchChangedWithMessage)
                {
                    IsGsmArfcnBcchChangedWithMessage = false;

                    if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmArfcnBcch))
                    {
                        CreateGsmRadioLinkTimeoutCurrentOutOfContext(producerInput.UtcTime);
                        CreateGsmRadioLinkTimeoutMaxOutOfContext(producerInput.UtcTime);
                    }
                }
            }
        }

        private void OnGsmCellChange(GsmCellChange ie)
        {
            // A valid cell change first snapshots the latest values, then Umts marks only the
            // maximum out of context, Idle and Cdma1xrtt mark both, and other modes change nothing
            // beyond the snapshot; an invalid cell change restores the snapshot.
            if (ie.IsValid())
            {
                StoreFallback();

                switch (ie.Value.ModeValue)
                {
                    case ModeValue.Umts:
                        CreateGsmRadioLinkTimeoutMaxOutOfContext(ie.UtcTime);
                        break;
                    case ModeValue.Idle:
                    case ModeValue.Cdma1xrtt:
                        CreateGsmRadioLinkTimeoutCurrentOutOfContext(ie.UtcTime);
                        CreateGsmRadioLinkTimeoutMaxOutOfContext(ie.UtcTime);
                        break;
                }
            }
            else
            {
                RestoreFallback(ie.UtcTime);
            }
        }

        private void OnSystemInformation3Message(SystemInformation3 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The maximum is taken from SI3 only when the latest BCCH is valid and the ARFCN
                // the message yields for it equals that BCCH, so an SI3 for another BCCH is
                // skipped; SI6 below has no such check.
                if (LatestGsmArfcnBcch != null && LatestGsmArfcnBcch.IsValid())
                {
                    GsmArfcn measuredConfiguration = msg.GetBcchArfcn(LatestGsmArfcnBcch.Value);

                    if (LatestGsmArfcnBcch.Value.Equals(measuredConfiguration))
                    {
                        byte candidate = ExtractRltMax(msg.CellOptions.rlt);
                        CreateGsmRadioLinkTimeoutMaxIfChanged(msg.UtcTime, candidate);
                    }
                }
            }
        }

        private void OnSystemInformation6Message(SystemInformation6 msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte candidate = ExtractRltMax(msg.CellOptions.rlt);
                CreateGsmRadioLinkTimeoutMaxIfChanged(msg.UtcTime, candidate);
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Acts only while a BCCH element has arrived and OnFinalCompose2 has not yet
                // cleared the flag; otherwise the handover leaves both values untouched.
                if (IsGsmArfcnBcchChangedWithMessage)
                {
                    CreateGsmRadioLinkTimeoutCurrentOutOfContext(msg.UtcTime);
                    CreateGsmRadioLinkTimeoutMaxOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Converts the cell-options rlt field to a maximum as (rlt + 1) * 4, so rlt 0 gives 4 and
        /// rlt 15 gives 64; the result fits in a byte only for rlt up to 62.
        /// </summary>
        private static byte ExtractRltMax(byte rlt)
        {
            return (byte)((rlt + 1) * 4);
        }

        private void RestoreFallback(UtcTime time)
        {
            // The current value is recreated as stored, while the maximum goes through
            // CreateGsmRadioLinkTimeoutMaxIfChanged, the same path SI3 and SI6 use.
            if (fallbackRadioLinkTimeoutCurrentStored)
            {
                CreateGsmRadioLinkTimeoutCurrent(time, fallbackRadioLinkTimeoutCurrent);
            }
            else
            {
                CreateGsmRadioLinkTimeoutCurrentOutOfContext(time);
            }

            if (fallbackRadioLinkTimeoutMaxStored)
            {
                CreateGsmRadioLinkTimeoutMaxIfChanged(time, fallbackRadioLinkTimeoutMax);
            }
            else
            {
                CreateGsmRadioLinkTimeoutMaxOutOfContext(time);
            }
        }

        private void StoreFallback()
        {
            // Both flags are cleared first, so a value that is now null or invalid is never
            // restored from an older snapshot.
            fallbackRadioLinkTimeoutCurrentStored = false;
            fallbackRadioLinkTimeoutMaxStored = false;

            if (LatestGsmRadioLinkTimeoutCurrent != null && LatestGsmRadioLinkTimeoutCurrent.IsValid())
            {
                fallbackRadioLinkTimeoutCurrent = LatestGsmRadioLinkTimeoutCurrent.Value;
                fallbackRadioLinkTimeoutCurrentStored = true;
            }

            if (LatestGsmRadioLinkTimeoutMax != null && LatestGsmRadioLinkTimeoutMax.IsValid())
            {
                fallbackRadioLinkTimeoutMax = LatestGsmRadioLinkTimeoutMax.Value;
                fallbackRadioLinkTimeoutMaxStored = true;
            }
        }
    }
}
