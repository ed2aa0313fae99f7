/*
 * Tracks the channels that handover is prevented to, as reported in the GAS control content of
 * command acknowledgements and internal common control report responses, and emits the refined
 * prevent-list value. Each accepted handover-selection result replaces the stored channel list.
 * The base class's UpdateChannelControl result then decides between an out-of-context record and a
 * CreateIfChanged record. GetPreventListIeValue reads the same list, so it reflects whichever
 * accepted report arrived last. Internal common control report requests with a nonzero scan mode
 * also produce an out-of-context record.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    [ComposerProducerIdentity(ProducerIdentity.L3UeReports)]
    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportRsp)]
    public class PreventHandoverListActiveComposer : NORRIRA.Refinement.Shared.PreventHandoverListActiveComposer
    {
        /// <summary>
        /// Prevented channel numbers from the latest accepted handover-selection result; each such
        /// result clears it and refills it, and duplicate channels in a report are kept.
        /// </summary>
        private IList<int> m_handoverPrevList;

        public PreventHandoverListActiveComposer()
            : base()
        {
            m_handoverPrevList = new List<int>();
        }
        #region implementations of Shared.PreventHandoverListActiveComposer
        protected override IComposerTask OnActivate()
        {
            // Combines the base task with one receiver per message type, each matched by message
            // identity and handed to its own handler.
            return ComposerTaskBuilder.Choice(
                    base.BaseComposerTask,
                    ComposerTaskBuilder.Receive
                    (
                        delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpCommandAck); },
                        delegate(TvpCommandAck msg) { this.OnTvpCommandAckMessage(msg); }
                        ),
                   ComposerTaskBuilder.Receive
                   (
                       delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportReq); },
                       delegate(TvpInternalCommonControlReportReq msg) { this.OnTvpInternalCommonControlReportReqMessage(msg); }
                   ),
                    ComposerTaskBuilder.Receive
                    (
                        delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportRsp); },
                        delegate(TvpInternalCommonControlReportRsp msg) { this.OnTvpInternalCommonControlReportRspMessage(msg); }
                        )
            );
        }

        /// <summary>
        /// NotOccurred for an empty list, OccuredAndChanged when the channel is in the list, and
        /// OccuredButNotChanged otherwise; for example, list {10, 20} gives OccuredAndChanged for
        /// channel 20 and OccuredButNotChanged for channel 5.
        /// </summary>
        protected override NORRIRA.InformationElement.MobileBehaviorModified GetPreventListIeValue(Int16 currentChannel)
        {
            NORRIRA.InformationElement.MobileBehaviorModified value = NORRIRA.InformationElement.MobileBehaviorModified.NotOccurred;
            if (m_handoverPrevList.Count > 0)
            {
                value = NORRIRA.InformationElement.MobileBehaviorModified.OccuredButNotChanged;
                for (int i = 0; i < m_handoverPrevList.Count; ++i)
                {
                    if (currentChannel == m_handoverPrevList[i])
                    {
                        value = NORRIRA.InformationElement.MobileBehaviorModified.OccuredAndChanged;
                        break;
                    }
                }
            }
            return value;
        }
        #endregion

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PreventHandoverListActiveComposer();
        }
        private void OnTvpInternalCommonControlReportReqMessage(TvpInternalCommonControlReportReq msg)
        {
            // An undecodable message, any missing level of the nested optional parts, or a scan
            // mode of zero ends here with no record; only a present, nonzero scan mode marks the
            // value out of context.
            if (msg.TryDecodeMessage() == false || msg.OptionalNORRIRA_CC == null ||
                msg.OptionalNORRIRA_CC.OptionalgasControl == null ||
                msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl == null ||
                msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl.Optionalmode == null ||
                msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasScanModeCtrl.Optionalmode.scanMode == (Byte)0)
            {
                return;
            }
            this.CreateOutOfContext(msg.UtcTime);
        }
        private void OnTvpCommandAckMessage(TvpCommandAck msg)
        {
            // Acks without a test-code NORRIRA_CC part are dropped, and only their GAS control
            // content is used.
            if (msg.TryDecodeMessage() == false || msg.ackType.OptionalTCAI_ExecuteTestCode == null
                || msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC == null)
            {
                return;
            }
            // A test-code part without GAS control is accepted but produces nothing.
            if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
            {
                onTvpGasControlRsp(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl);
            }
        }
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // Undecodable responses and responses lacking the GAS control part are dropped without
            // a record.
            if (msg.TryDecodeMessage() == false || msg.OptionalNORRIRA_CC == null || msg.OptionalNORRIRA_CC.OptionalgasControl == null)
            {
                return;
            }
            onTvpGasControlRsp(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl);
        }
        private void onTvpGasControlRsp(UtcTime time, IeInternalCommonControl_GAS msg)
        {
            // Only a handover-selection result with a nonzero CCSet is acted on; a zero CCSet
            // leaves the stored list untouched.
            if (msg.OptionalGasHOSelectionCtrl != null && msg.OptionalGasHOSelectionCtrl.Optionalresult != null
              && msg.OptionalGasHOSelectionCtrl.Optionalresult.CCSet != (Byte)0)
            {
                // Clearing before refilling means a result with no prevented-channel list leaves
                // the list empty, so GetPreventListIeValue then yields NotOccurred.
                m_handoverPrevList.Clear();
                if (msg.OptionalGasHOSelectionCtrl.OptionalpreventedArfcn != null)
                {
                    foreach (IeARFCN_16Bit channel in msg.OptionalGasHOSelectionCtrl.OptionalpreventedArfcn.Contents)
                    {
                        m_handoverPrevList.Add((int)channel.ARFCN);
                    }
                }
                // NotOccurred becomes an out-of-context record; any other value is passed in its
                // byte form to CreateIfChanged.
                MobileBehaviorModified value = base.UpdateChannelControl();
                if (value == MobileBehaviorModified.NotOccurred)
                {
                    this.CreateOutOfContext(time);
                }
                else
                {
                    this.CreateIfChanged(time, (Byte)value);
                }
            }
            // A cell-selection result with a nonzero CCSet recomputes the base value without
            // touching the prevented list; when a message carries both results, this runs after
            // the list was rebuilt above, so the value is evaluated twice for the same message
            // time.
            if (msg.OptionalGasCellSelectionCtrl != null && msg.OptionalGasCellSelectionCtrl.Optionalresult != null
              && msg.OptionalGasCellSelectionCtrl.Optionalresult.CCSet != (Byte)0)
            {
                MobileBehaviorModified value = base.UpdateChannelControl();
                if (value == MobileBehaviorModified.NotOccurred)
                {
                    this.CreateOutOfContext(time);
                }
                else
                {
                    this.CreateIfChanged(time, (Byte)value);
                }
            }
        }
    }
}
