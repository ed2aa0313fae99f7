/*
 * Collects the mobile country code, mobile network code and RRC cell identity decoded from WCDMA
 * master information blocks and SIB3 messages. Each value is stored under the UARFCN and
 * scrambling code pair that the decoder context names for the selected PLMN. Composer tasks record
 * the latest scanned UARFCN and scrambling-code information elements, route the RRC messages to
 * their handlers, and wipe all stored values on equipment disconnect. At final composition each
 * stored pair is matched against the latest scanned scrambling-code element to find its
 * multidimensional key, and each of the three outputs is emitted per key or marked out of context.
 */
namespace NORRIRA.Refinement.Shared.Scanning
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using global::Microsoft.Practices.Unity;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.WcdmaScannedUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaScannedScramblingCode)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock3)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcMasterInformationBlock)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock11)]
    public abstract class WcdmaScannedPlmnComposer : global::NORRIRA.InformationElement.WcdmaScannedPlmnComposer
    {
        /// <summary>
        /// Per-compose output buffers keyed by the scanned scrambling-code element's
        /// multidimensional key. CreateOutputByPresentScramblingCodes empties and refills them on
        /// every final compose.
        /// </summary>
        private readonly Dictionary<int, MobileCountryCode> mccsToCreate = new Dictionary<int, MobileCountryCode>();
        private readonly Dictionary<int, MobileNetworkCode> mncsToCreate = new Dictionary<int, MobileNetworkCode>();
        private readonly Dictionary<int, RrcCellIdentity> cellIdsToCreate = new Dictionary<int, RrcCellIdentity>();

        /// <summary>
        /// Values keyed by the (UARFCN, scrambling code) pair. They persist across composes until
        /// Clear, ClearAll or an equipment disconnect removes them. Tuple keys compare by the
        /// equality of their two items.
        /// </summary>
        private readonly Dictionary<Tuple<Uarfcn, ScramblingCode>, MobileCountryCode> mccs = new Dictionary<Tuple<Uarfcn, ScramblingCode>, MobileCountryCode>();
        private readonly Dictionary<Tuple<Uarfcn, ScramblingCode>, MobileNetworkCode> mncs = new Dictionary<Tuple<Uarfcn, ScramblingCode>, MobileNetworkCode>();
        private readonly Dictionary<Tuple<Uarfcn, ScramblingCode>, RrcCellIdentity> cellIds = new Dictionary<Tuple<Uarfcn, ScramblingCode>, RrcCellIdentity>();

        /// <summary>
        /// Most recent scanned elements. FindKey and OnFinalCompose2 need both to be non-null and
        /// in context before any per-key output can be made.
        /// </summary>
        private WcdmaScannedUarfcn LatestWcdmaScannedUarfcn { get; set; }
        private WcdmaScannedScramblingCode LatestWcdmaScannedScramblingCode { get; set; }

        /// <summary>
        /// Adds SIB3 and MIB handling on top of SharedComposerTask, so a derived composer can pick
        /// either task depending on whether it receives layer 3 messages.
        /// </summary>
        protected IComposerTask SharedFromLayer3ComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    SharedComposerTask,
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock3>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock3), OnRrcSystemInformationBlock3),
                    ComposerTaskBuilder.Receive<RrcMasterInformationBlock>(msg => msg.IsMessage(MessageIdentity.RrcMasterInformationBlock), OnRrcMasterInformationBlock)
                );
            }
        }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<WcdmaScannedUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedUarfcn), ie => { LatestWcdmaScannedUarfcn = ie; }),
                    ComposerTaskBuilder.Receive<WcdmaScannedScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaScannedScramblingCode), ie => { LatestWcdmaScannedScramblingCode = ie; }),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Each of the three outputs is decided on its own. For example, if a cell identity exists
        /// for a matched pair but no MIB data does, the cell identity is emitted and the MCC and
        /// MNC outputs are marked out of context.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // If either scanned element is missing, no key can be resolved, so the whole output
            // goes out of context.
            if (InformationElement.IsNotNullAndInContext(LatestWcdmaScannedUarfcn) && InformationElement.IsNotNullAndInContext(LatestWcdmaScannedScramblingCode))
            {
                CreateOutputByPresentScramblingCodes();
                if (mccsToCreate.Any())
                {
                    base.CreateIfChanged(producerInput.UtcTime, mccsToCreate);
                }
                else
                {
                    CreateMobileCountryCodeOutOfContext(producerInput.UtcTime);
                }

                if (mncsToCreate.Any())
                {
                    base.CreateIfChanged(producerInput.UtcTime, mncsToCreate);
                }
                else
                {
                    CreateMobileNetworkCodeOutOfContext(producerInput.UtcTime);
                }

                if (cellIdsToCreate.Any())
                {
                    base.CreateIfChanged(producerInput.UtcTime, cellIdsToCreate);
                }
                else
                {
                    CreateRrcCellIdentityOutOfContext(producerInput.UtcTime);
                }
            }
            else
            {
                base.CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// The new modifier hides the base overload, so derived classes calling it get an Obsolete
        /// warning. This class calls the base versions directly in OnFinalCompose2.
        /// </summary>
        [Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
        protected new void CreateIfChanged(UtcTime time, IReadOnlyDictionary<int, MobileCountryCode> mobileCountryCodes)
        {
            base.CreateIfChanged(time, mobileCountryCodes);
        }

        [Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
        protected new void CreateIfChanged(UtcTime time, IReadOnlyDictionary<int, MobileNetworkCode> mobileNetworkCodes)
        {
            base.CreateIfChanged(time, mobileNetworkCodes);
        }

        [Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
        protected new void CreateIfChanged(UtcTime time, IReadOnlyDictionary<int, RrcCellIdentity> rrcCellIdentities)
        {
            base.CreateIfChanged(time, rrcCellIdentities);
        }

        /// <summary>
        /// Unlike the hidden CreateIfChanged overloads, these out-of-context wrappers carry no
        /// Obsolete attribute and forward straight to the base class.
        /// </summary>
        protected new void CreateMobileCountryCodeOutOfContext(UtcTime time)
        {
            base.CreateMobileCountryCodeOutOfContext(time);
        }

        protected new void CreateMobileNetworkCodeOutOfContext(UtcTime time)
        {
            base.CreateMobileNetworkCodeOutOfContext(time);
        }

        protected new void CreateRrcCellIdentityOutOfContext(UtcTime time)
        {
            base.CreateRrcCellIdentityOutOfContext(time);
        }

        [Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
        protected new void CreateOutOfContext(UtcTime time)
        {
            base.CreateOutOfContext(time);
        }

        /// <summary>
        /// Overwrites all three values for the pair at once. Values are stored as given, so a
        /// caller that wants an invalid marker must pass InvalidValue itself.
        /// </summary>
        protected void Update(Uarfcn uarfcn, ScramblingCode sc, MobileCountryCode galsaren, MobileNetworkCode mnc, RrcCellIdentity cellId)
        {
            var key = new Tuple<Uarfcn, ScramblingCode>(uarfcn, sc);
            mccs[key] = galsaren;
            mncs[key] = mnc;
            cellIds[key] = cellId;
        }

        /// <summary>
        /// A removed pair yields no output key at the next final compose. If no pairs remain for a
        /// kind, that kind is marked out of context.
        /// </summary>
        protected void Clear(Uarfcn uarfcn, ScramblingCode sc)
        {
            var key = new Tuple<Uarfcn, ScramblingCode>(uarfcn, sc);
            mccs.Remove(key);
            mncs.Remove(key);
            cellIds.Remove(key);
        }

        protected void ClearAll()
        {
            mccs.Clear();
            mncs.Clear();
            cellIds.Clear();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAll();
        }

        /// <summary>
        /// SIB3 sets only the cell identity, because MCC and MNC come from the MIB. A pair can
        /// therefore hold a cell identity without the codes, or the reverse.
        /// </summary>
        private void OnRrcSystemInformationBlock3(RrcSystemInformationBlock3 msg)
        {
            // A failed decode or an unresolved key leaves any earlier value for the pair in place.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var key = CreateKey(msg);
            if (key != null)
            {
                // The decoded cell identity is cast to int before it is wrapped.
                cellIds[key] = new RrcCellIdentity((int)msg.contents.cellIdentity.cellIdentity);
            }
        }

        private void OnRrcMasterInformationBlock(RrcMasterInformationBlock msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var key = CreateKey(msg);
            if (key == null)
            {
                return;
            }

            // The MIB updates both codes together, so they always refer to the same message.
            var galsaren = msg.GetalvoZoCountryCode();
            if (galsaren != null)
            {
                mccs[key] = galsaren;
            }
            else
            {
                // Storing InvalidValue keeps the pair present, so an invalid code is emitted
                // instead of an older value left over from an earlier MIB.
                mccs[key] = MobileCountryCode.InvalidValue;
            }

            var mnc = msg.GetalvoZoNetworkCode();
            if (mnc != null)
            {
                mncs[key] = mnc;
            }
            else
            {
                mncs[key] = MobileNetworkCode.InvalidValue;
            }
        }

        /// <summary>
        /// Both context reads default to uint.MaxValue, so an absent value yields null. For
        /// example, if the UARFCN is set but the scrambling code is not, sc equals uint.MaxValue
        /// and no key is made. Otherwise both values are cast to short and must pass the types' own
        /// validity checks.
        /// </summary>
        private static Tuple<Uarfcn, ScramblingCode> CreateKey(DecodedMessage msg)
        {
            var uarfcn = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.SelectedPlmnUarfcn, uint.MaxValue);
            var sc = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.SelectedPlmnScramblingCode, uint.MaxValue);
            
            if (uarfcn >= uint.MaxValue || sc >= uint.MaxValue)
            {
                return null;
            }

            var tmpUarfcn = new Uarfcn((short)uarfcn);
            var tmpSc = new ScramblingCode((short)sc, false);
            
            if (!tmpUarfcn.IsValid || !tmpSc.IsValid)
            {
                return null;
            }

            return new Tuple<Uarfcn, ScramblingCode>(tmpUarfcn, tmpSc);
        }

        /// <summary>
        /// Searches the latest scanned scrambling-code element for an entry whose scrambling code
        /// and UARFCN match the stored pair. It returns that entry's multidimensional key, or null
        /// if there is no match or either scanned element is missing or out of context.
        /// </summary>
        private int? FindKey(BusinessEntity<Uarfcn> uarfcn, BusinessEntity<ScramblingCode> sc)
        {
            int? outKey = null;

            if (!InformationElement.IsNotNullAndInContext(LatestWcdmaScannedUarfcn))
            {
                return outKey;
            }

            if (!InformationElement.IsNotNullAndInContext(LatestWcdmaScannedScramblingCode))
            {
                return outKey;
            }

            foreach (int key in LatestWcdmaScannedScramblingCode.PossibleKeys)
            {
                if (!LatestWcdmaScannedScramblingCode.IsKeyValid(key))
                {
                    continue;
                }

                // Wraps the raw value the same way CreateKey does, with false as the second
                // argument, so the comparison with the stored key is like for like.
                ScramblingCode tmpSc = new ScramblingCode((short)LatestWcdmaScannedScramblingCode.Value[key], false);
                
                if (tmpSc != sc)
                {
                    continue;
                }

                // Component 0 of the multidimensional key indexes the scanned UARFCN element. A
                // scrambling code match counts only if that UARFCN entry is valid and equal to the
                // stored one.
                int uarfcnComponentKey = WcdmaScannedScramblingCodeDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(key, 0);
                if (!LatestWcdmaScannedUarfcn.IsKeyValid(uarfcnComponentKey)
                    || LatestWcdmaScannedUarfcn.Value[uarfcnComponentKey] != uarfcn)
                {
                    continue;
                }

                // The key is rebuilt from both components, and the break means the first matching
                // entry wins.
                int scComponentKey = WcdmaScannedScramblingCodeDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(key, 1);
                outKey = WcdmaScannedScramblingCodeDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(uarfcnComponentKey, scComponentKey);
                break;
            }
            
            return outKey;
        }

        /// <summary>
        /// Rebuilds the output buffers from the stored values, translating each pair into its
        /// current scan key. Pairs the latest scan does not list are skipped. If two pairs resolve
        /// to the same key, the one enumerated later overwrites the earlier one.
        /// </summary>
        private void CreateOutputByPresentScramblingCodes()
        {
            mccsToCreate.Clear();
            mncsToCreate.Clear();
            cellIdsToCreate.Clear();

            foreach (var kvp in mccs)
            {
                var uarfcn = kvp.Key.Item1;
                var sc = kvp.Key.Item2;
                var key = FindKey(uarfcn, sc);
                
                if (key != null)
                {
                    mccsToCreate[key.Value] = kvp.Value;
                }
            }

            foreach (var kvp in mncs)
            {
                var uarfcn = kvp.Key.Item1;
                var sc = kvp.Key.Item2;
                var key = FindKey(uarfcn, sc);

                if (key != null)
                {
                    mncsToCreate[key.Value] = kvp.Value;
                }
            }

            foreach (var kvp in cellIds)
            {
                var uarfcn = kvp.Key.Item1;
                var sc = kvp.Key.Item2;
                var key = FindKey(uarfcn, sc);

                if (key != null)
                {
                    cellIdsToCreate[key.Value] = kvp.Value;
                }
            }
        }
    }
}
