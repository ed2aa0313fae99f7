/*
 * Derives whether a forced serving-cell list is active. Its inputs are cell-selection content in
 * command acknowledgements and internal common control report responses, plus MPH channel reports.
 * Both control handlers go through UpdateServingCellList. That method rebuilds the base class's
 * ForcedServingCellList and compares it with the latest BCCH ARFCN. Channel reports later
 * re-evaluate that stored list against the current state: empty and passive states mark the value
 * out of context, idle checks the list against the latest BCCH channel, and a dedicated state
 * during an intersystem handover can report a change.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.MIVOTO
{
    [ComposerProducerIdentity(ProducerIdentity.L3UeReports)]
    [ComposerDependency(MessageIdentity.TvpMphChannelReport)]
    [ComposerDependency(MessageIdentity.TvpInternalCommonControlReportRsp)]
    [ComposerDependency(MessageIdentity.TvpCommandAck)]
    public class ServingCellListActiveComposer : NORRIRA.Refinement.Shared.ServingCellListActiveComposer
    {
        #region implementations of Shared.ServingCellListActiveComposer
        /// <summary>
        /// Combines the base task with one receiver per message type, each matched by message
        /// identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive
                    (
                        delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpCommandAck); },
                        delegate(TvpCommandAck msg) { this.OnTvpCommandAck(msg); }
                        ),
                    ComposerTaskBuilder.Receive
                    (
                        delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpMphChannelReport); },
                        delegate(TvpMphChannelReport msg) { this.OnTvpMphChannelReport(msg); }
                        ),
                    ComposerTaskBuilder.Receive
                    (
                        delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.TvpInternalCommonControlReportRsp); },
                        delegate(TvpInternalCommonControlReportRsp msg) { this.OnTvpInternalCommonControlReportRspMessage(msg); }
                        )
                    );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ServingCellListActiveComposer();
        }
        #endregion

        private void OnTvpInternalCommonControlReportRspMessage(TvpInternalCommonControlReportRsp msg)
        {
            // The cell-selection part is passed on even when null; UpdateServingCellList then does
            // nothing.
            if (msg.TryDecodeMessage() && msg.OptionalNORRIRA_CC != null)
            {
                if (msg.OptionalNORRIRA_CC.OptionalgasControl != null)
                {
                    UpdateServingCellList(msg.UtcTime, msg.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellSelectionCtrl);
                }
            }
        }
        private void OnTvpCommandAck(TvpCommandAck msg)
        {
            // Any missing level down to GAS control stops here; a null cell-selection part is
            // handled inside UpdateServingCellList.
            if (msg.TryDecodeMessage())
            {
                if (msg.ackType.OptionalTCAI_ExecuteTestCode != null 
                    && msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC != null)
                {
                    if (msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl != null)
                    {
                        UpdateServingCellList(msg.UtcTime, msg.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalgasControl.OptionalGasCellSelectionCtrl);
                    }
                }
            }
        }
        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // NotOccurred means this report creates no CreateIfChanged record; the empty and
                // passive branches record out of context directly and leave it unchanged.
                MobileBehaviorModified value = MobileBehaviorModified.NotOccurred;
                if (msg.Optionalempty != null)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else if (msg.Optionalpassive != null)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else if (msg.OptionalIDLE != null)
                {
                    // A non-empty forced list counts as changed unless one valid entry equals the
                    // latest valid BCCH ARFCN; for example, list {5, 9} with BCCH 9 gives
                    // OccuredButNotChanged, while BCCH 7 or no valid BCCH gives OccuredAndChanged.
                    // An empty list leaves NotOccurred, so nothing is recorded.
                    if (base.ForcedServingCellList.Count > 0)
                    {
                        value = MobileBehaviorModified.OccuredAndChanged;
                        if (base.LatestArfcnBcch.IsNotNullAndIsValid())
                        {
                            foreach (GsmArfcn gsm in base.ForcedServingCellList)
                            {
                                if (gsm.IsValid && base.LatestArfcnBcch.Value.Equals(gsm))
                                {
                                    value = MobileBehaviorModified.OccuredButNotChanged;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (msg.OptionalCSDEDICATED != null && base.LatestTvpMphState != null
                    && base.LatestTvpMphState.ValidAndNotNullOrPassive
                    && base.IntersystemHandoverIsInProgress && base.LatestServingCellListActive != null)
                {
                    // The dedicated branch is reached only with a valid, non-passive latest MPH
                    // state, an intersystem handover in progress and a stored
                    // serving-cell-list-active value; only a stored value of 2 yields a change
                    // here.
                    if (base.LatestServingCellListActive.Value == 2)
                    {
                        value = MobileBehaviorModified.OccuredAndChanged;
                    }
                }
                // Reports that leave NotOccurred, including those whose state matches no branch,
                // create no record here.
                if (value != MobileBehaviorModified.NotOccurred)
                {
                    this.CreateIfChanged(msg.UtcTime, (Byte)value);
                }
            }
        }

        private void UpdateServingCellList(UtcTime time, IeGasCellSelectionCtrl CellSelectionCtrl)
        {
            // A missing cell-selection part, a missing result or a zero CCSet leaves the forced
            // list and the output untouched.
            if (CellSelectionCtrl != null && CellSelectionCtrl.Optionalresult != null
                && CellSelectionCtrl.Optionalresult.CCSet != (Byte)0)
            {
                MobileBehaviorModified value = MobileBehaviorModified.NotOccurred;
                // The forced list is replaced, not merged, so the idle check in
                // OnTvpMphChannelReport sees only the latest allowed channels.
                base.ForcedServingCellList.Clear();
                if (CellSelectionCtrl.OptionalallowedArfcn != null)
                {
                    IeCCGsmARFCNList cellList = CellSelectionCtrl.OptionalallowedArfcn;
					// For example, allowed {5, 9} with latest BCCH 9 ends as OccuredButNotChanged;
					// with BCCH 7, or no valid BCCH, it stays OccuredAndChanged.
					if (cellList.Contents.Count > 0)
					{
						value = MobileBehaviorModified.OccuredAndChanged;
						// There is no break, so every allowed channel is added to the forced list
						// even after a match with the latest BCCH ARFCN.
						foreach (IeARFCN_16Bit arfcn in cellList.Contents)
						{
							base.ForcedServingCellList.Add(new GsmArfcn((Int16)arfcn.ARFCN));
							if (base.LatestArfcnBcch.IsNotNullAndIsValid())
							{
								if (arfcn.ARFCN == base.LatestArfcnBcch.Value.ToInt16().Value)
								{
									value = MobileBehaviorModified.OccuredButNotChanged;
								}
							}
						}
					}
                }
                // if allowedARFCN is null, consider as empty set
                if (value == MobileBehaviorModified.NotOccurred)
                {
				    // The forced list is empty at this point, and the value is marked out of
				    // context at the message time.
				    base.CreateOutOfContext(time);
                }
                else
                {
                    // The byte form of the value is recorded only through CreateIfChanged.
                    this.CreateIfChanged(time, (Byte)value);
                }
            }
        }
    }

}
