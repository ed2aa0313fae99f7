/*
 * Computes EPS serving cell pathloss by subtracting each serving cell's measured RSRP from its
 * broadcast or signalled reference signal power. Handlers routed by BaseComposerTask update shared
 * state: the latest RSRP, radio technology and RRC state, and a per-cell-index table of reference
 * powers filled from SIB2 and RRC Connection Reconfiguration. Every handler that changes that
 * state raises the timeToCreate flag. OnFinalCompose2 consumes the flag and emits either a list of
 * pathlosses or an out-of-context value. Reference powers are accepted only while the latest radio
 * technology is valid LteFdd and the RRC state is in service, and leaving either condition clears
 * the table.
 */
using NORRIRA.InformationElement;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This composer produces EPS Serving Cell Pathloss using the following input:
    /// 1. Eps Tx Port Power (from EPS System Information, RRC Connection Reconfiguration messages)
    /// 2. Eps RSRP (from EPS Serving Cell Measurement information element)
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(MessageIdentity.EpsSystemInformation)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellMeasurement)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsServingCellPathloss)]
    public abstract class EpsServingCellPathlossComposer : NORRIRA.InformationElement.EpsServingCellPathlossComposer
    {
        /// <summary>
        /// Dictionary key used for the primary cell's reference power; both SIB2 and mobility
        /// control info in a reconfiguration write their value here.
        /// </summary>
        private const byte PrimaryServingCellIndex = 0;

        /// <summary>
        /// Maps a serving cell index to its reference signal power in dBm; a released secondary
        /// cell keeps its key with a null value until the whole table is cleared.
        /// </summary>
        private readonly Dictionary<byte, sbyte?> referenceTxPowerPerServingCell;

        /// <summary>
        /// Raised by the handlers and by UpdateCurrentValue, then reset by OnFinalCompose2, so
        /// several inputs arriving before one final compose yield a single output.
        /// </summary>
        private bool timeToCreate;

        private RadioTechnology LatestRadioTechnology
        {
            get;
            set;
        }

        private EpsRrcState LatestEpsRrcState
        {
            get;
            set;
        }

        private EpsServingCellRsrp LatestEpsServingCellRsrp
        {
            get;
            set;
        }

        private Dictionary<byte, sbyte?> LatestReferenceTxPowers
        {
            get
            {
                return this.referenceTxPowerPerServingCell;
            }
        }

        /// <summary>
        /// False when no RSRP is held or it is out of context; otherwise it counts the entries of
        /// the latest serving cell measurement.
        /// </summary>
        private bool HasMultipleServingCells
        {
            get
            {
                if (!this.IsNotNullAndInContext(this.LatestEpsServingCellRsrp))
                {
                    return false;
                }

                return this.LatestEpsServingCellRsrp.Value.Count > 1;
            }
        }

        /// <summary>
        /// Dispatches each incoming message or information element to its handler by identity; it
        /// is protected so derived composers can build on it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EpsServingCellRsrp>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellMeasurement),
                            this.OnEpsServingCellRsrp),
                        ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                            (msg) => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                            this.OnEpsRrcConnectionReconfigurationMessage),
                        ComposerTaskBuilder.Receive<EpsSystemInformation>(
                            (msg) => msg.IsMessage(MessageIdentity.EpsSystemInformation),
                            this.OnEpsSystemInformationMessage),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            this.OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            (ie) => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            this.OnRadioTechnology),
                        ComposerTaskBuilder.Receive<EpsRrcState>(
                            (ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                            this.OnEpsRrcState)
                    );
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsServingCellPathlossComposer"/> class.
        /// </summary>
        protected EpsServingCellPathlossComposer()
        {
            this.referenceTxPowerPerServingCell = new Dictionary<byte, sbyte?>();
        }

        /// <summary>
        /// (This function is deprecated for leaf classes!)
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The pathloss</param>
        [Obsolete("Do not use Create() from leaf classes, use UpdateCurrentValue() instead.", true)]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        protected new void Create(UtcTime utcTime, double? value)
        {
            // Hides the base member, and the error-level Obsolete makes any call a compile error;
            // the throw only guards calls the compiler cannot see.
            throw new NotSupportedException();
        }

        /// <summary>
        /// (This function is deprecated for leaf classes!)
        /// </summary>
        /// <param name="utcTime">The time</param>
        /// <param name="value">The pathloss</param>
        [Obsolete("Do not use Create() from leaf classes, use UpdateCurrentValue() instead.", true)]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        protected new void Create(UtcTime utcTime, IReadOnlyList<double?> value)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// (This function is deprecated for leaf classes!)
        /// </summary>
        /// <param name="utcTime">The time</param>
        [Obsolete("Do not use CreateOutOfContext() from leaf classes, use InvalidateCurrentValues() instead.", true)]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Does nothing unless a handler flagged new state since the last output, and clears the
        /// flag before building the result.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToCreate)
            {
                this.timeToCreate = false;

                // With no usable RSRP or an empty reference power table, one out-of-context value
                // is emitted instead of pathlosses.
                if (!this.IsNotNullAndInContext(this.LatestEpsServingCellRsrp)
                    || !this.LatestReferenceTxPowers.Any())
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                    return;
                }

                // Reference powers and RSRP entries are paired by list position, so the n-th table
                // value meets the n-th RSRP entry.
                var pathlosses = CalculateAndCreatePathloss(
                                    this.LatestReferenceTxPowers.Values.ToList(),
                                    this.LatestEpsServingCellRsrp.Value);

                base.Create(producerInput.UtcTime, pathlosses);
            }
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private static IReadOnlyList<double?> CalculateAndCreatePathloss(
                    IReadOnlyList<sbyte?> txRsrpDbm,
                    IReadOnlyList<EpsRsrp> rxRsrpDbm)
        {
            var pathlosses = new List<double?>();

            // Stops at the shorter list, and an invalid RSRP entry adds nothing, so the result can
            // be shorter than both inputs; with two powers and three RSRP entries of which the
            // second is invalid, only the first yields a value.
            for (var cellIndex = 0; cellIndex < Math.Min(txRsrpDbm.Count, rxRsrpDbm.Count); cellIndex++)
            {
                if (rxRsrpDbm[cellIndex].Valid)
                {
                    pathlosses.Add(
                        CalculatePathloss(
                            txRsrpDbm[cellIndex],
                            rxRsrpDbm[cellIndex].Value));
                }
            }

            return pathlosses;
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private static double? CalculatePathloss(double? txRsrpDbm, double? rxRsrpDbm)
        {
            double? pathloss = null;
            // A missing reference power, such as a released secondary cell, gives a null pathloss
            // at that position rather than dropping it.
            if ((txRsrpDbm == null) || (rxRsrpDbm == null))
            {
                return pathloss;
            }

            // Converting both dBm values to watts and taking the log of their ratio equals their
            // difference: a power of 15 dBm and an RSRP of -85 dBm give 10^10, so the pathloss is
            // 100 dB.
            var txRsrpWatts = Math.Pow(10d, (double)txRsrpDbm / 10d) / 1000d;
            var rxRsrpWatts = Math.Pow(10d, (double)rxRsrpDbm / 10d) / 1000d;
            pathloss = 10d * Math.Log10(txRsrpWatts / rxRsrpWatts);

            return pathloss;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Clears the RSRP and the reference power table so no stale pathloss outlives the
            // connection.
            this.InvalidateCurrentValues();
        }

        private void OnEpsServingCellRsrp(EpsServingCellRsrp ie)
        {
            this.LatestEpsServingCellRsrp = ie;
            // A new RSRP alone is enough to recompute pathloss against the stored reference
            // powers.
            this.timeToCreate = true;
        }

        private void OnEpsRrcConnectionReconfigurationMessage(EpsRrcConnectionReconfiguration msg)
        {
            // Unlike OnRadioTechnology, an invalid or non-LteFdd technology here just ignores the
            // message and clears nothing.
            if (msg.TryDecodeMessage() && this.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LteFdd)
            {
                if (this.LatestEpsRrcState.IsInService())
                {
                    var r8 = msg.GetR8();
                    if (r8 != null)
                    {
                        if (r8.OptionalmobilityControlInfo != null)
                        {
                            // A handover-style reconfiguration carries the target's common PDSCH
                            // config, which replaces the primary cell's reference power.
                            OnPdschConfigCommon(r8.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalpdsch_ConfigCommon);
                        }

                        // Additions run before releases, so an index found in both lists ends up
                        // with a null power.
                        AddMeasurementsPerSecondaryServingCells(r8);

                        RemoveMeasurementsPerSecondaryServingCells(r8);

                        this.timeToCreate = true;
                    }
                }
            }
        }

        private void AddMeasurementsPerSecondaryServingCells(IeRRCConnectionReconfiguration_r8_IEs r8)
        {
            var extension = GetExtension(r8);
            // Missing extension or add/modify list means no secondary cell changes; the primary
            // entry is left as is.
            if (extension == null || extension.OptionalsCellToAddModList_r10 == null)
            {
                return;
            }

            var sCellIndexDefs = extension.OptionalsCellToAddModList_r10._sequence_1;
            foreach (var sCellIndexDef in sCellIndexDefs)
            {
                // Only entries that carry a common SCell config supply a reference power; entries
                // without one leave that index untouched.
                if (sCellIndexDef.OptionalradioResourceConfigCommonSCell_r10 != null)
                {
                    var sCellIndex = sCellIndexDef.sCellIndex_r10.SCellIndex_r10;

                    UpdateCurrentValue(sCellIndex, sCellIndexDef.OptionalradioResourceConfigCommonSCell_r10.pdsch_ConfigCommon_r10.referenceSignalPower);
                }
            }
        }

        private void RemoveMeasurementsPerSecondaryServingCells(IeRRCConnectionReconfiguration_r8_IEs r8)
        {
            var extension = GetExtension(r8);
            if (extension == null)
            {
                return;
            }

            if (extension.OptionalsCellToReleaseList_r10 != null)
            {
                var sCellIndexes = extension.OptionalsCellToReleaseList_r10._sequence_1;
                foreach (var sCellIndex in sCellIndexes)
                {
                    var i = sCellIndex.SCellIndex_r10;

                    // Storing null instead of removing the key keeps the table non-empty, so
                    // OnFinalCompose2 still produces a list, with null where this cell used to be.
                    UpdateCurrentValue(i, null);
                }
            }
        }

        private static IeRRCConnectionReconfiguration_v1020_IEs GetExtension(IeRRCConnectionReconfiguration_r8_IEs r8)
        {
            // Walks three nested optional extension levels from the r8 body to the v1020 part and
            // returns null if any level is absent.
            IeRRCConnectionReconfiguration_v1020_IEs result = null;

            if (r8.OptionalnonCriticalExtension != null
                && r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null
                && r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null)
            {
                result = r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalnonCriticalExtension;
            }

            return result;
        }

        private void OnEpsSystemInformationMessage(EpsSystemInformation msg)
        {
            // Same gating as the reconfiguration handler: decoded, LteFdd, and in service.
            if (msg.TryDecodeMessage()
                && this.IsNotNullAndIsValid(this.LatestRadioTechnology)
                && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LteFdd)
            {
                if (this.LatestEpsRrcState.IsInService())
                {
                    var r8 = msg.GetR8();
                    if (r8 != null)
                    {
                        // Every system information element in the message is scanned, so several
                        // SIB2 blocks in one message are applied in order.
                        foreach (var element in r8._sequence_1)
                        {
                            if (element.OptionalchoiceInSequence != null && element.OptionalchoiceInSequence.OptionalNormalScope != null)
                            {
                                this.OnSib2(element.OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2);
                            }
                        }
                    }
                }
            }
        }

        private void OnSib2(IeSystemInformationBlockType2 sib2)
        {
            if (sib2 != null)
            {
                // With more than one serving cell reported, SIB2 is ignored and the primary power
                // comes only from reconfiguration mobility control info.
                if (!this.HasMultipleServingCells)
                {
                    OnPdschConfigCommon(sib2.radioResourceConfigCommon.pdsch_ConfigCommon);

                    this.timeToCreate = true;
                }
            }
        }

        private void OnPdschConfigCommon(IePDSCH_ConfigCommon pdschConfigCommon)
        {
            if (pdschConfigCommon != null)
            {
                UpdateCurrentValue(PrimaryServingCellIndex, pdschConfigCommon.referenceSignalPower);
            }
        }

        /// <summary>
        /// The second argument is stored as the cell's reference signal power, not a pathloss, and
        /// a null marks the cell as released.
        /// </summary>
        protected void UpdateCurrentValue(byte cellIndex, sbyte? pathloss)
        {
            this.LatestReferenceTxPowers[cellIndex] = pathloss;
            this.timeToCreate = true;
        }

        /// <summary>
        /// The RSRP is always dropped, but a new output is flagged only when the table held
        /// entries, so repeated invalidations emit one out-of-context value rather than one each.
        /// </summary>
        protected void InvalidateCurrentValues()
        {
            this.LatestEpsServingCellRsrp = null;

            if (this.LatestReferenceTxPowers.Any())
            {
                this.LatestReferenceTxPowers.Clear();
                this.timeToCreate = true;
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid technology, or any technology other than LteFdd, discards the collected
            // state at once.
            if (!this.IsNotNullAndIsValid(ie) || (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LteFdd))
            {
                this.InvalidateCurrentValues();
            }

            // Stored even when invalid, so later message handlers see it and reject their input.
            this.LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.IsInService())
            {
                // Leaving the in-service state clears state before the new state is stored, and
                // later messages are then ignored until service resumes.
                this.InvalidateCurrentValues();
            }

            this.LatestEpsRrcState = ie;
        }
    }
}
