/*
 * Builds a seven-entry list of TD-SCDMA timeslot directions and hands it to the base class through
 * SetValueIfChanged, or marks the value out of context. A single choice task routes each incoming
 * information element or RRC message to its handler. Plain handlers cache the serving PCCPCH RSCP,
 * physical channel direction and physical channel timeslot IEs, while decoded RRC messages rebuild
 * the HS-SCCH and HS-SICH timeslot lists from their DL HS-PDSCH information. RRC messages are
 * ignored unless the most recent RadioTechnology IE reported TDSCDMA, so that IE must arrive
 * first. The list is recomputed only on an in-context HS session set to Yes, an HS-PDSCH RSCP IE,
 * or each DL HS-PDSCH information block found in a message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency listed here matches one Receive branch in BaseComposerTask, thirteen in all;
    /// adding a handler there needs a matching dependency here.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RADIO_TECHNOLOGY)]
    [ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
    [ComposerDependency(InformationElementIdentity.TDSCDMA_PRIMARY_CARRIER_CHIP_SERVING_CELL_RSCP)]
    [ComposerDependency(InformationElementIdentity.TDSCDMA_PHYSICAL_CHANNEL_DIRECTION)]
    [ComposerDependency(InformationElementIdentity.TDSCDMA_TIMESLOT_HSPDSCH_RSCP)]
    [ComposerDependency(InformationElementIdentity.TDSCDMA_PHYSICAL_CHANNEL_TIMESLOT)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(InformationElementIdentity.TDSCDMA_HS_SESSION)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
    public abstract class TdscdmaTimeslotDirectionComposer : NORRIRA.InformationElement.TdscdmaTimeslotDirectionComposer
    {
        /// <summary>
        /// Fixes both the length of the published list (slots 0 to 6) and the accepted range in
        /// TryGetTimeslotIndex.
        /// </summary>
        private const int HsPdschTimeslotCount = 7;

        /// <summary>
        /// Holds the latest IE exactly as received. Storing it does not check validity or context;
        /// UpdateTimeslotDirection checks that when it reads the field.
        /// </summary>
        private TdscdmaServingPccpchRscp tdscdmaServingPccpchRscp;
        private TdscdmaPhysicalChannelDirection tdscdmaPhysicalChannelDirection;
        private TdscdmaPhysicalChannelTimeslot tdscdmaPhysicalChannelTimeslot;
        /// <summary>
        /// Receives indices from HS-PDSCH RSCP IEs and is reset by HS session and DL HS-PDSCH
        /// handling.
        /// </summary>
        private List<int> pdschTimeslotList;
        /// <summary>
        /// Slots in this list become Uplink in the output unless the physical channel IEs give them
        /// an explicit direction.
        /// </summary>
        private List<int> hsSichChannelList;
        /// <summary>
        /// Filled with valid HS-SCCH timeslot numbers from the same HS-SCCH entries that fill the
        /// HS-SICH list.
        /// </summary>
        private List<int> hsScchChannelList;
        /// <summary>
        /// Holds the enum's default until the first RadioTechnology IE arrives. Every RRC message
        /// handler compares it with TDSCDMA before decoding.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// The lists are created once here and only cleared or appended to afterwards. The handlers
        /// rely on them never being null.
        /// </summary>
        protected TdscdmaTimeslotDirectionComposer()
        {
            PdschTimeslotList = new List<int>();
            HsSichChannelList = new List<int>();
            HsScchChannelList = new List<int>();
        }

        /// <summary>
        /// Each Receive pairs an identity test with a handler, and Choice combines them into one
        /// task. The property is virtual so a derived composer can supply its own task. Each get
        /// builds a new task tree.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Needs to be like this")]
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<TdscdmaPhysicalChannelDirection>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TDSCDMA_PHYSICAL_CHANNEL_DIRECTION),
                        OnTdscdmaPhysicalChannelDirection),

                    ComposerTaskBuilder.Receive<TdscdmaPhysicalChannelTimeslot>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TDSCDMA_PHYSICAL_CHANNEL_TIMESLOT),
                        OnTdscdmaPhysicalChannelTimeslot),

                    ComposerTaskBuilder.Receive<TdscdmaServingPccpchRscp>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TDSCDMA_PRIMARY_CARRIER_CHIP_SERVING_CELL_RSCP),
                        OnTdscdmaServingPccpchRscp),

                    ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.CellUpdateConfirm),
                        OnCellUpdateConfirmMessage),

                    ComposerTaskBuilder.Receive<RadioBearerSetup>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RadioBearerSetup),
                        OnRadioBearerSetupMessage),

                    ComposerTaskBuilder.Receive<RadioBearerRelease>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RadioBearerRelease),
                        OnRadioBearerReleaseMessage),

                    ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RadioBearerReconfiguration),
                        OnRadioBearerReconfigurationMessage),

                    ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.TransportChannelReconfiguration),
                        OnTransportChannelReconfigurationMessage),

                    ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                        msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.PhysicalChannelReconfiguration),
                        OnPhysicalChannelReconfigurationMessage),

                    ComposerTaskBuilder.Receive<TdscdmaHsSession>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TDSCDMA_HS_SESSION),
                        OnTdscdmaHsSession),

                    ComposerTaskBuilder.Receive<TdscdmaTimeslotHsPdschRscp>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TDSCDMA_TIMESLOT_HSPDSCH_RSCP),
                        OnTdscdmaTimeslotHsPdschRscp),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RADIO_TECHNOLOGY),
                        OnRadioTechnology),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EQUIPMENT_DISCONNECT),
                        OnEquipmentDisconnect)
                });
            }
        }

        /// <summary>
        /// Derived composers can read the cached IEs, but only the private handlers in this class
        /// replace them.
        /// </summary>
        protected TdscdmaServingPccpchRscp TdscdmaServingPccpchRscp
        {
            get { return tdscdmaServingPccpchRscp; }
            private set { tdscdmaServingPccpchRscp = value; }
        }

        protected TdscdmaPhysicalChannelDirection TdscdmaPhysicalChannelDirection
        {
            get { return tdscdmaPhysicalChannelDirection; }
            private set { tdscdmaPhysicalChannelDirection = value; }
        }

        protected TdscdmaPhysicalChannelTimeslot TdscdmaPhysicalChannelTimeslot
        {
            get { return tdscdmaPhysicalChannelTimeslot; }
            private set { tdscdmaPhysicalChannelTimeslot = value; }
        }

        protected List<int> PdschTimeslotList
        {
            get { return pdschTimeslotList; }
            private set { pdschTimeslotList = value; }
        }

        protected List<int> HsSichChannelList
        {
            get { return hsSichChannelList; }
            private set { hsSichChannelList = value; }
        }

        protected List<int> HsScchChannelList
        {
            get { return hsScchChannelList; }
            private set { hsScchChannelList = value; }
        }

        /// <summary>
        /// Starts with explicit directions, then falls back per slot. Example: the serving RSCP is
        /// valid; the timeslot IE is [2, 5] with directions [d0, d1]; HsSichChannelList holds [1].
        /// The result is slot 0 Downlink, 1 Uplink, 2 d0, 3 Downlink, 4 Downlink, 5 d1, 6 Downlink.
        /// </summary>
        protected void UpdateTimeslotDirection()
        {
            List<TimeslotDirectionValue> list = new List<TimeslotDirectionValue>();
            Dictionary<int, TimeslotDirectionValue> inputsDictionary = new Dictionary<int, TimeslotDirectionValue>();

            // A valid serving PCCPCH RSCP marks slot 0 Downlink. A physical channel entry for
            // timeslot 0 is applied later and overrides this.
            if (TdscdmaServingPccpchRscp != null && TdscdmaServingPccpchRscp.IsValid())
            {
                inputsDictionary[0] = TimeslotDirectionValue.Downlink;
            }

            // The direction and timeslot IEs are read as parallel arrays: entry i of the timeslot
            // IE names the slot, and entry i of the direction IE gives its direction. Only the
            // timeslot IE has to be in context.
            if (TdscdmaPhysicalChannelDirection != null && TdscdmaPhysicalChannelTimeslot != null && TdscdmaPhysicalChannelTimeslot.InContext)
            {
                for (int i = 0; i < TdscdmaPhysicalChannelTimeslot.Value.Count; i++)
                {
                    if (TdscdmaPhysicalChannelDirection.IsValid(i, TdscdmaPhysicalChannelDirection.DefaultUnit))
                    {
                        if (TdscdmaPhysicalChannelTimeslot.IsValid(i, TdscdmaPhysicalChannelTimeslot.DefaultUnit))
                        {
                            // The raw direction value is cast straight to TimeslotDirectionValue,
                            // so its numbering must match that enum. If several entries name the
                            // same slot, the last one wins.
                            TimeslotDirectionValue upDownPc = (TimeslotDirectionValue)TdscdmaPhysicalChannelDirection.Value[i];
                            inputsDictionary[TdscdmaPhysicalChannelTimeslot.Value[i]] = upDownPc;
                        }
                    }
                }
            }

            Dictionary<int, TimeslotDirectionValue> dictionary = new Dictionary<int, TimeslotDirectionValue>();
            // Only slots 0 to 6 are copied, so any timeslot number outside that range in
            // inputsDictionary is dropped. The HS-SICH fallback is used only where no explicit
            // direction exists.
            for (int i = 0; i < HsPdschTimeslotCount; i++)
            {
                if (inputsDictionary.ContainsKey(i))
                {
                    dictionary[i] = inputsDictionary[i];
                }
                else if (HsSichChannelList.Contains(i))
                {
                    dictionary[i] = TimeslotDirectionValue.Uplink;
                }
                else
                {
                    dictionary[i] = TimeslotDirectionValue.Downlink;
                }
            }

            // The previous loop filled keys 0 to 6, so Count is 7. This loop emits the directions
            // in slot order.
            for (int key = 0; key < dictionary.Count; key++)
            {
                TimeslotDirectionValue timeslotDirection = TimeslotDirectionValue.Undefined;
                if (dictionary.ContainsKey(key))
                {
                    timeslotDirection = dictionary[key];
                }

                list.Add(timeslotDirection);
            }

            SetValueIfChanged(list);
        }

        /// <summary>
        /// An IE that is null or out of context sets Undefined. That stops all RRC message handling
        /// until TDSCDMA is reported again.
        /// </summary>
        protected void OnRadioTechnology(InformationElement.InformationElement<NORRIRA.InformationElement.RadioTechnology, RadioTechnology> technology)
        {
            LatestRadioTechnology = (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(technology) ? technology.Value : RadioTechnology.Undefined);
        }

        /// <summary>
        /// Unlike the cached IEs, this has a protected setter, so derived composers can change the
        /// technology gate directly.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            set { latestRadioTechnology = value; }
        }

        /// <summary>
        /// Only the published value is affected. Cached IEs and lists are kept and feed the next
        /// recompute.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            SetValueOutOfContext();
        }

        /// <summary>
        /// These three handlers only cache the IE; nothing is recomputed here. The new values take
        /// effect on the next HS session, HS-PDSCH RSCP or DL HS-PDSCH update.
        /// </summary>
        private void OnTdscdmaServingPccpchRscp(TdscdmaServingPccpchRscp ie)
        {
            TdscdmaServingPccpchRscp = ie;
        }

        private void OnTdscdmaPhysicalChannelDirection(TdscdmaPhysicalChannelDirection ie)
        {
            TdscdmaPhysicalChannelDirection = ie;
        }

        private void OnTdscdmaPhysicalChannelTimeslot(TdscdmaPhysicalChannelTimeslot ie)
        {
            TdscdmaPhysicalChannelTimeslot = ie;
        }

        /// <summary>
        /// A session that is out of context or not Yes marks the output out of context and leaves
        /// the lists unchanged.
        /// </summary>
        private void OnTdscdmaHsSession(TdscdmaHsSession ie)
        {
            if (!ie.InContext)
            {
                SetValueOutOfContext();
                return;
            }

            if (ie.Value != YesNo.Yes)
            {
                SetValueOutOfContext();
                return;
            }

            // A new session starts with empty lists. Until RRC messages refill HsSichChannelList,
            // slots without an explicit direction come out Downlink.
            PdschTimeslotList.Clear();
            HsSichChannelList.Clear();
            HsScchChannelList.Clear();

            UpdateTimeslotDirection();
        }

        /// <summary>
        /// Appends the index of every valid entry. The list is not cleared first, so repeated IEs
        /// append the same indices again.
        /// </summary>
        private void OnTdscdmaTimeslotHsPdschRscp(TdscdmaTimeslotHsPdschRscp ie)
        {
            for (int i = 0; i < ie.Value.Count; i++)
            {
                if (ie.IsValid(i, ie.DefaultUnit))
                {
                    PdschTimeslotList.Add(i);
                }
                else
                {
                    // When entry i is invalid, each value from i to 6 is removed. Remove takes out
                    // one occurrence per call, so value k is removed up to 7 - k times. Example: i
                    // = 2 removes up to five copies of 2, four of 3, and one of 6.
                    for (int toBeRemoved = i; toBeRemoved < HsPdschTimeslotCount; toBeRemoved++)
                    {
                        for (int subLoopVar = toBeRemoved; subLoopVar < HsPdschTimeslotCount; subLoopVar++)
                        {
                            PdschTimeslotList.Remove(toBeRemoved);
                        }
                    }
                }
            }

            // Recomputes so that IEs cached since the last update are published.
            UpdateTimeslotDirection();
        }

        /// <summary>
        /// The r5, r6 and r7 overloads behave the same. Each clears all three lists before
        /// rebuilding from its HS-SCCH info. When a message carries more than one extension, the
        /// last one processed (r7 after r6 after r5) decides the lists.
        /// </summary>
        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information ie)
        {
            PdschTimeslotList.Clear();
            HsSichChannelList.Clear();
            HsScchChannelList.Clear();
            OnHsScchInfo(ie.Optionalhs_scch_Info);

            UpdateTimeslotDirection();
        }

        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information_r6 ie)
        {
            PdschTimeslotList.Clear();
            HsSichChannelList.Clear();
            HsScchChannelList.Clear();
            OnHsScchInfo(ie.Optionalhs_scch_Info);

            UpdateTimeslotDirection();
        }

        private void OnDlHspdschInformation(IeDL_HSPDSCH_Information_r7 ie)
        {
            PdschTimeslotList.Clear();
            HsSichChannelList.Clear();
            HsScchChannelList.Clear();
            OnHsScchInfo(ie.Optionalhs_scch_Info);

            UpdateTimeslotDirection();
        }

        /// <summary>
        /// Only the Optionaltdd128 branch is read. When any link in the chain is null, the lists
        /// stay empty from the clear in the caller.
        /// </summary>
        private void OnHsScchInfo(IeHS_SCCH_Info ie)
        {
            if (ie != null && ie.Optionaltdd != null && ie.Optionaltdd.Optionaltdd128 != null)
            {
                OnHsScchInfoTdd128Sequence(ie.Optionaltdd.Optionaltdd128._sequence_3);
            }
        }

        private void OnHsScchInfo(IeHS_SCCH_Info_r6 ie)
        {
            if (ie != null && ie.Optionaltdd != null && ie.Optionaltdd.Optionaltdd128 != null)
            {
                OnHsScchInfoTdd128Sequence(ie.Optionaltdd.Optionaltdd128._sequence_3);
            }
        }

        private void OnHsScchInfo(IeHS_SCCH_Info_r7 ie)
        {
            if (ie != null && ie.Optionaltdd != null && ie.Optionaltdd.Optionaltdd128 != null)
            {
                // The r7 variant reads _sequence_4 rather than _sequence_3 but goes through the
                // same item handling.
                OnHsScchInfoTdd128Sequence(ie.Optionaltdd.Optionaltdd128._sequence_4);
            }
        }

        /// <summary>
        /// Items are handled in sequence order. The same timeslot can be added more than once if
        /// several items name it.
        /// </summary>
        private void OnHsScchInfoTdd128Sequence(IEnumerable<IeHS_SCCH_TDD128> sequence)
        {
            foreach (IeHS_SCCH_TDD128 item in sequence)
            {
                OnHsScchTdd128Item(item);
            }
        }

        private void OnHsScchInfoTdd128Sequence(IEnumerable<IeHS_SCCH_TDD128_r6> sequence)
        {
            foreach (IeHS_SCCH_TDD128_r6 item in sequence)
            {
                OnHsScchTdd128Item(item);
            }
        }

        /// <summary>
        /// The HS-SCCH timeslot and the HS-SICH timeslot of one item are checked separately. Either
        /// is added only if it lies in 0 to 6; an out-of-range value is skipped without error.
        /// </summary>
        private void OnHsScchTdd128Item(IeHS_SCCH_TDD128 ie)
        {
            int timeslotIndex;
            int hsSichTimeSlot;
            if (TryGetTimeslotIndex(ie.timeslotNumber.TimeslotNumber_LCR_r4, out timeslotIndex))
            {
                HsScchChannelList.Add(timeslotIndex);
            }

            if (TryGetTimeslotIndex(ie.hs_sich_configuration.timeslotNumber.TimeslotNumber_LCR_r4, out hsSichTimeSlot))
            {
                HsSichChannelList.Add(hsSichTimeSlot);
            }
        }

        private void OnHsScchTdd128Item(IeHS_SCCH_TDD128_r6 ie)
        {
            int timeslotIndex;
            int sichIndex;
            if (TryGetTimeslotIndex(ie.timeslotNumber.TimeslotNumber_LCR_r4, out timeslotIndex))
            {
                HsScchChannelList.Add(timeslotIndex);
            }

            if (TryGetTimeslotIndex(ie.hs_sich_configuration.timeslotNumber.TimeslotNumber_LCR_r4, out sichIndex))
            {
                HsSichChannelList.Add(sichIndex);
            }
        }

        /// <summary>
        /// Accepts 0 to 6 inclusive. For example, 7 or -1 returns false with timeslotIndex 0, which
        /// the callers ignore.
        /// </summary>
        private static bool TryGetTimeslotIndex(int timeslot, out int timeslotIndex)
        {
            timeslotIndex = default(int);

            if (timeslot >= 0 && timeslot <= (HsPdschTimeslotCount - 1))
            {
                timeslotIndex = timeslot;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The message is skipped unless the latest technology is TDSCDMA and decoding succeeds.
        /// Each r5, r6 and r7 extension that carries DL HS-PDSCH information then triggers a full
        /// reset, rebuild and recompute.
        /// </summary>
        private void OnRadioBearerSetupMessage(RadioBearerSetup msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeRadioBearerSetup_r5_IEs exR5 = ExtendsRrcRadioBearerSetup.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerSetup_r6_IEs exR6 = ExtendsRrcRadioBearerSetup.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerSetup_r7_IEs exR7 = ExtendsRrcRadioBearerSetup.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }

        /// <summary>
        /// Same gating and per-extension order as the RadioBearerSetup handler, applied to
        /// RadioBearerReconfiguration.
        /// </summary>
        private void OnRadioBearerReconfigurationMessage(RadioBearerReconfiguration msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeRadioBearerReconfiguration_r5_IEs exR5 = ExtendsRrcRadioBearerReconfiguration.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerReconfiguration_r6_IEs exR6 = ExtendsRrcRadioBearerReconfiguration.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerReconfiguration_r7_IEs exR7 = ExtendsRrcRadioBearerReconfiguration.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }

        /// <summary>
        /// Same gating and per-extension handling for CellUpdateConfirm. A message without DL
        /// HS-PDSCH information in any extension leaves the lists and output untouched.
        /// </summary>
        private void OnCellUpdateConfirmMessage(CellUpdateConfirm msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeCellUpdateConfirm_r5_IEs exR5 = ExtendsRrcCellUpdateConfirm.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IeCellUpdateConfirm_r6_IEs exR6 = ExtendsRrcCellUpdateConfirm.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IeCellUpdateConfirm_r7_IEs exR7 = ExtendsRrcCellUpdateConfirm.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }

        /// <summary>
        /// Same gating and per-extension handling for PhysicalChannelReconfiguration.
        /// </summary>
        private void OnPhysicalChannelReconfigurationMessage(PhysicalChannelReconfiguration msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IePhysicalChannelReconfiguration_r5_IEs exR5 = ExtendsRrcPhysicalChannelReconfiguration.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IePhysicalChannelReconfiguration_r6_IEs exR6 = ExtendsRrcPhysicalChannelReconfiguration.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IePhysicalChannelReconfiguration_r7_IEs exR7 = ExtendsRrcPhysicalChannelReconfiguration.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }

        /// <summary>
        /// Same gating and per-extension handling for TransportChannelReconfiguration.
        /// </summary>
        private void OnTransportChannelReconfigurationMessage(TransportChannelReconfiguration msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeTransportChannelReconfiguration_r5_IEs exR5 = ExtendsRrcTransportChannelReconfiguration.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IeTransportChannelReconfiguration_r6_IEs exR6 = ExtendsRrcTransportChannelReconfiguration.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IeTransportChannelReconfiguration_r7_IEs exR7 = ExtendsRrcTransportChannelReconfiguration.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }

        /// <summary>
        /// Same gating and per-extension handling for RadioBearerRelease. The lists are rebuilt
        /// from whatever HS-PDSCH information the release carries.
        /// </summary>
        private void OnRadioBearerReleaseMessage(RadioBearerRelease msg)
        {
            if (LatestRadioTechnology != RadioTechnology.TDSCDMA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            IeRadioBearerRelease_r5_IEs exR5 = ExtendsRrcRadioBearerRelease.GetR5(msg);
            if (exR5 != null && exR5.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR5.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerRelease_r6_IEs exR6 = ExtendsRrcRadioBearerRelease.GetR6(msg);
            if (exR6 != null && exR6.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR6.Optionaldl_HSPDSCH_Information);
            }

            IeRadioBearerRelease_r7_IEs exR7 = ExtendsRrcRadioBearerRelease.GetR7(msg);
            if (exR7 != null && exR7.Optionaldl_HSPDSCH_Information != null)
            {
                OnDlHspdschInformation(exR7.Optionaldl_HSPDSCH_Information);
            }
        }
    }
}
