/*
 * Keeps the list of channels a serving cell is prevented on, taken from the cell-selection part of
 * GAS control content in command acknowledgements and internal common control report responses. It
 * emits the refined prevent value from that list. Both message handlers funnel into
 * OnTvpGasControl. That method replaces the list, then records either an out-of-context entry or a
 * changed value from the base class's UpdateChannelControl. Handover-selection content in these
 * messages is ignored here.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerProducerIdentity(ProducerIdentity.L3UeReports)]
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    public class PreventServingCellListComposer : NORRIRA.Refinement.Shared.PreventServingCellListComposer
    {
        /// <summary>
        /// Prevented channel numbers from the latest accepted cell-selection result; each accepted
        /// result clears and refills it.
        /// </summary>
        private IList<int> m_servingPrevList;

        #region implementations of Shared.PreventServingCellListComposer
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                  this.BaseComposerTask,
                  ComposerTaskBuilder.Receive
                  <TvpInternalCommonControlReportRsp>(delegate(IIdentifiable msg)
                  { return msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportRsp); },
                      delegate(TvpInternalCommonControlReportRsp msg) { this.OnTvpInternalCommonControlReportRspMessage(msg); }
                      ),
                  ComposerTaskBuilder.Receive<TvpCommandAck>(delegate(IIdentifiable msg)
                  { return msg.IsMessage(MessageIdentity.TvpCommandAck); },
                      delegate(TvpCommandAck msg) { this.OnTvpCommandAckMessage(msg); }
                      )
                  );
        }

        /// <summary>
        /// NotOccurred for an empty list, OccuredAndChanged when the channel is listed, and
        /// OccuredButNotChanged otherwise; for example, list {3, 7} gives OccuredAndChanged for
        /// channel 7 and OccuredButNotChanged for channel 4.
        /// </summary>
        protected override NORRIRA.InformationElement.MobileBehaviorModified GetPreventListIeValue(Int16 currentChannel)
        {
            NORRIRA.InformationElement.MobileBehaviorModified value = NORRIRA.InformationElement.MobileBehaviorModified.NotOccurred;
            if (m_servingPrevList.Count > 0)
            {
                value = NORRIRA.InformationElement.MobileBehaviorModified.OccuredButNotChanged;
                for (int i = 0; i < m_servingPrevList.Count; ++i)
                {
                    if (currentChannel == m_servingPrevList[i])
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
            return new PreventServingCellListComposer();
        }
        private void OnTvpCommandAckMessage(TvpCommandAck msg)
        {
            // Undecodable acks, and acks lacking any level down to GAS control, are dropped.
            if (msg.TryDecodeMessage() == false || msg.ackType.OptionalTCAI_ExecuteTestCode == null
                || msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC == null
                || msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl == null)
            {
                return;
            }
            IeInternalCommonControl_GAS gas = msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl;
            OnTvpGasControl(gas, msg.UtcTime);
        }
        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // Decoding happens before the null checks, so the optional parts are only read from a
            // decoded message.
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null)
            {
                if (msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    IeInternalCommonControl_GAS gas = msg.OptionalNORRIRA_CC.OptionalgasControl;
                    OnTvpGasControl(gas, msg.UtcTime);
                }
            }
        }
        private void OnTvpGasControl(IeInternalCommonControl_GAS gas, UtcTime time)
        {
            IeGasCellSelectionCtrl cellSelectionCtrl = gas.OptionalGasCellSelectionCtrl;
            if (cellSelectionCtrl == null)
            {
                return;
            }

            // A missing result or a CCSet of zero leaves both the list and the output untouched.
            if (cellSelectionCtrl.Optionalresult == null || cellSelectionCtrl.Optionalresult.CCSet == (Byte)0)
            {
                return;
            }
            // Clearing first means an accepted result with no prevented-channel list empties the
            // list, which makes GetPreventListIeValue yield NotOccurred.
            m_servingPrevList.Clear();
            if (cellSelectionCtrl.OptionalpreventedArfcn != null)
            {
                foreach (IeARFCN_16Bit channel in cellSelectionCtrl.OptionalpreventedArfcn.Contents)
                {
                    m_servingPrevList.Add((int)channel.ARFCN);
                }
            }
            // NotOccurred is recorded as out of context; any other value goes through
            // CreateIfChanged.
            MobileBehaviorModified value = base.UpdateChannelControl();
            if (value == MobileBehaviorModified.NotOccurred)
            {
                this.CreateOutOfContext(time);
            }
            else
            {
                this.CreateIfChanged(time, value);
            }
        }
    }
}
