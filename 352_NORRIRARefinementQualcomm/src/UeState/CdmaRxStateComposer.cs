/*
 * Produces the CDMA receive state from three Qualcomm messages. Status and IS-2000 status
 * responses supply a raw CDMA_RX_STATE, which is used only when the UE is not on EV-DO service;
 * values from 0 to 5 are recorded and other values mark the state out of context. Status snapshot
 * responses act only while the latest radio technology is CDMA2000. On a change of CDMA phone
 * state into Idle or Traffic they mark the value out of context. The oldPhoneState field carries
 * the last handled phone state between snapshots, so the same state does not repeat the marker.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.UeState
{
    [ComposerDependency(MessageIdentity.QualcommStatus)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommIS2000StatusResponse)]
    public class CdmaRxStateComposer : NORRIRA.Refinement.Shared.CdmaRxStateComposer
    {
        /// <summary>
        /// Inclusive bounds of the accepted raw receive-state range.
        /// </summary>
        private const int MinValue = 0;
        private const int MaxValue = 5;

        /// <summary>
        /// Per-instance memory of the last phone state a snapshot acted on. It starts at the enum
        /// default and is updated only for the four phone states the switch handles.
        /// </summary>
        private CdmaPhoneStateValue oldPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommStatus), OnQualcommStatusResponse),
                ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(        
                    msg => msg.IsMessage(MessageIdentity.QualcommIS2000StatusResponse), OnQualcommIS2000StatusResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRxStateComposer();
        }

        private void OnQualcommStatusResponse(QualcommStatusResponse msg)
        {
            // All three conditions must hold; a failed decode, missing contents or active EV-DO
            // service emits nothing at all.
            if (msg.TryDecodeMessage() && msg.OptionalContents != null && !this.IsEvdoService())
            {
                ushort cdmaRxState = msg.OptionalContents.CDMA_RX_STATE;
                // The value is a ushort, so the lower check always passes and only the upper bound
                // matters: 5 is recorded, and 6 marks the state out of context.
                if (cdmaRxState >= MinValue && cdmaRxState <= MaxValue)
                {
                    this.CreateIfChanged(msg.UtcTime, cdmaRxState);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommIS2000StatusResponse(QualcommIS2000StatusResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same rules as the plain status response, nested so that a decoded message
                // without contents, or with EV-DO service active, is simply ignored.
                if (msg.OptionalContents != null && !this.IsEvdoService())
                {
                    ushort cdmaRxState = msg.OptionalContents.CDMA_RX_STATE;
                    if (cdmaRxState >= MinValue && cdmaRxState <= MaxValue)
                    {
                        this.CreateIfChanged(msg.UtcTime, cdmaRxState);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (this.LatestRadioTechnology.IsNotNullAndIsValid() &&
                    this.LatestRadioTechnology.Value == RadioTechnology.Cdma2000)
                {
                    if (this.LatestCdmaPhoneState.IsNotNullAndInContext())
                    {
                        // Acting only on a change means repeated snapshots in one phone state
                        // produce a single marker.
                        if (this.LatestCdmaPhoneState.Value != this.oldPhoneState)
                        {
                            switch (this.LatestCdmaPhoneState.Value)
                            {
                                case CdmaPhoneStateValue.Idle:
                                case CdmaPhoneStateValue.Traffic:
                                    {
                                        // Entering Idle or Traffic invalidates the current receive
                                        // state. Recording the phone state afterwards suppresses
                                        // the marker until the phone state changes again.
                                        this.CreateOutOfContext(msg.UtcTime);
                                        this.oldPhoneState = this.LatestCdmaPhoneState.Value;
                                        break;
                                    }
                                case CdmaPhoneStateValue.PowerDown:
                                // Power transitions are only remembered and emit nothing. A later
                                // move to Idle or Traffic therefore still counts as a change.
                                case CdmaPhoneStateValue.PowerUp:
                                    {
                                        this.oldPhoneState = this.LatestCdmaPhoneState.Value;
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only when an in-context EV-DO access-terminal state exists and is ordered
        /// at or after EOSAcquisition. A missing or out-of-context state counts as not EV-DO, so
        /// CDMA readings are still accepted.
        /// </summary>
        private bool IsEvdoService()
        {
            if (this.LatestEvdoAtState.IsNotNullAndInContext())
            {
                if (this.LatestEvdoAtState.Value >= EvdoAtStateValue.EOSAcquisition)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
