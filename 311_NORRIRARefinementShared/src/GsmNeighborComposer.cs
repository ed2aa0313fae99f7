/*
 * Tracks the GSM serving cell (BCCH ARFCN, BSIC, signal strength and C1, C2, C31 and C32) from
 * incoming information elements and messages, and uses it to keep the inherited neighbor CellList
 * up to date. BaseComposerTask pairs each accepted item with a handler. Handlers either store
 * serving values in fields or change CellList, and most then call CreateInformationElements, which
 * produces nothing while the latest mode is GSM scanning. When the cell changes outside dedicated
 * mode, the old serving cell's stored values are copied into the neighbor entry for its ARFCN. A
 * cell change caused by a handover command checkpoints CellList, and a handover failure rolls it
 * back.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The fourteen dependencies listed here match, one for one, the fourteen receivers built in
    /// BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]     
    [ComposerDependency(InformationElementIdentity.GsmServingC1)]     
    [ComposerDependency(InformationElementIdentity.GsmServingC2)]     
    [ComposerDependency(InformationElementIdentity.GsmServingC31)]    
    [ComposerDependency(InformationElementIdentity.GsmServingC32)]    
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]    
    [ComposerDependency(InformationElementIdentity.GsmServingBsic)]   
    [ComposerDependency(InformationElementIdentity.GsmServingSignalStrengthSub)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.SynchChannelInfo)]
    [ComposerDependency(MessageIdentity.HandoverCommand)]
    [ComposerDependency(MessageIdentity.HandoverFailure)]
    [ComposerDependency(MessageIdentity.HandoverComplete)]
    public abstract class GsmNeighborComposer : NORRIRA.InformationElement.GsmNeighborComposer
    {

        #region Fields
        /// <summary>
        /// short.MinValue marks a C value as not yet received, so
        /// UpdateNeighborWithPreviousServingData skips it. An invalid IE never resets these fields,
        /// so each one keeps the last valid value.
        /// </summary>
        private short m_currentC1;
        private short m_currentC2;
        private short m_currentC31;
        private short m_currentC32;
        /// <summary>
        /// Starts as null, so EvaluateGsmArfcnBcch accepts the first GsmArfcnBcch IE. Each update
        /// moves the old value into PreviousServingBcchArfcn.
        /// </summary>
        private GsmArfcn m_currentServingBcchArfcn;
        private GsmBsic m_currentServingBsic;
        #endregion

        #region Constructors

        /// <summary>
        /// The previous serving values and the signal strength start as InvalidValue, so the
        /// cell-change check does not copy anything into the neighbor list before two serving
        /// values have been seen.
        /// </summary>
        protected GsmNeighborComposer()
        {
            m_currentC1 = short.MinValue;
            m_currentC2 = short.MinValue;
            m_currentC31 = short.MinValue;
            m_currentC32 = short.MinValue;
            PreviousServingBcchArfcn = GsmArfcn.InvalidValue;
            PreviousServingBsic = GsmBsic.InvalidValue;
            CurrentServingSignalStrength = GsmSignalStrength.InvalidValue;
        }
        #endregion

        /// <summary>
        /// Each receiver pairs a filter with a handler. The BSIC and ARFCN filters accept their IE
        /// only while no valid serving value is stored, so after that only GsmCellChange updates
        /// the serving cell.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] 
                {
                    ComposerTaskBuilder.Receive<SynchChannelInfo>(
                        (msg) => msg.IsMessage(MessageIdentity.SynchChannelInfo), 
                        OnSynchChannelInfoMessage),

                    ComposerTaskBuilder.Receive<HandoverCommand>(
                        (msg) => msg.IsMessage(MessageIdentity.HandoverCommand), 
                        OnHandoverCommandMessage),

                    ComposerTaskBuilder.Receive<HandoverFailure>(
                        (msg) => msg.IsMessage(MessageIdentity.HandoverFailure),
                        OnHandoverFailureMessage),

                    ComposerTaskBuilder.Receive<HandoverComplete>(
                        (msg) => msg.IsMessage(MessageIdentity.HandoverComplete), 
                        OnHandoverComplete),

                    ComposerTaskBuilder.Receive   <GsmServingSignalStrengthSub>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingSignalStrengthSub),
                        OnGsmServingSignalStrengthSub),

                    ComposerTaskBuilder.Receive<GsmServingC1>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingC1), 
                        OnGsmServingC1),

                    ComposerTaskBuilder.Receive<GsmServingC2>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingC2),
                        OnGsmServingC2),

                    ComposerTaskBuilder.Receive<GsmServingC31>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingC31),
                        OnGsmServingC31),

                    ComposerTaskBuilder.Receive<GsmServingC32>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmServingC32),
                        OnGsmServingC32),

                    ComposerTaskBuilder.Receive<GsmCellChange>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.GsmCellChange), 
                        OnGsmCellChange),

                    ComposerTaskBuilder.Receive<GsmServingBsic>(
                        EvaluateGsmServingBsic, 
                        OnGsmServingBsic),

                    ComposerTaskBuilder.Receive<GsmArfcnBcch>(
                        EvaluateGsmArfcnBcch, 
                        OnGsmArfcnBcch),

                    ComposerTaskBuilder.Receive<Mode>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.Mode), 
                        OnModeChange),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange)
                });
            }
        }

        /// <summary>
        /// Holds the serving ARFCN as it was before the most recent update, and is read when a cell
        /// change copies old serving data into a neighbor entry.
        /// </summary>
        protected GsmArfcn PreviousServingBcchArfcn { get; private set; }

        protected GsmBsic PreviousServingBsic { get; private set; }

        protected GsmSignalStrength CurrentServingSignalStrength { get; private set; }

        protected Mode LatestMode { get; private set; }

        protected bool HandoverInProgress { get; set; }

        /// <summary>
        /// Every mode IE clears the handover flag. Out of context or NoService erases everything,
        /// GsmDedicated erases only the reselection parameters, and other modes leave the list as
        /// it is. LatestMode is set before CreateInformationElements runs, so switching to
        /// GsmScanning already suppresses this output.
        /// </summary>
        protected virtual void OnModeChange(Mode ie)
        {
            HandoverInProgress = false;
            LatestMode = ie;
            
            if (ie.InContext && ie.Value != ModeValue.NoService)
            {
                if (ie.Value == ModeValue.GsmDedicated)
                {
                    OnDedicatedMode();
                }
            }
            else
            {
                EraseAll();
            }

            CreateInformationElements(ie.UtcTime);
        }

        /// <summary>
        /// Anything other than an in-context GsmGprs value clears the handover flag and erases the
        /// list. Output is then produced in either case.
        /// </summary>
        protected virtual void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (!ie.InContext || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.GsmGprs)
            {
                HandoverInProgress = false; 

                EraseAll();                 
            }

            CreateInformationElements(ie.UtcTime);
        }

        /// <summary>
        /// The new ARFCN and BSIC are stored first, which pushes the old serving cell into the
        /// Previous properties. For example, serving ARFCN 20 followed by an idle cell change to 35
        /// makes the neighbor entry for 20 receive the old BSIC, signal strength and C values.
        /// </summary>
        protected virtual void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.InContext)
            {
                UpdateStoredServingBcchArfcn(ie.Value.Arfcn);

                UpdateStoredServingBsic(ie.Value.Bsic);

                if (ie.Value.ModeValue != ModeValue.GsmDedicated)
                {
                    if (PreviousServingBcchArfcn != null &&
                        PreviousServingBcchArfcn.IsValid &&
                        PreviousServingBsic != null &&
                        PreviousServingBsic.IsValid)
                    {
                        UpdateNeighborWithPreviousServingData();
                    }

                    // After the old serving data has been copied, all reselection parameters are
                    // dropped for the new cell.
                    CellList.EraseAllCellReselectionParameters();
                }
                else if (ie.Value.ProducedBy.IsMessage(MessageIdentity.HandoverCommand))
                {
                    // The checkpoint is taken before the new serving ARFCN is erased from the
                    // neighbor list, so the Rollback in OnHandoverFailureMessage returns to the
                    // list as it was before the handover.
                    CellList.Checkpoint();

                    CellList.EraseArfcn(ie.Value.Arfcn);
                }
                else
                {
                    // Other dedicated-mode cell changes erase the new serving ARFCN without a
                    // checkpoint.
                    CellList.EraseArfcn(ie.Value.Arfcn);
                }

                CreateInformationElements(ie.UtcTime);
            }
        }

        /// <summary>
        /// Returns false until a non-null, valid Mode has been received.
        /// </summary>
        protected bool IsScanning()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode) && LatestMode.Value == ModeValue.GsmScanning)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Suppresses output during scanning only. Handlers still update fields and CellList.
        /// </summary>
        protected override void CreateInformationElements(UtcTime utcTime)
        {
            if (!IsScanning())
            {
                base.CreateInformationElements(utcTime);
            }
        }

        #region Message handlers
        /// <summary>
        /// An invalid IE resets the strength to InvalidValue, unlike the C handlers, so an old
        /// reading is not copied to a neighbor later.
        /// </summary>
        private void OnGsmServingSignalStrengthSub(GsmServingSignalStrengthSub ie)
        {
            if (ie.IsValid())
            {
                CurrentServingSignalStrength = ie.Value;
            }
            else
            {
                CurrentServingSignalStrength = GsmSignalStrength.InvalidValue;
            }
        }
        
        private void OnGsmServingC1(GsmServingC1 ie)
        {
            if (ie.IsValid())
            {
                m_currentC1 = ie.Value;
            }
        }

        private void OnGsmServingC2(GsmServingC2 ie)
        {
            if (ie.IsValid())
            {
                m_currentC2 = ie.Value;
            }
        }

        private void OnGsmServingC31(GsmServingC31 ie)
        {
            if (ie.IsValid())
            {
                m_currentC31 = ie.Value;
            }
        }

        private void OnGsmServingC32(GsmServingC32 ie)
        {
            if (ie.IsValid())
            {
                m_currentC32 = ie.Value;
            }
        }

        /// <summary>
        /// Writes the BSIC built from the message's NCC and BCC into the neighbor entry for the
        /// decoded BCCH ARFCN. Nothing is output if decoding fails or the ARFCN is invalid.
        /// </summary>
        private void OnSynchChannelInfoMessage(SynchChannelInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                var arfcn = msg.GetBcchArfcn();

                if (arfcn.IsValid)
                {
                    var bsic = new GsmBsic(msg.bsic.NCC, msg.bsic.BCC);
                    
                    CellList.UpdateBsicByArfcn(bsic, arfcn);

                    CreateInformationElements(msg.UtcTime);
                }
            }
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            // Set before decoding, so even a command that cannot be decoded marks a handover as in
            // progress.
            HandoverInProgress = true;
            
            if (msg.TryDecodeMessage())
            {
                var targetArfcn = msg.GetTargetBcchArfcn();

                var targetBsic = msg.GetTargetBsic();

                // The target is erased only when its BSIC sits at the same IndexOf position as its
                // ARFCN. For example, ARFCN at index 3 and BSIC at index 3 is erased, while a BSIC
                // at index 5 or at -1 is kept.
                if (CellList.NeighborArfcnList.IndexOf(targetArfcn) != -1 &&
                    CellList.NeighborBsicList.IndexOf(targetBsic) == CellList.NeighborArfcnList.IndexOf(targetArfcn))
                {
                    CellList.EraseArfcn(targetArfcn);

                    CreateInformationElements(msg.UtcTime);
                }
                else
                {
                    // Output is produced whether or not the target was erased.
                    CreateInformationElements(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Unlike the other message handlers, this one does not decode the message. It always
        /// clears the flag, rolls back to the last checkpoint and produces output.
        /// </summary>
        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            HandoverInProgress = false;
            
            CellList.Rollback();

            CreateInformationElements(msg.UtcTime);
        }

        /// <summary>
        /// The flag is cleared only when the message decodes, and no output is produced.
        /// </summary>
        private void OnHandoverComplete(HandoverComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                HandoverInProgress = false;
            }
        }

        /// <summary>
        /// Accepts GsmServingBsic only while the stored serving BSIC is null or invalid.
        /// </summary>
        private bool EvaluateGsmServingBsic(IIdentifiable ie)
        {
            return ie.IsInformationElement(InformationElementIdentity.GsmServingBsic) && 
                (m_currentServingBsic == null || !m_currentServingBsic.IsValid);
        }

        /// <summary>
        /// Same rule as EvaluateGsmServingBsic: a GsmArfcnBcch IE passes only when no valid serving
        /// ARFCN is stored.
        /// </summary>
        private bool EvaluateGsmArfcnBcch(IIdentifiable ie)
        {
            if (ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch))
            {
                if (m_currentServingBcchArfcn != null)
                {
                    return !m_currentServingBcchArfcn.IsValid;
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        private void OnGsmServingBsic(GsmServingBsic ie)
        {
            if (ie.IsValid())
            {
                UpdateStoredServingBsic(ie.Value);
            }
        }

        /// <summary>
        /// Shifts the current BSIC into PreviousServingBsic. Storing the same BSIC twice makes the
        /// previous and current values equal.
        /// </summary>
        private void UpdateStoredServingBsic(GsmBsic newBsic)
        {
            PreviousServingBsic = m_currentServingBsic;
            m_currentServingBsic = newBsic;
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            if (ie.IsValid())
            {
                UpdateStoredServingBcchArfcn(ie.Value);
            }
        }

        private void UpdateStoredServingBcchArfcn(GsmArfcn newArfcn)
        {
            PreviousServingBcchArfcn = m_currentServingBcchArfcn;
            m_currentServingBcchArfcn = newArfcn;
        }

        private void UpdateNeighborWithPreviousServingData()
        {
            // The previous ARFCN is the key for every update below, so all values land on the old
            // serving cell's neighbor entry.
            var prevArfcn = PreviousServingBcchArfcn;

            // The BSIC is written without a validity check here, because OnGsmCellChange checks it
            // before calling.
            CellList.UpdateBsicByArfcn(PreviousServingBsic, prevArfcn);

            if (CurrentServingSignalStrength != null && CurrentServingSignalStrength.IsValid)
            {
                CellList.UpdateSignalStrengthByArfcn(CurrentServingSignalStrength, prevArfcn);
            }

            // Each C value is written only if it has been received at least once. Its value is the
            // latest one, which is not cleared on a cell change.
            if (m_currentC1 != short.MinValue)
            {
                CellList.UpdateC1ByArfcn(m_currentC1, prevArfcn);
            }

            if (m_currentC2 != short.MinValue)
            {
                CellList.UpdateC2ByArfcn(m_currentC2, prevArfcn);
            }

            if (m_currentC31 != short.MinValue)
            {
                CellList.UpdateC31ByArfcn(m_currentC31, prevArfcn);
            }

            if (m_currentC32 != short.MinValue)
            {
                CellList.UpdateC32ByArfcn(m_currentC32, prevArfcn);
            }
        }

        /// <summary>
        /// Entering dedicated mode drops all reselection parameters but keeps the neighbor entries.
        /// </summary>
        private void OnDedicatedMode()
        {            
            CellList.EraseAllCellReselectionParameters();
        }

        #endregion Message handlers
    }
}
