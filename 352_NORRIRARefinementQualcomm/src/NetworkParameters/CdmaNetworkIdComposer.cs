/*
 * Derives the CDMA network ID from three Qualcomm status message types, on top of the inherited
 * base task. Each handler decodes its message and skips it silently when decoding fails or the
 * optional contents are absent. It then reads the 16-bit NID and either records it through the
 * inherited CreateIfChanged or marks the parameter out of context when the range check fails. The
 * three handlers differ only in message type, and the dependency attributes name the same three
 * identities the receivers filter on.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using ProducerIdentity = NORRIRA.IdentityRepository.ProducerIdentity;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.MvsNrtQuallcommProducerId)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommIS2000StatusResponse)]
    [ComposerDependencyAttribute(MessageIdentity.QualcommStatus)]
    public class CdmaNetworkIdComposer : Shared.CdmaNetworkIdComposer
    {
        /// <summary>
        /// Bounds used by IsNetworkIdWithinRange; they equal int.MaxValue and int.MinValue.
        /// </summary>
        private const int MaxNetworkId = 2147483647;
        private const int MinNetworkId = -2147483648;

        protected override IComposerTask OnActivate()
        {
            // Offers the base task alongside one receiver per message identity, and each receiver
            // routes a matching message to its own handler.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                        (msg) => msg.IsMessage(MessageIdentity.QualcommStatus),
                        OnQualcommStatusResponse),
                ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(
                        (msg) => msg.IsMessage(MessageIdentity.QualcommIS2000StatusResponse),
                        OnQualcommIs2000StatusResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        (msg) => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                        OnQualcommStatusSnapshotResponse)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNetworkIdComposer();
        }

        private void OnQualcommStatusResponse(QualcommStatusResponse msg)
        {
            // A failed decode or missing contents produces no output at all, so the last recorded
            // value stays in place rather than being marked out of context.
            if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
                return;

            ushort nid = msg.OptionalContents.NID;

            if (IsNetworkIdWithinRange(nid))
                CreateIfChanged(msg.UtcTime, (Int16)nid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommIs2000StatusResponse(QualcommIS2000StatusResponse msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            if (msg.OptionalContents == null)
                return;

            ushort nid = msg.OptionalContents.NID;
            if (IsNetworkIdWithinRange(nid))
                CreateIfChanged(msg.UtcTime, (Int16)nid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() == false || msg.OptionalContents == null)
                return;

            ushort nid = msg.OptionalContents.NID;
            if (IsNetworkIdWithinRange(nid))
                CreateIfChanged(msg.UtcTime, (Int16)nid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        /// <summary>
        /// Inclusive check of nid against MinNetworkId and MaxNetworkId; callers pass the ushort
        /// NID widened to int.
        /// </summary>
        private static bool IsNetworkIdWithinRange(int nid)
        {
            if (nid < MinNetworkId)
                return false;
            if (nid > MaxNetworkId)
                return false;

            return true;
        }
    }
}
