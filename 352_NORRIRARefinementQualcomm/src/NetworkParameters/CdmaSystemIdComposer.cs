/*
 * Derives the CDMA system ID from three Qualcomm status message types, on top of the inherited
 * base task. Each handler decodes its message and ignores it when decoding fails or the optional
 * contents are missing. It then reads the 16-bit SID and compares it with MaxSystemId, and either
 * records it as an int through CreateIfChanged or marks the parameter out of context. The handlers
 * share this logic and differ only in message type.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using Repository=NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentityAttribute(Repository.ProducerIdentity.MvsNrtQuallcommProducerId)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommIS2000StatusResponse)]
    [ComposerDependencyAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommStatus)]
    public class CdmaSystemIdComposer : Shared.CdmaSystemIdComposer
    {
        /// <summary>
        /// Upper bound for the SID; it equals ushort.MaxValue, the largest value the SID field's
        /// type can hold.
        /// </summary>
        private const ushort MaxSystemId = 65535;

        protected override IComposerTask OnActivate()
        {
            // The base task is offered together with one receiver per identity listed in the
            // dependency attributes, each bound to its own handler.
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommStatusResponse>(
                        (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommStatus),
                        OnQualcommStatusResponse),
                ComposerTaskBuilder.Receive<QualcommIS2000StatusResponse>(
                        (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.QualcommIS2000StatusResponse),
                        OnQualcommIs2000StatusResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                        (msg) => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                        OnQualcommStatusSnapshotResponse)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaSystemIdComposer();
        }

        private void OnQualcommStatusResponse(QualcommStatusResponse msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
                return;

            ushort sid = msg.OptionalContents.SID;
            // Widening the ushort to int keeps its value, so a SID of 40000 is recorded as 40000.
            if (sid <= MaxSystemId)
                base.CreateIfChanged(msg.UtcTime, (int)sid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommIs2000StatusResponse(QualcommIS2000StatusResponse msg)
        {
            // The two null checks are split here but act exactly like the combined check in the
            // other handlers.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.OptionalContents == null)
                return;

            ushort sid = msg.OptionalContents.SID;
            if (sid <= MaxSystemId)
                CreateIfChanged(msg.UtcTime, (int)sid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() == false || msg.OptionalContents == null)
                return;

            ushort sid = msg.OptionalContents.SID;
            if (sid <= MaxSystemId)
                CreateIfChanged(msg.UtcTime, (int)sid);
            else
                this.CreateOutOfContext(msg.UtcTime);
        }
    }
}
