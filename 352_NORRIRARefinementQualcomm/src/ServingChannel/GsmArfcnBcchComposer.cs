/*
 * Builds the serving GSM BCCH channel as GsmArfcn values from Qualcomm diagnostic messages and
 * emits each one through CreateIfChanged. OnActivate races the base task against five receivers,
 * each of which decodes its message and may emit an ARFCN. The countdown field links the handlers:
 * a handover or assignment command sets it to 2, so the next two decoded SACCH reports are skipped
 * before their serving ARFCN is used again, and a handover failure clears it. Cell information and
 * L1 serving cell info are used only while the latest radio technology is valid and GSM; otherwise
 * L1 info records an out-of-context state.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    /// <summary>
    /// Maps the active ARFCN value and/or GSM BCCH On (BcchOn or ServingBcchOn) to an GsmArfcn instance.
    /// <para>
    /// Dependencies are: QualcommGsmRrSacchReport, AssignmentCommand, HandoverCommand, QualcommGrrCellReselectionMeasurement, QualcommGsmL1ServingCellInfo and QualcommGsmRrCellInformation.
    /// </para>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommVersion2)]
    [ComposerDependency(MessageIdentity.L3SignalingAssignmentCommand)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrSacchReport)]
    [ComposerDependency(MessageIdentity.QualcommGsmRrCellInformation)]
    [ComposerDependency(MessageIdentity.QualcommGsmL1ServingCellInfo)]
    [ComposerDependency(MessageIdentity.QualcommGrrCellReselectionMeasurement)]
    public class GsmArfcnBcchComposer : Shared.GsmArfcnBcchComposer
    {
        /// <summary>
        /// Number of decoded SACCH reports still to skip. It starts at 0 and is decremented only
        /// while above 0, so it never wraps below zero.
        /// </summary>
        private byte m_qualcommSacchReportCountdownAfterHandover;

        protected override IComposerTask OnActivate()
        {
            // Choice combines the base task with the Qualcomm receivers. Each receiver matches on
            // message identity, and the cast selects the typed handler overload.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmRrSacchReport),
                    (ComposerHandler<QualcommGsmRrSacchReport>)OnQualcommGsmRrSacchReport),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.L3SignalingAssignmentCommand),
                    (ComposerHandler<AssignmentCommand>)OnAssignmentCommandMessage),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmL1ServingCellInfo),
                    (ComposerHandler<QualcommGsmL1ServingCellInfo>)OnQualcommGsmL1ServingCellInfoMessage),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGsmRrCellInformation),
                    (ComposerHandler<QualcommGsmRrCellInformation>)OnQualcommGsmRrCellInformationMessage),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommGrrCellReselectionMeasurement),
                    (ComposerHandler<QualcommGrrCellReselectionMeasurement>)OnQualcommGrrCellReselectionMeasurementMessage));
        }

        protected override void OnHandoverCommandMessage(HandoverCommand msg)
        {
            base.OnHandoverCommandMessage(msg);
            // Example: after this, report one drops the count to 1, report two drops it to 0, and
            // report three is the first whose ARFCN is emitted.
            m_qualcommSacchReportCountdownAfterHandover = 2;
        }

        protected override void OnHandoverFailure(HandoverFailure msg)
        {
            base.OnHandoverFailure(msg);
            // A failed handover cancels the skip, so the very next decoded SACCH report is used
            // right away.
            m_qualcommSacchReportCountdownAfterHandover = 0;
        }

        protected override IComposer OnCreateDefault()
        {
            // Each new instance starts with the countdown at 0.
            return new GsmArfcnBcchComposer();
        }

        private void OnQualcommGrrCellReselectionMeasurementMessage(QualcommGrrCellReselectionMeasurement msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The serving BCCH channel number is cast to short. Unlike the GSM-only handlers
                // below, no radio technology check is made here.
                CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.ServingBcchArfcn.channelNumber));
            }
        }

        private void OnQualcommGsmRrCellInformationMessage(QualcommGsmRrCellInformation msg)
        {
            if (LatestRadioTechnology.IsNotNullAndIsValid()
                && LatestRadioTechnology.Value == RadioTechnology.Gsm
                && msg.TryDecodeMessage())
            {
                // Emits only when the cell id or the LAC is nonzero. A message with both equal to
                // 0 is ignored.
                if (msg.CellId != 0 || msg.Lia.Lac != 0)
                {
                    CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.Arfcn.channelNumber));
                }
            }
        }

        private void OnQualcommGsmL1ServingCellInfoMessage(QualcommGsmL1ServingCellInfo msg)
        {
            if(msg.TryDecodeMessage())
            {
                if(LatestRadioTechnology.IsNotNullAndIsValid() &&
                   LatestRadioTechnology.Value == RadioTechnology.Gsm)
                {
                    CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.Arfcn.channelNumber));
                }
                else
                {
                    // The message decoded, but the radio technology is not a valid GSM value, so
                    // an out-of-context state is recorded instead of an ARFCN.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnAssignmentCommandMessage(AssignmentCommand msg)
        {
            // Uses the same two-report skip as a handover command.
            m_qualcommSacchReportCountdownAfterHandover = 2;
        }

        private void OnQualcommGsmRrSacchReport(QualcommGsmRrSacchReport msg)
        {
            if (msg.TryDecodeMessage())
            {   //try to get arfcn from qualcomm sacch report message as this is sent only on serving cell.
                // While skipping, the report only counts down and produces no ARFCN.
                if (m_qualcommSacchReportCountdownAfterHandover > 0)
                {
                    m_qualcommSacchReportCountdownAfterHandover--;
                }
                else
                {
                    CreateIfChanged(msg.UtcTime, new GsmArfcn((short)msg.ServingBcchArfcn.channelNumber));
                }
            }
        }
    }
}
