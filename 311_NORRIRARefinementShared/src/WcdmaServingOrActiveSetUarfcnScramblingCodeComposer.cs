/*
 * Tracks the WCDMA serving or active-set cells (UARFCN and scrambling code pairs) by following RRC
 * procedures. A decoded setup, reconfiguration or release request stages a pending cell list with
 * its timestamp. The matching Complete message publishes that list through CreateIfChanged if it
 * arrives within three seconds, and a Failure message discards it. The pending list and its time
 * are the only state shared between request and completion handlers, and every completion or
 * failure clears it, so each staged list is published at most once. RRC state, equipment
 * disconnect and radio technology elements can instead mark the published value out of context,
 * and the latest published value is reused when a request omits the primary carrier or retains it
 * beside additional high-speed carriers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency declared here corresponds to one Receive branch in BaseComposerTask, so
    /// handling a further message or element means updating both lists.
    /// </summary>
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfigurationFailure)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.RadioBearerReleaseComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerReleaseFailure)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerSetupComplete)]
    [ComposerDependency(MessageIdentity.RadioBearerSetupFailure)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfigurationComplete)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfigurationFailure)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : NORRIRA.InformationElement.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
    {
        // Maximum gap, in seconds, between a request and its Complete message for the staged cells
        // to be published. The comparison is strict and uses the absolute difference, so the order
        // of the two timestamps does not matter.
        private const double RrcProcedureUpperTimeLimit = 3.0;

        // Cells staged by the latest decoded request message, and empty when nothing is pending. A
        // new list replaces it on each staging, and EraseServingCellInfo clears it in place.
        private List<WcdmaUarfcnScramblingCode> pendingNewCells;
        // Timestamp of the request that staged pendingNewCells. It is null whenever nothing is
        // pending, which PendingCellInfoFresh treats as stale.
        private UtcTime pendingNewCellTime;

        protected WcdmaServingOrActiveSetUarfcnScramblingCodeComposer()
        {
            pendingNewCells = new List<WcdmaUarfcnScramblingCode>();
        }

        // Builds one choice over twenty receive branches, each filtering by message or element
        // identity before calling its handler, so every handler only sees the identity it expects.
        // Being virtual, derived classes can override it to combine further branches.
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "This is a lot of dependencies, but this is the way we want it.")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return 
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration), OnPhysicalChannelReconfiguration),
                        ComposerTaskBuilder.Receive<PhysicalChannelReconfigurationComplete>(msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfigurationComplete), OnPhysicalChannelReconfigurationComplete),
                        ComposerTaskBuilder.Receive<PhysicalChannelReconfigurationFailure>(msg => msg.IsMessage(MessageIdentity.PhysicalChannelReconfigurationFailure), OnPhysicalChannelReconfigurationFailure),
                        ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfiguration),
                        ComposerTaskBuilder.Receive<RadioBearerReconfigurationComplete>(msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationComplete), OnRadioBearerReconfigurationComplete),
                        ComposerTaskBuilder.Receive<RadioBearerReconfigurationFailure>(msg => msg.IsMessage(MessageIdentity.RadioBearerReconfigurationFailure), OnRadioBearerReconfigurationFailure),
                        ComposerTaskBuilder.Receive<RadioBearerRelease>(msg => msg.IsMessage(MessageIdentity.RadioBearerRelease), OnRadioBearerRelease),
                        ComposerTaskBuilder.Receive<RadioBearerReleaseComplete>(msg => msg.IsMessage(MessageIdentity.RadioBearerReleaseComplete), OnRadioBearerReleaseComplete),
                        ComposerTaskBuilder.Receive<RadioBearerReleaseFailure>(msg => msg.IsMessage(MessageIdentity.RadioBearerReleaseFailure), OnRadioBearerReleaseFailure),
                        ComposerTaskBuilder.Receive<RadioBearerSetup>(msg => msg.IsMessage(MessageIdentity.RadioBearerSetup), OnRadioBearerSetup),
                        ComposerTaskBuilder.Receive<RadioBearerSetupComplete>(msg => msg.IsMessage(MessageIdentity.RadioBearerSetupComplete), OnRadioBearerSetupComplete),
                        ComposerTaskBuilder.Receive<RadioBearerSetupFailure>(msg => msg.IsMessage(MessageIdentity.RadioBearerSetupFailure), OnRadioBearerSetupFailure),
                        ComposerTaskBuilder.Receive<RrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup), OnRrcConnectionSetup),
                        ComposerTaskBuilder.Receive<RrcConnectionSetupComplete>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete), OnRrcConnectionSetupComplete),
                        ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfiguration),
                        ComposerTaskBuilder.Receive<TransportChannelReconfigurationComplete>(msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationComplete), OnTransportChannelReconfigurationComplete),
                        ComposerTaskBuilder.Receive<TransportChannelReconfigurationFailure>(msg => msg.IsMessage(MessageIdentity.TransportChannelReconfigurationFailure), OnTransportChannelReconfigurationFailure),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                        ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState)
                    );
            }
        }

        // Set on every RrcState element, valid or not, before any check, so derived classes see
        // the most recent element even when it caused an out-of-context result.
        protected RrcState LatestRrcState
        {
            get;
            private set;
        }

        // A valid non-Connected state invalidates the published value only when that value holds
        // more than one cell. For example, an active set of three cells is marked out of context
        // on leaving Connected, while a single cell is kept. A state that fails the validity check
        // always invalidates it.
        protected virtual void OnRrcState(RrcState ie)
        {
            LatestRrcState = ie;
            if (DomainInformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != RrcStateValue.Connected)
                {
                    if (DomainInformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode) && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 1)
                    {
                        CreateOutOfContext(ie.UtcTime);
                    }
                }

                // Valid states never fall through to the unconditional out-of-context call below.
                return;
            }
            
            CreateOutOfContext(ie.UtcTime);
        }

        // Any disconnect marks the published cells out of context. A request staged earlier is not
        // cleared here.
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        // Only a present, in-context WCDMA technology leaves the value untouched. Any other
        // technology, or an element that is not in context, marks it out of context.
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (!DomainInformationElement.IsNotNullAndInContext(ie) || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.WCDMA)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        // Request messages that fail to decode are ignored, so they neither stage new cells nor
        // clear cells staged earlier.
        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
            }
        }

        // Complete messages publish whatever the last decoded request staged. Pairing is by time
        // only, not by procedure type, so a Complete of one procedure publishes cells staged by a
        // request of another.
        private void OnPhysicalChannelReconfigurationComplete(PhysicalChannelReconfigurationComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                ExecuteServingCellChange(msg.UtcTime);
            }
        }

        // A decoded failure discards any staged cells and does not touch the published value.
        private void OnPhysicalChannelReconfigurationFailure(PhysicalChannelReconfigurationFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                CancelServingCellChange();
            }
        }

        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
            }
        }

        private void OnRadioBearerReconfigurationComplete(RadioBearerReconfigurationComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                ExecuteServingCellChange(msg.UtcTime);
            }
        }

        private void OnRadioBearerReconfigurationFailure(RadioBearerReconfigurationFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                CancelServingCellChange();
            }
        }

        // Same staging path as the other request handlers, written with an early return.
        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
        }

        private void OnRadioBearerReleaseComplete(RadioBearerReleaseComplete msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ExecuteServingCellChange(msg.UtcTime);
        }

        private void OnRadioBearerReleaseFailure(RadioBearerReleaseFailure msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            CancelServingCellChange();
        }

        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
            }
        }

        private void OnRadioBearerSetupComplete(RadioBearerSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                ExecuteServingCellChange(msg.UtcTime);
            }
        }

        private void OnRadioBearerSetupFailure(RadioBearerSetupFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                CancelServingCellChange();
            }
        }

        // RRC connection setup has a Complete handler but no Failure handler here. A failed setup
        // therefore leaves its cells staged until the next decoded request or completion, and the
        // time limit keeps a late unrelated Complete from publishing them.
        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
            }
        }

        private void OnRrcConnectionSetupComplete(RrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                ExecuteServingCellChange(msg.UtcTime);
            }
        }

        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ProcessServingCellInfo(msg.UtcTime, msg.GetDownlinkUarfcn(), msg.GetNewScramblingCodeSet(), msg.GetHighSpeedAdditionalUarfcns(), msg.GetHighSpeedScramblingCodes());
        }

        private void OnTransportChannelReconfigurationComplete(TransportChannelReconfigurationComplete msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            ExecuteServingCellChange(msg.UtcTime);
        }

        private void OnTransportChannelReconfigurationFailure(TransportChannelReconfigurationFailure msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            CancelServingCellChange();
        }

        // Stages cells from a request message. Erasing first means a newer request always replaces
        // an older pending one, even when the newer one yields no cells, in which case nothing
        // stays pending.
        private void ProcessServingCellInfo(UtcTime time, Uarfcn newUarfcn, IReadOnlyList<ScramblingCode> newScramblingCodeSet, IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> highSpeedAdditionalUarfcns, IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> highSpeedScramblingCodes)
        {
            EraseServingCellInfo();

            List<WcdmaUarfcnScramblingCode> newCells = new List<WcdmaUarfcnScramblingCode>();

            // Primary carrier cells come first in newCells, and AppendAdditonalCarrierCells relies
            // on element 0 carrying the primary UARFCN.
            AppendPrimaryCarrierCells(newUarfcn, newScramblingCodeSet, newCells);

            // Without any primary carrier cell there is nothing to stage, and additional carriers
            // are not considered.
            if (!newCells.Any())
            {
                return;
            }

            AppendAdditonalCarrierCells(highSpeedAdditionalUarfcns, highSpeedScramblingCodes, newCells);

            pendingNewCells = newCells;
            pendingNewCellTime = time;
        }

        // Uses the message's own UARFCN and codes when the UARFCN is valid and the code set is
        // non-empty, giving one cell per code with index 0. For example, UARFCN U and codes {a, b}
        // give (U,0,a) and (U,0,b). Otherwise it copies the published cells on the UARFCN returned
        // by RetrieveFirstValidUarfcn, and with no in-context published value it adds nothing.
        private void AppendPrimaryCarrierCells(Uarfcn newUarfcn, IReadOnlyList<ScramblingCode> newScramblingCodeSet, List<WcdmaUarfcnScramblingCode> newCells)
        {
            if (newUarfcn.IsValid && newScramblingCodeSet.Any())
            {
                foreach (ScramblingCode scramblingCode in newScramblingCodeSet)
                {
                    newCells.Add(new WcdmaUarfcnScramblingCode(newUarfcn, 0, scramblingCode));
                }
            }
            else if (DomainInformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                Uarfcn latestPrimaryUarfcn = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.RetrieveFirstValidUarfcn();

                foreach (WcdmaUarfcnScramblingCode wcdmaUarfcnScramblingCode in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
                {
                    if (wcdmaUarfcnScramblingCode.Uarfcn == latestPrimaryUarfcn)
                    {
                        newCells.Add(wcdmaUarfcnScramblingCode);
                    }
                }
            }
        }

        // Pairs each additional UARFCN i with scrambling code i+1, because the code list carries
        // one extra leading entry that is skipped here. Any other length mismatch drops all
        // additional carriers. For example, UARFCNs [V, W] and codes [c0, c1, c2] give (V,1,c1)
        // and (W,2,c2).
        private void AppendAdditonalCarrierCells(IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> highSpeedAdditionalUarfcns, IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> highSpeedScramblingCodes, List<WcdmaUarfcnScramblingCode> newCells)
        {
            if (highSpeedAdditionalUarfcns == null || highSpeedScramblingCodes == null)
            {
                return;
            }

            // Read before the length check. newCells is non-empty here because
            // ProcessServingCellInfo returns early otherwise.
            Uarfcn primaryCarrierUarfcn = newCells.First().Uarfcn;
            if (highSpeedAdditionalUarfcns.Count + 1 != highSpeedScramblingCodes.Count)
            {
                return;
            }

            bool primaryIsRetained = false;
            for (int i = 0; i < highSpeedAdditionalUarfcns.Count; ++i)
            {
                Tuple<ConfigurationType, Uarfcn> uarfcn = highSpeedAdditionalUarfcns[i];
                Tuple<ConfigurationType, ScramblingCode> scramblingCode = highSpeedScramblingCodes[i + 1];
                // An additional entry typed Primary adds no cell itself but flags that the
                // published non-primary carriers should be carried over after the loop.
                if (uarfcn.Item1 == ConfigurationType.Primary)
                {
                    primaryIsRetained = true;
                    continue;
                }

                // A code typed Primary likewise skips its pairing and leaves a gap in the index
                // sequence. For example, skipping i=0 leaves only index 2.
                if (scramblingCode.Item1 == ConfigurationType.Primary)
                {
                    continue;
                }

                newCells.Add(new WcdmaUarfcnScramblingCode(uarfcn.Item2, (byte)(i + 1), scramblingCode.Item2));
            }

            // Carry-over happens only when some additional entry was typed Primary, the primary
            // UARFCN is valid and a published value is in context. Every published cell not on the
            // primary UARFCN is then appended unchanged.
            if (!primaryIsRetained)
            {
                return;
            }

            if (!primaryCarrierUarfcn.IsValid || !DomainInformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                return;
            }

            foreach (WcdmaUarfcnScramblingCode wcdmaUarfcnScramblingCode in LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value)
            {
                if (wcdmaUarfcnScramblingCode.Uarfcn != primaryCarrierUarfcn)
                {
                    newCells.Add(wcdmaUarfcnScramblingCode);
                }
            }
        }

        // Publishes only a non-empty staged list whose request time lies within the limit of the
        // Complete time, and silently drops a stale list. Every path clears the staged state, so a
        // repeated Complete publishes nothing.
        private void ExecuteServingCellChange(UtcTime time)
        {
            if (!PendingCellInfoValid())
            {
                EraseServingCellInfo();
                return;
            }

            if (PendingCellInfoFresh(time))
            {
                CreateIfChanged(time, pendingNewCells);
            }

            EraseServingCellInfo();
        }

        private bool PendingCellInfoValid()
        {
            return pendingNewCells.Any();
        }

        // Uses the absolute difference of the two times. A request at 10.0 s with a Complete at
        // 12.5 s gives 2.5 s and publishes, while a Complete at 13.0 s gives exactly 3.0 s and
        // does not.
        private bool PendingCellInfoFresh(UtcTime time)
        {
            if (pendingNewCellTime != null)
            {
                TimeSpan latency = pendingNewCellTime.Subtract(time);
                return latency.Duration().TotalSeconds < RrcProcedureUpperTimeLimit;
            }

            return false;
        }

        // Same effect as EraseServingCellInfo: the staged cells and their time are dropped, and
        // the published value is left alone.
        private void CancelServingCellChange()
        {
            EraseServingCellInfo();
        }

        // Clears the current list in place rather than allocating a new one. Nulling the time
        // makes PendingCellInfoFresh report stale until the next staging.
        private void EraseServingCellInfo()
        {
            pendingNewCells.Clear();
            pendingNewCellTime = null;
        }
    }
}
