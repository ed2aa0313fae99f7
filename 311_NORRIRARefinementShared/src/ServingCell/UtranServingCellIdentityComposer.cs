/*
 * Maps WCDMA cells, each keyed by a UARFCN and scrambling code pair, to an RRC cell identity and a
 * URA identity. It learns these from decoded SIB3 and SIB4 messages and from internal protocol
 * reports, and keeps the latest serving cell and active set values. Each input handler either
 * records data and raises a shared re-evaluation flag, or marks both identities out of context at
 * once. When the final compose runs, it looks up the current serving pair in both maps, outputs a
 * known identity or marks it out of context, and then clears the flag.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Wcdma;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;

    /// <summary>
    /// Composes the RRC cell identity and the URA identity of the UTRAN serving cell from multiple sources.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)] // Refinement.Shared.RadioNetwork
    [ComposerDependency(MessageIdentity.L3RrcSystemInformationBlock3)] // wcdma.rrc - needed for wcdma cell identity
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)] // Refinement.Shared.RadioNetwork
    [ComposerDependency(MessageIdentity.InternalWcdmaProtocolReport)] // wcdma.rrc - needed for wcdma cell identity
    [ComposerDependency(MessageIdentity.L3RrcSystemInformationBlock4)] // wcdma.rrc - needed for wcdma cell identity
    [ComposerDependency(MessageIdentity.InternalWcdmaCellIdentityReport)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)] // Refinement.Shared.ServingCell
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)] // Refinement.Shared.ServingCell
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)] // Refinement.Shared.NeighborAndServing
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetScramblingCode)] // Refinement.Shared.NeighborAndServing
    [ComposerDependency(InformationElementIdentity.RrcState)] // Refinement.Shared.RadioNetwork
    public abstract class UtranServingCellIdentityComposer : global::NORRIRA.InformationElement.UtranServingCellIdentityComposer
    {
        /// <summary>
        /// Cell identities learned so far, keyed by UARFCN and scrambling code pair. Adds overwrite
        /// earlier values, and no shown code removes entries, so knowledge built up for a cell
        /// survives later disconnects and technology changes.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, RrcCellIdentity> cellIdentityMap = new Dictionary<WcdmaUarfcnScramblingCode, RrcCellIdentity>();

        /// <summary>
        /// URA identities keyed the same way. In the shown code they are filled only from protocol
        /// reports.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, int> uraIdentityMap = new Dictionary<WcdmaUarfcnScramblingCode, int>();

        /// <summary>
        /// Dirty flag read by OnFinalCompose2, which clears it after every run. It is set by the
        /// value handlers and by both Add methods, even when an Add stores nothing, so the next
        /// final compose looks again.
        /// </summary>
        private bool updateIdentities = false;

        /// <summary>
        /// The latest serving cell and active set inputs start null until received. They supply
        /// missing parts of a key in the Add methods, and the two serving values form the lookup
        /// key in OnFinalCompose2.
        /// </summary>
        private WcdmaServingCellScramblingCode latestServingCellScramblingCode = null;

        private UtranServingCellUarfcn latestServingCellUarfcn = null;

        private WcdmaActiveSetScramblingCode latestActiveSetScramblingCode = null;

        private WcdmaActiveSetUarfcnDownlink latestActiveSetUarfcn = null;

        /// <summary>
        /// Gets the task used to compose the RRC cell identity and the URA identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Routes each matching information element or message to its handler, so one task
                // covers all eleven declared dependencies except the cell identity report, which
                // has no receiver here.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode), this.OnWcdmaServingCellScramblingCode),
                    ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn), this.OnUtranServingCellUarfcn),
                    ComposerTaskBuilder.Receive<WcdmaActiveSetScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetScramblingCode), this.OnWcdmaActiveSetScramblingCode),
                    ComposerTaskBuilder.Receive<WcdmaActiveSetUarfcnDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink), this.OnWcdmaActiveSetUarfcnDownlink),
                    ComposerTaskBuilder.Receive<WcdmaProtocolReport>(msg => msg.IsMessage(MessageIdentity.InternalWcdmaProtocolReport), this.OnWcdmaProtocolReport),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), this.OnRrcState),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.L3RrcSystemInformationBlock3), this.OnRrcSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock4>(msg => msg.IsMessage(MessageIdentity.L3RrcSystemInformationBlock4), this.OnRrcSystemInformationBlock4));
            }
        }

        /// <summary>
        /// Adds the URA identity.
        /// </summary>
        /// <param name="uarfcn">The Uarfcn.</param>
        /// <param name="sc">The scrambling code.</param>
        /// <param name="identity">The identity.</param>
        protected void AddUraIdentity(Uarfcn uarfcn, ScramblingCode sc, int identity)
        {
            // The UARFCN is resolved in this order: the argument, then a valid serving cell
            // UARFCN, then the active set. The active set counts only when it is in context and
            // holds exactly one valid entry; an active set with two entries gives no fallback.
            if (uarfcn == null && InformationElement.IsNotNullAndIsValid(this.latestServingCellUarfcn))
            {
                uarfcn = this.latestServingCellUarfcn.Value;
            }

            if (uarfcn == null && InformationElement.IsNotNullAndInContext(this.latestActiveSetUarfcn))
            {
                if (this.latestActiveSetUarfcn.Value.Count == 1 && this.latestActiveSetUarfcn.Value[0].IsValid)
                {
                    uarfcn = this.latestActiveSetUarfcn.Value[0];
                }
            }

            // If no UARFCN can be resolved, nothing is stored, but the flag is still raised so the
            // final compose runs its check.
            if (uarfcn == null)
            {
                this.updateIdentities = true;
                return;
            }

            // The scrambling code uses the same fallback order as the UARFCN: argument, serving
            // cell, then a single valid active set entry.
            if (sc == null && InformationElement.IsNotNullAndIsValid(this.latestServingCellScramblingCode))
            {
                sc = this.latestServingCellScramblingCode.Value;
            }

            if (sc == null && InformationElement.IsNotNullAndInContext(this.latestActiveSetScramblingCode))
            {
                if (this.latestActiveSetScramblingCode.Value.Count == 1 && this.latestActiveSetScramblingCode.Value[0].IsValid)
                {
                    sc = this.latestActiveSetScramblingCode.Value[0];
                }
            }

            if (sc == null)
            {
                this.updateIdentities = true;
                return;
            }

            // Indexer assignment replaces any identity already stored for this pair.
            WcdmaUarfcnScramblingCode uarfcnSC = new WcdmaUarfcnScramblingCode(uarfcn, sc);
            this.uraIdentityMap[uarfcnSC] = identity;
            this.updateIdentities = true;
        }

        /// <summary>
        /// Adds the RRC cell identity.
        /// </summary>
        /// <param name="uarfcn">The Uarfcn.</param>
        /// <param name="sc">The scrambling code.</param>
        /// <param name="identity">The identity.</param>
        protected void AddRrcCellIdentity(Uarfcn uarfcn, ScramblingCode sc, RrcCellIdentity identity)
        {
            // Uses the same fallbacks as AddUraIdentity but resolves both values before checking
            // either for null. The outcome is the same: the value is stored only when both are
            // found.
            if (uarfcn == null && InformationElement.IsNotNullAndIsValid(this.latestServingCellUarfcn))
            {
                uarfcn = this.latestServingCellUarfcn.Value;
            }

            if (uarfcn == null && InformationElement.IsNotNullAndInContext(this.latestActiveSetUarfcn))
            {
                if (this.latestActiveSetUarfcn.Value.Count == 1)
                {
                    if (this.latestActiveSetUarfcn.Value[0].IsValid)
                    {
                        uarfcn = this.latestActiveSetUarfcn.Value[0];
                    }
                }
            }

            if (sc == null && InformationElement.IsNotNullAndIsValid(this.latestServingCellScramblingCode))
            {
                sc = this.latestServingCellScramblingCode.Value;
            }

            if (sc == null && InformationElement.IsNotNullAndInContext(this.latestActiveSetScramblingCode))
            {
                if (this.latestActiveSetScramblingCode.Value.Count == 1)
                {
                    if (this.latestActiveSetScramblingCode.Value[0].IsValid)
                    {
                        sc = this.latestActiveSetScramblingCode.Value[0];
                    }
                }
            }

            if (uarfcn == null)
            {
                this.updateIdentities = true;
                return;
            }

            if (sc == null)
            {
                this.updateIdentities = true;
                return;
            }

            // This overwrite lets SIB3 and SIB4 values replace entries that a protocol report
            // added earlier for the same pair.
            WcdmaUarfcnScramblingCode uarfcnSC = new WcdmaUarfcnScramblingCode(uarfcn, sc);
            this.cellIdentityMap[uarfcnSC] = identity;
            this.updateIdentities = true;
        }

        /// <summary>
        /// Called when the composition has completed and the producer is about to send its output.
        /// </summary>
        /// <param name="producerInput">The producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base class runs its composition first, and the identity outputs are added after
            // it.
            base.OnFinalCompose2(producerInput);

            // Output happens only when something changed and both serving cell values are valid.
            // Otherwise nothing is output, and the flag is still cleared below, so another change
            // must raise it before the check runs again.
            if (this.updateIdentities && InformationElement.IsNotNullAndIsValid(this.latestServingCellScramblingCode) && InformationElement.IsNotNullAndIsValid(this.latestServingCellUarfcn))
            {
                RrcCellIdentity identity;
                // The key comes from the serving cell values only, never the active set. For
                // example, serving UARFCN 10700 with code 300 and no stored entry for (10700, 300)
                // marks the cell identity out of context.
                if (this.cellIdentityMap.TryGetValue(new WcdmaUarfcnScramblingCode(this.latestServingCellUarfcn.Value, this.latestServingCellScramblingCode.Value), out identity))
                {
                    // A stored identity is passed to the change-checking helper rather than always
                    // being output as new.
                    this.CreateRrcCellIdentityIfChanged(producerInput.UtcTime, identity);
                }
                else
                {
                    this.CreateRrcCellIdentityOutOfContext(producerInput.UtcTime);
                }

                int uraIdentity;
                // The URA lookup uses the same serving pair but is independent, so a cell can have
                // a known cell identity while its URA identity is out of context.
                if (this.uraIdentityMap.TryGetValue(new WcdmaUarfcnScramblingCode(this.latestServingCellUarfcn.Value, this.latestServingCellScramblingCode.Value), out uraIdentity))
                {
                    this.CreateUraIdentityIfChanged(producerInput.UtcTime, uraIdentity);
                }
                else
                {
                    this.CreateUraIdentityOutOfContext(producerInput.UtcTime);
                }
            }

            // Clearing here means each batch of changes is evaluated once, at the final compose
            // that follows it.
            this.updateIdentities = false;
        }

        private void OnWcdmaServingCellScramblingCode(WcdmaServingCellScramblingCode ie)
        {
            // The four value handlers below keep only the newest input, valid or not, and request
            // re-evaluation. Validity is checked when the value is used.
            this.latestServingCellScramblingCode = ie;
            this.updateIdentities = true;
        }

        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            this.latestServingCellUarfcn = ie;
            this.updateIdentities = true;
        }

        private void OnWcdmaActiveSetScramblingCode(WcdmaActiveSetScramblingCode ie)
        {
            this.latestActiveSetScramblingCode = ie;
            this.updateIdentities = true;
        }

        private void OnWcdmaActiveSetUarfcnDownlink(WcdmaActiveSetUarfcnDownlink ie)
        {
            this.latestActiveSetUarfcn = ie;
            this.updateIdentities = true;
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // An invalid value, or any technology other than UMTS or WCDMA, marks both
            // identities out of context without requesting re-evaluation.
            if (!InformationElement.IsNotNullAndIsValid(ie) || (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Umts && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma))
            {
                this.CreateRrcCellIdentityOutOfContext(ie.UtcTime);
                this.CreateUraIdentityOutOfContext(ie.UtcTime);
                return;
            }

            // For UMTS or WCDMA, the output waits for the final compose, which looks up the stored
            // identities.
            this.updateIdentities = true;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks both identities out of context at once. It leaves the flag
            // untouched and keeps the maps and the latest values.
            this.CreateRrcCellIdentityOutOfContext(ie.UtcTime);
            this.CreateUraIdentityOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            // Reports that fail to decode are ignored without changing state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Each optional layer is checked for null, because a report may lack the decoder
            // status section.
            if (msg.OptionaldecoderStatus != null && msg.OptionaldecoderStatus.OptionalTYPE1 != null &&
                msg.OptionaldecoderStatus.OptionalTYPE1.Optionalsan != null)
            {
                IeDecoderStatus_SAN san = msg.OptionaldecoderStatus.OptionalTYPE1.Optionalsan;
                // 65535 in either field means that value is missing, the same value
                // GetUarfcnAndScramblingCode uses as its default. Such a report is skipped
                // entirely.
                if (san.uarfcn == 65535 || san.sc == 65535)
                {
                    return;
                }

                Uarfcn uarfcn = new Uarfcn((short)san.uarfcn);
                ScramblingCode sc = new ScramblingCode((short)san.sc);
                WcdmaUarfcnScramblingCode uarfcnSc = new WcdmaUarfcnScramblingCode(uarfcn, sc);
                // uint.MaxValue means the report has no cell identity. The URA identity below is
                // still recorded in that case.
                if (san.cellId != uint.MaxValue)
                {
                    // The report only fills gaps. An identity already known for this pair, for
                    // example from a SIB, is not replaced by report data.
                    if (!this.cellIdentityMap.ContainsKey(uarfcnSc))
                    {
                        // The uarfcn and sc arguments are never null here, so the serving and
                        // active set fallbacks do not apply.
                        this.AddRrcCellIdentity(uarfcn, sc, new RrcCellIdentity((int)san.cellId));
                    }
                }

                if (!this.uraIdentityMap.ContainsKey(uarfcnSc))
                {
                    // The URA identity is added only once per pair, so later reports for a known
                    // cell do not change it.
                    this.AddUraIdentity(uarfcn, sc, san.uraId);
                }
            }
        }

        private void OnRrcState(RrcState ie)
        {
            // Entering CELL_DCH marks both identities out of context at once. Any other state, or
            // an invalid state value, requests a lookup at the next final compose.
            if (InformationElement.IsNotNullAndIsValid(ie) && ie.Value == RrcStateValue.CellDch)
            {
                this.CreateRrcCellIdentityOutOfContext(ie.UtcTime);
                this.CreateUraIdentityOutOfContext(ie.UtcTime);
            }
            else
            {
                this.updateIdentities = true;
            }
        }

        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A block that fails to decode is ignored.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            uint uarfcn;
            uint sc;
            // Without both a UARFCN and a scrambling code in the decoder context, the cell
            // identity cannot be keyed, so the block is dropped.
            if (!GetUarfcnAndScramblingCode(msg, out uarfcn, out sc))
            {
                return;
            }

            IeSysInfoType3 content = msg.contents;
            // The cell identity from SIB3 is stored under the pair taken from the decoder context,
            // replacing any earlier entry. This path does not change URA identities.
            this.AddRrcCellIdentity(new Uarfcn((short)uarfcn), new ScramblingCode((short)sc), new RrcCellIdentity((int)content.cellIdentity.cellIdentity));
        }

        private void OnRrcSystemInformationBlock4(RrcSystemInformationBlock4 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            uint uarfcn;
            uint sc;
            if (!GetUarfcnAndScramblingCode(msg, out uarfcn, out sc))
            {
                return;
            }

            IeSysInfoType4 content = msg.contents;
            // SIB4 carries the cell identity in the same way as SIB3 and follows the same storing
            // path.
            this.AddRrcCellIdentity(new Uarfcn((short)uarfcn), new ScramblingCode((short)sc), new RrcCellIdentity((int)content.cellIdentity.cellIdentity));
        }

        private static bool GetUarfcnAndScramblingCode(DecodedMessage msg, out uint uarfcn, out uint sc)
        {
            // Both values come from the message's decoder context, with 65535 returned when a
            // value is absent.
            uarfcn = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.Uarfcn, 65535u);
            sc = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.CpichPrimScramblingCode, 65535u);
            if (sc == 65535u)
            {
                return false;
            }

            // A scrambling code above the primary range is reduced to its primary scrambling code
            if (sc > 511u)
            {
                // Integer division by 16 gives the primary code. For example, 4800 becomes 300,
                // while values of 511 or less stay unchanged.
                sc = sc / 16u;
            }

            // The UARFCN check comes after the scrambling code reduction, but the two values are
            // independent, so the order does not change the result.
            if (uarfcn == 65535u)
            {
                return false;
            }

            return true;
        }
    }
}
