/*
 * Keeps the primary CPICH transmit power broadcast in WCDMA system information blocks 5, 5bis and
 * 6, stored per UARFCN and scrambling code pair, and publishes the value for the current serving
 * cell. BaseComposerTask routes each incoming information element or message to one handler. The
 * SIB handlers write the power into the shared dictionary and raise UpdateOnFinalCompose, while
 * the serving-cell handler only records the latest pair and raises the same flag. OnFinalCompose2
 * then emits once per raised flag, either the stored power for the first serving pair or an
 * out-of-context value. Disconnects, CELL_DCH or invalid RRC states and an invalid or non-WCDMA
 * radio technology emit out-of-context values straight away, and disconnects and such technologies
 * also empty the dictionary.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    /// <summary>
    /// Declares the inputs the composer depends on, covering every type that BaseComposerTask
    /// receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(MessageIdentity.RrcSysInfoBlockType5Extension)]
    [ComposerDependency(MessageIdentity.RrcSysInfoBlockType6)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [ComposerDependency(MessageIdentity.RrcSysInfoBlockType5)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcSysInfoBlockType5bis)]
    public abstract class WcdmaServingCpichTxPowerComposer : global::NORRIRA.InformationElement.WcdmaServingCpichTxPowerComposer
    {
        /// <summary>
        /// Passed as the default to both decoder-context lookups, so a missing UARFCN or scrambling
        /// code reads back as 65535 and marks the pair invalid.
        /// </summary>
        private const int InvalidScUarfcn = 65535;
        /// <summary>
        /// Holds the last CPICH power seen per UARFCN and scrambling code pair; it is written only
        /// by the SIB handlers and emptied on disconnect or on an invalid or non-WCDMA technology.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, short> scramblingCodeTxPowerCollection;
        private RrcState latestRrcState;
        /// <summary>
        /// Set when new power or serving-cell data arrives; OnFinalCompose2 emits once and clears
        /// it.
        /// </summary>
        private bool updateOnFinalCompose;
        private WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;

        protected WcdmaServingCpichTxPowerComposer()
        {
            scramblingCodeTxPowerCollection = new Dictionary<WcdmaUarfcnScramblingCode, short>();
        }

        /// <summary>
        /// Combines one receive per input into a choice, so each input goes to the handler whose
        /// identity check matches it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.RrcSysInfoBlockType5), OnRrcSystemInformationBlock5),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock5Bis>(msg => msg.IsMessage(MessageIdentity.RrcSysInfoBlockType5bis), OnRrcSystemInformationBlock5Bis),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock6>(msg => msg.IsMessage(MessageIdentity.RrcSysInfoBlockType6), OnRrcSystemInformationBlock6),
                    ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode));
            }
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // Nothing is emitted unless a handler raised the flag since the last emission.
            if (UpdateOnFinalCompose)
            {
                // Without a serving pair in context no power can be chosen.
                if (!LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
                else if (!LatestRrcState.IsNotNullAndInContext() || LatestScramblingCodeTxPower.Count <= 0 || LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count <= 0)
                {
                    // Also out of context with no RRC state yet, no stored power, or an empty
                    // serving list; the count check keeps the Value[0] lookups below from indexing
                    // an empty list.
                    CreateOutOfContext(producerInput.UtcTime);
                }
                else if (!LatestScramblingCodeTxPower.ContainsKey(LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0]))
                {
                    // Power may be stored only for other pairs, e.g. serving pair (10700, 100)
                    // with only (10700, 200) stored yields out of context.
                    CreateOutOfContext(producerInput.UtcTime);
                }
                else if (LatestRrcState.Value == RrcStateValue.CellDch)
                {
                    // In CELL_DCH the stored value is withheld, as OnRrcState also does.
                    CreateOutOfContext(producerInput.UtcTime);
                }
                else
                {
                    // Only the first entry of the serving or active set is looked up.
                    Create(producerInput.UtcTime, LatestScramblingCodeTxPower[LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0]]);
                }

                // Cleared on every branch, so a later final compose emits again only after new
                // input.
                UpdateOnFinalCompose = false;
            }
        }

        protected RrcState LatestRrcState
        {
            get { return latestRrcState; }
            private set { latestRrcState = value; }
        }

        protected Dictionary<WcdmaUarfcnScramblingCode, short> LatestScramblingCodeTxPower
        {
            get { return scramblingCodeTxPowerCollection; }
        }

        protected bool UpdateOnFinalCompose
        {
            get { return updateOnFinalCompose; }
            set { updateOnFinalCompose = value; }
        }

        protected WcdmaServingOrActiveSetUarfcnScramblingCode LatestWcdmaServingOrActiveSetUarfcnScramblingCode
        {
            get
            {
                return latestWcdmaServingOrActiveSetUarfcnScramblingCode;
            }
            private set
            {
                latestWcdmaServingOrActiveSetUarfcnScramblingCode = value;
            }
        }

        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            // Only records the pair and raises the flag; the emission waits for OnFinalCompose2.
            LatestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;
            UpdateOnFinalCompose = true;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Forgets all stored powers so values from before the disconnect are never matched;
            // the latest RRC state and serving pair are kept.
            LatestScramblingCodeTxPower.Clear();
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(RrcState ie)
        {
            // Stored even when invalid; this handler emits directly and does not raise
            // UpdateOnFinalCompose, so a valid non-DCH state only takes effect at the next flagged
            // final compose.
            LatestRrcState = ie;
            if (!ie.IsNotNullAndIsValid())
            { 
                CreateOutOfContext(ie.UtcTime);
            }
            else if(ie.Value == RrcStateValue.CellDch)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid or non-WCDMA technology discards all stored powers, since they are keyed
            // by WCDMA cells.
            if (!ie.IsNotNullAndIsValid() || ie.Value != IdentityRepository.RadioTechnology.Wcdma)
            {
                LatestScramblingCodeTxPower.Clear();
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnRrcSystemInformationBlock5(RrcSystemInformationBlock5 msg)
        {
            // Undecodable messages are ignored and leave the stored state unchanged.
            if (msg.TryDecodeMessage())
            {
                UpdateFromSib5(msg.contents, msg.Context);
            }
        }

        private void OnRrcSystemInformationBlock5Bis(RrcSystemInformationBlock5Bis msg)
        {
            if (msg.TryDecodeMessage())
            {
                // SIB5bis wraps the same SIB5 content type, so both share UpdateFromSib5.
                UpdateFromSib5(msg.contents.containedType, msg.Context);
            }
        }

        private void UpdateFromSib5(IeSysInfoType5 sysInfo, DecoderContext decoderContext)
        {
            // When sib6indicator is 1 the block is skipped and only SIB6 supplies the power.
            if (sysInfo.sib6indicator != 1)
            {
                uint uarfcn = decoderContext.GetInformationElementUInt32(DecoderContextInformationUInt32.UtranDlUarfcn, InvalidScUarfcn);
                uint primarySCramblingCode = decoderContext.GetInformationElementUInt32(DecoderContextInformationUInt32.PrimarySCramblingCode, InvalidScUarfcn);
                // Validity is judged on the raw values, before the scrambling code is scaled.
                bool isValid = uarfcn != InvalidScUarfcn && primarySCramblingCode != InvalidScUarfcn;
                // Codes above 511 are divided by 16, e.g. 1600 becomes 100; the sentinel is
                // excluded so it still reads as invalid.
                if (primarySCramblingCode != InvalidScUarfcn && primarySCramblingCode > 511)
                {
                    primarySCramblingCode /= 16;
                }

                WcdmaUarfcnScramblingCode uarfcnSc = null;
                // No key is built until a serving pair is in context; then the decoder-context
                // pair wins, and the first serving pair is the fallback when the context lacks
                // one.
                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    if (isValid)
                    {
                        uarfcnSc = new WcdmaUarfcnScramblingCode(new Uarfcn((short)uarfcn), new ScramblingCode((short)primarySCramblingCode,false));
                    }
                    else if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                    {
                        uarfcnSc = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0];
                    }
                }
                if (uarfcnSc != null)
                {
                    IePRACH_SystemInformationList prach = sysInfo.prach_SystemInformationList;
                    int count = prach._sequence_1.Count;
                    // Only the first PRACH entry carrying an FDD CPICH power is used; the return
                    // stops the scan, and a list without one leaves the map and flag untouched.
                    for (int i = 0; i < count; i++)
                    {
                        if (prach._sequence_1[i].Optionalfdd != null && prach._sequence_1[i].Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                        {
                            // Overwrites any earlier power stored for the same pair.
                            scramblingCodeTxPowerCollection[uarfcnSc] = (short)prach._sequence_1[i].Optionalfdd.OptionalprimaryCPICH_TX_Power.PrimaryCPICH_TX_Power;
                            UpdateOnFinalCompose = true;
                            return;
                        }
                    }
                }
            }
        }

        private void OnRrcSystemInformationBlock6(RrcSystemInformationBlock6 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // SIB6 has no sib6indicator gate; an absent PRACH list leaves everything unchanged.
            IePRACH_SystemInformationList prachList = msg.contents.Optionalprach_SystemInformationList;

            if (prachList != null)
            {
                // Key building mirrors UpdateFromSib5: same sentinel, same division of codes above
                // 511, same preference for the decoder-context pair over the first serving pair.
                uint uarfcn = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.UtranDlUarfcn, InvalidScUarfcn);
                uint primarySCramblingCode = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.PrimarySCramblingCode, InvalidScUarfcn);
                bool isValid = uarfcn != InvalidScUarfcn && primarySCramblingCode != InvalidScUarfcn;
                WcdmaUarfcnScramblingCode uarfcnSc = null;
                if (primarySCramblingCode != InvalidScUarfcn && primarySCramblingCode > 511)
                {
                    primarySCramblingCode /= 16;
                }

                if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    if (isValid)
                    {
                        uarfcnSc = new WcdmaUarfcnScramblingCode(new Uarfcn((short)uarfcn), new ScramblingCode((short)primarySCramblingCode, false));
                    }
                    else if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count > 0)
                    {
                        uarfcnSc = LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[0];
                    }
                }

                // Without a serving pair in context there is no key to store under, so the power
                // is dropped.
                if (uarfcnSc == null)
                {
                    return;
                }

                int count = prachList._sequence_1.Count;
                // As in UpdateFromSib5, the first entry with an FDD power wins and the rest are
                // ignored.
                for (int i = 0; i < count; i++)
                {
                    if (prachList._sequence_1[i].Optionalfdd != null && prachList._sequence_1[i].Optionalfdd.OptionalprimaryCPICH_TX_Power != null)
                    {
                        scramblingCodeTxPowerCollection[uarfcnSc] = (short)prachList._sequence_1[i].Optionalfdd.OptionalprimaryCPICH_TX_Power.PrimaryCPICH_TX_Power;
                        UpdateOnFinalCompose = true;
                        return;
                    }
                }
            }
        }
    }
}
