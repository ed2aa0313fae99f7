using System.Collections.Generic;

using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// Control the handling of Target Handover during RSCP restrictions. Because of the proprietary MIVOTO changes in the messaging interface this is not in the standard stack.
    /// </summary>
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentities.TargetHandoverComposer)]
    [ComposerDependency(MessageIdentities.TvpCommandAck)]
    [ComposerDependency(MessageIdentities.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(MessageIdentities.TvpMphChannelReport)]
    [ComposerDependency(InformationElementIdentities.TvpMphState)]
    public class TargetHandoverComposer : Shared.TargetHandoverComposer
    {
        /// <summary>
        /// Holds the ARFCNs from the latest successful handover selection control. Duplicates are
        /// kept as received.
        /// </summary>
        private IList<int> m_handoverTargetList;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TargetHandoverComposer()
        {
            m_handoverTargetList = new List<int>();
        }

        /// <summary>
        /// Create the required internal task.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpCommandAck>(
                    eve =>
                    {
                        return eve.IsMessage(MessageIdentities.TvpCommandAck);
                    },
                    onTvpCommandAck
                ),
                ComposerTaskBuilder.Receive<TvpInternalCommonControlReportRsp>(
               eve =>
               {
                   return eve.IsMessage(MessageIdentities.TvpInternalCommonControlReportRsp);
               },
               OnTvpInternalCommonControlReportRspMessage
           ),
               ComposerTaskBuilder.Receive<TvpMphChannelReport>(
                   eve =>
                   {
                       return eve.IsMessage(MessageIdentities.TvpMphChannelReport);
                   },
                   OnTvpMphChannelReport
               ),
               ComposerTaskBuilder.Receive<TvpMphState>(
                    ie =>
                    {
                        return ie.IsInformationElement(InformationElementIdentities.TvpMphState);
                    },
                    OnTvpMphState
                )
            );
        }

        /// <summary>
        /// Gets the Target List MobileBehaviorModified based on the Cell.
        /// </summary>
        /// <param name="currentChannel">The current channel.</param>
        /// <returns></returns>
        protected override MobileBehaviorModified GetTargetListIeValue(short currentChannel)
        {
            var retValue = MobileBehaviorModified.Normal;
            // An empty list means no restriction, which gives Normal. With targets {10, 20},
            // channel 20 gives OutOfSynchronization and channel 30 gives OutOfService.
            if (m_handoverTargetList.Count > 0)
            {
                retValue = MobileBehaviorModified.OutOfService; //Channels asked for.

                for (int i = 0; i < m_handoverTargetList.Count; i++)
                {
                    if (currentChannel == m_handoverTargetList[i])
                    {
                        retValue = MobileBehaviorModified.OutOfSynchronization; //Target Channel
                        break;
                    }
                }
            }

            return retValue;
        }

        /// <summary>
        /// Create a default instance of this class.
        /// </summary>
        /// <returns>An instance of this class.</returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TargetHandoverComposer();
        }

        /// <summary>
        /// Message handler for the internal message TvpCommandAck (containing also and optional TvpInternalCommonControlReportRsp).
        /// </summary>
        /// <param name="msg">The information element.</param>
        private void onTvpCommandAck(TvpCommandAck msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.ackType.OptionalTCAI_ExecuteTestCode != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
            {
                onTvpGasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl);
            }
        }

        /// <summary>
        /// Message handler for the internal message TvpInternalCommonControlReportRsp.
        /// </summary>
        /// <param name="msg">The information element.</param>
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalNORRIRA_CC != null && msg.OptionalNORRIRA_CC.OptionalgasControl != null)
            {
                onTvpGasControlRsp(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl);

            }
        }

        /// <summary>
        /// Message handler for the internal message TvpMphChannelReport.
        /// </summary>
        /// <param name="msg">The message to handle.</param>
        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // This check must come before the dedicated-part check, which would otherwise return
            // first. An idle-only report during an ongoing target handover keeps reporting it.
            if (msg.OptionalIDLE != null && msg.OptionalCSDEDICATED == null && LatestTargetHandover != null && LatestTargetHandover.IsValid() && LatestTargetHandover.Value == (byte)MobileBehaviorModified.OutOfSynchronization)
            {   //In Idle Control Channel Reconfig no Message is sent from MIVOTO...
                CreateIfChanged(msg.UtcTime, (byte)MobileBehaviorModified.OutOfSynchronization); //Ongoing Target Handover
                return;
            }

            if (msg.OptionalCSDEDICATED == null)
            {//If no CSD message is recieved...
                return;
            }

            // Dedicated reports count only in a usable MPH state or during an intersystem
            // handover.
            if (!isMphStateValid() && !IsIntersystemHandoverInProgress())
            {
                return;
            }

            // With no targets requested, channel reports emit nothing.
            if (m_handoverTargetList.Count > 0)
            {
                var retval = MobileBehaviorModified.OutOfService;
                // A report without BCCH_ARFCN cannot match a target, so it is reported as
                // OutOfService.
                if (msg.OptionalCSDEDICATED.BCCH_ARFCN != null)
                {
                    for (int i = 0; i < m_handoverTargetList.Count; i++)
                    {
                        if (msg.OptionalCSDEDICATED.BCCH_ARFCN.ARFCN == m_handoverTargetList[i])
                        {
                            retval = MobileBehaviorModified.OutOfSynchronization;
                            break;
                        }
                    }
                }

                CreateIfChanged(msg.UtcTime, (byte)retval);
            }
        }

        /// <summary>
        /// Handles the Gas package and if valid create a TH IE.
        /// </summary>
        /// <param name="time">The Utc time for the IE.</param>
        /// <param name="msg">The Gas package to check.</param>
        private void onTvpGasControlRsp(NORRIRA.DataModel.UtcTime time, IeInternalCommonControl_GAS msg)
        {
            // Cell selection control is checked first. When it succeeded, a handover selection in
            // the same package is ignored and the target list is kept as it was.
            if (msg.OptionalGasCellSelectionCtrl != null && msg.OptionalGasCellSelectionCtrl.Optionalresult != null && msg.OptionalGasCellSelectionCtrl.Optionalresult.CCSet != 0)
            {
                HandleUpdateChannelControl(time);
            }
            else if (msg.OptionalGasHOSelectionCtrl != null && msg.OptionalGasHOSelectionCtrl.Optionalresult != null && msg.OptionalGasHOSelectionCtrl.Optionalresult.CCSet != 0)
            {
                // The list is cleared before refilling, so it holds only the latest allowed
                // ARFCNs. If allowedArfcn is absent, the list stays empty and GetTargetListIeValue
                // returns Normal.
                m_handoverTargetList.Clear();
                if (msg.OptionalGasHOSelectionCtrl.OptionalallowedArfcn != null)
                {
                    foreach (var item in msg.OptionalGasHOSelectionCtrl.OptionalallowedArfcn.Contents)
                    {
                        m_handoverTargetList.Add(item.ARFCN);
                    }
                }

                HandleUpdateChannelControl(time);
            }
        }

        /// <summary>
        /// Message handler for the internal message TvpMphState.
        /// </summary>
        /// <param name="ie">The message to handle.</param>
        private void OnTvpMphState(TvpMphState ie)
        {
            // Only stores the state for isMphStateValid. No IE is emitted here.
            LatestTvpMphState = ie;
        }

        /// <summary>
        /// Check if the Ie is Valid and is ONLY checking for localValid!
        /// </summary>
        /// <returns></returns>
        private bool isMphStateValid()
        {
            // IDLE, SignalingConnected and PagingResponse count as not valid, as does a missing or
            // invalid IE.
            return LatestTvpMphState != null && LatestTvpMphState.IsValid()
                && LatestTvpMphState.Value != TvpMphStateValue.IDLE && LatestTvpMphState.Value != TvpMphStateValue.SignalingConnected
                && LatestTvpMphState.Value != TvpMphStateValue.PagingResponse;
        }

        #region Properties
        /// <summary>
        /// Contains latest TvpMphState IE.
        /// </summary>
        protected TvpMphState LatestTvpMphState { get; private set; }

        #endregion
    }
}
