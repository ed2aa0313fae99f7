/*
 * Turns one CDMA code domain scan result into eight scanner information elements: band class,
 * channel number, pilot PN, delay, Io, Walsh code, code Ec and code Ec/Io. Each element is sent
 * through the base Composer's Send, and the last instance of each type is kept in a field. Derived
 * composers call CreateAll with a CdmaCodeDomainData value, or CreateAllOutOfContext when no data
 * applies. Per-pilot values become lists in PilotData order, while per-code values become
 * dictionaries keyed by one integer computed from the pilot index and the code index. Band class,
 * channel number, pilot PN and Walsh code are sent only when they differ from the stored instance,
 * while Io, code Ec and code Ec/Io are sent on every call.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    /// <summary>
    /// Abstract base class for all CDMA scanned code domain composers.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainBandClass)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainCodeEc)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainCodeEcIo)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainChannelNumber)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainDelay)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainIo)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainPilotPn)]
    [ComposesInformationElement(InformationElementIdentity.BsIsCdma2000CdmaOnex2000ScannerScannedCodeDomainWalshCode)]
    public abstract class CdmaScannedCodeDomainComposer : Composer
    {
        /// <summary>
        /// Last instance built and sent for each element type, carried across calls; the IfChanged
        /// methods compare new data against these and the OutOfContext methods check them before
        /// sending. Until the first Create call for a type, its field holds null.
        /// </summary>
        private CdmaScannedCodeDomainBandClass latestCdmaScannedCodeDomainBandClass;
        private CdmaScannedCodeDomainChannelNumber latestCdmaScannedCodeDomainChannelNumber;
        private CdmaScannedCodeDomainCodeEc latestCdmaScannedCodeDomainCodeEc;
        private CdmaScannedCodeDomainCodeEcIo latestCdmaScannedCodeDomainCodeEcIo;
        private CdmaScannedCodeDomainDelay latestCdmaScannedCodeDomainDelay;
        private CdmaScannedCodeDomainIo latestCdmaScannedCodeDomainIo;
        private CdmaScannedCodeDomainPilotPn latestCdmaScannedCodeDomainPilotPn;
        private CdmaScannedCodeDomainWalshCode latestCdmaScannedCodeDomainWalshCode;

        /// <summary>
        /// Creates all information elements based on the given provided value.
        /// </summary>
        /// <param name="utcTime">Timestamp to use on new created IEs.</param>
        /// <param name="value">The provided value.</param>
        protected void CreateAll(UtcTime utcTime, CdmaCodeDomainData value)
        {
            // Each step reads the same value independently and may replace its Latest field and
            // send, so sends come out in this fixed order; the four IfChanged steps may send
            // nothing, and the delay step may send an out-of-context element instead.
            this.CreateBandClassIfChanged(utcTime, value);
            this.CreateChannelNumberIfChanged(utcTime, value);
            this.CreatePilotPnIfChanged(utcTime, value);
            this.CreateDelay(utcTime, value);
            this.CreateIo(utcTime, value);
            this.CreateWalshCodeIfChanged(utcTime, value);
            this.CreateCodeEc(utcTime, value);
            this.CreateCodeEcIo(utcTime, value);
        }

        /// <summary>
        /// Creates empty versions of all IEs and marks them as out of context.
        /// </summary>
        /// <param name="utcTime">Timestamp to use on new created IEs.</param>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            // Each step is guarded by its own Latest field, so only element types whose stored
            // instance passes IsNotNullAndInContext send a value-less replacement; the others are
            // left as they are.
            this.CreateBandClassOutOfContext(utcTime);
            this.CreateChannelNumberOutOfContext(utcTime);
            this.CreatePilotPnOutOfContext(utcTime);
            this.CreateDelayOutOfContext(utcTime);
            this.CreateIoOutOfContext(utcTime);
            this.CreateWalshCodeOutOfContext(utcTime);
            this.CreateCodeEcOutOfContext(utcTime);
            this.CreateCodeEcIoOutOfContext(utcTime);
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainBandClass instance.
        /// </summary>
        protected CdmaScannedCodeDomainBandClass LatestCdmaScannedCodeDomainBandClass
        {
            get
            {
                return this.latestCdmaScannedCodeDomainBandClass;
            }

            // Private setter: derived classes read the latest band class through the protected
            // getter, but only this class replaces it. The other seven properties follow the same
            // pattern.
            private set
            {
                this.latestCdmaScannedCodeDomainBandClass = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainChannelNumber instance.
        /// </summary>
        protected CdmaScannedCodeDomainChannelNumber LatestCdmaScannedCodeDomainChannelNumber
        {
            get
            {
                return this.latestCdmaScannedCodeDomainChannelNumber;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainChannelNumber = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainCodeEc instance.
        /// </summary>
        protected CdmaScannedCodeDomainCodeEc LatestCdmaScannedCodeDomainCodeEc
        {
            get
            {
                return this.latestCdmaScannedCodeDomainCodeEc;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainCodeEc = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainCodeEcIo instance.
        /// </summary>
        protected CdmaScannedCodeDomainCodeEcIo LatestCdmaScannedCodeDomainCodeEcIo
        {
            get
            {
                return this.latestCdmaScannedCodeDomainCodeEcIo;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainCodeEcIo = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainDelay instance.
        /// </summary>
        protected CdmaScannedCodeDomainDelay LatestCdmaScannedCodeDomainDelay
        {
            get
            {
                return this.latestCdmaScannedCodeDomainDelay;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainDelay = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainIo instance.
        /// </summary>
        protected CdmaScannedCodeDomainIo LatestCdmaScannedCodeDomainIo
        {
            get
            {
                return this.latestCdmaScannedCodeDomainIo;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainIo = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainPilotPn instance.
        /// </summary>
        protected CdmaScannedCodeDomainPilotPn LatestCdmaScannedCodeDomainPilotPn
        {
            get
            {
                return this.latestCdmaScannedCodeDomainPilotPn;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainPilotPn = value;
            }
        }

        /// <summary>
        /// Gets the latest created CdmaScannedCodeDomainWalshCode instance.
        /// </summary>
        protected CdmaScannedCodeDomainWalshCode LatestCdmaScannedCodeDomainWalshCode
        {
            get
            {
                return this.latestCdmaScannedCodeDomainWalshCode;
            }

            private set
            {
                this.latestCdmaScannedCodeDomainWalshCode = value;
            }
        }

        private void CreateBandClassIfChanged(UtcTime utcTime, CdmaCodeDomainData value)
        {
            // Entry i of the list is the band class of PilotData[i], so the list length equals the
            // pilot count and its order matters for the comparison below.
            ICollection<CdmaBandClass> bandClasses = CreateBandClassList(value);
            // A new element is built and sent when the stored one fails IsNotNullAndInContext or
            // when ListComparer returns a nonzero result. Equal lists send nothing and leave the
            // stored instance, with its older timestamp, in place.
            if (!this.LatestCdmaScannedCodeDomainBandClass.IsNotNullAndInContext() ||
                ListComparer.CompareEnumerablesOfEnums(this.LatestCdmaScannedCodeDomainBandClass.Value, bandClasses) != 0)
            {
                this.LatestCdmaScannedCodeDomainBandClass = new CdmaScannedCodeDomainBandClass(utcTime, this.ProviderInstanceIdentity, bandClasses);
                this.Send(this.LatestCdmaScannedCodeDomainBandClass);
            }
        }

        private static ICollection<CdmaBandClass> CreateBandClassList(CdmaCodeDomainData value)
        {
            // One band class per pilot, taken in PilotData order; no duplicates are removed, so
            // two pilots on the same band class give two equal entries.
            return value.PilotData.Select(t => t.BandClass).ToList();
        }

        private void CreateBandClassOutOfContext(UtcTime utcTime)
        {
            // Only a stored band class that passes IsNotNullAndInContext is replaced by the
            // value-less instance and sent; otherwise the call does nothing.
            if (this.LatestCdmaScannedCodeDomainBandClass.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainBandClass = new CdmaScannedCodeDomainBandClass(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainBandClass);
            }
        }

        private void CreateChannelNumberIfChanged(UtcTime utcTime, CdmaCodeDomainData value)
        {
            ICollection<CdmaChannelNumber> channelNumbers = CreateChannelNumberList(value);
            // Same change test as for band class, except that it uses CompareEnumerables rather
            // than the enum variant used there.
            if (!this.LatestCdmaScannedCodeDomainChannelNumber.IsNotNullAndInContext() ||
                ListComparer.CompareEnumerables(
                    this.LatestCdmaScannedCodeDomainChannelNumber.Value,
                    channelNumbers) != 0)
            {
                this.LatestCdmaScannedCodeDomainChannelNumber = new CdmaScannedCodeDomainChannelNumber(utcTime, this.ProviderInstanceIdentity, channelNumbers);
                this.Send(this.LatestCdmaScannedCodeDomainChannelNumber);
            }
        }

        private static ICollection<CdmaChannelNumber> CreateChannelNumberList(CdmaCodeDomainData value)
        {
            return value.PilotData.Select(t => t.ChannelNumber).ToList();
        }

        private void CreateChannelNumberOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaScannedCodeDomainChannelNumber.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainChannelNumber = new CdmaScannedCodeDomainChannelNumber(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainChannelNumber);
            }
        }

        private void CreateCodeEc(UtcTime utcTime, CdmaCodeDomainData value)
        {
            // Unlike the IfChanged steps there is no comparison: a new code Ec element is built
            // and sent on every call, even when all values repeat.
            IDictionary<int, ReceivedSignalCodePower> codePowers = CreateCodeEcDictionary(value);
            this.LatestCdmaScannedCodeDomainCodeEc =
                new CdmaScannedCodeDomainCodeEc(utcTime, this.ProviderInstanceIdentity, codePowers);
            this.Send(this.LatestCdmaScannedCodeDomainCodeEc);
        }

        private static IDictionary<int, ReceivedSignalCodePower> CreateCodeEcDictionary(CdmaCodeDomainData value)
        {
            Dictionary<int, ReceivedSignalCodePower> ecs = new Dictionary<int, ReceivedSignalCodePower>();
            // The outer loop walks pilots and the inner loop walks each pilot's CodeData. A scan
            // with 3 pilots of 4 codes each yields 12 entries, and a pilot with no code data
            // contributes none.
            for (int pilotIndex = 0; pilotIndex < value.PilotData.Count; pilotIndex++)
            {
                CdmaCodeDomainPilotData pilotData = value.PilotData[pilotIndex];
                for (int codeIndex = 0; codeIndex < pilotData.CodeData.Count; codeIndex++)
                {
                    CdmaCodeDomainWalshCodeData codeDomainData = pilotData.CodeData[codeIndex];
                    // The key encodes the pair (pilotIndex, codeIndex), not the Walsh code value.
                    // The Ec/Io and Walsh code dictionaries use the same key, so equal keys across
                    // the three dictionaries refer to the same code entry. Dictionary.Add throws
                    // ArgumentException if two pairs ever produce the same key.
                    int key = GetMultidimensionalKeyForPilotAndWalshCode(pilotIndex, codeIndex);
                    // Ec is derived from the pilot-level Io shared by all codes of this pilot and
                    // the code's own Ec/Io.
                    ReceivedSignalCodePower ec = CalculateEc(pilotData.Io, codeDomainData.EcIo);
                    ecs.Add(key, ec);
                }
            }

            return ecs;
        }

        private static ReceivedSignalCodePower CalculateEc(ReceivedSignalStrength io, EcIo ecIo)
        {
            ReceivedSignalCodePower ec = ReceivedSignalCodePower.InvalidValue;
            double? ioValue = io.ToDouble(Unit.Dbm);
            double? ecioValue = ecIo.ToDouble(Unit.Db);
            if (ioValue.HasValue && ecioValue.HasValue)
            {
                // Adding a dB ratio to a dBm level gives a dBm level. For example, Io of -80 dBm
                // with Ec/Io of -12 dB yields Ec of -92 dBm.
                ec = new ReceivedSignalCodePower(ioValue.Value + ecioValue.Value, Unit.Dbm);
            }

            return ec;
        }

        private void CreateCodeEcOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less code Ec only if the stored one passes IsNotNullAndInContext.
            if (this.LatestCdmaScannedCodeDomainCodeEc.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainCodeEc = new CdmaScannedCodeDomainCodeEc(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainCodeEc);
            }
        }

        private void CreateCodeEcIo(UtcTime utcTime, CdmaCodeDomainData value)
        {
            // Built and sent on every call, like code Ec, using the same keys. An Ec/Io whose Ec
            // came out as InvalidValue is still passed on here unchanged.
            IDictionary<int, EcIo> ecIos = CreateCodeEcIoDictionary(value);
            this.LatestCdmaScannedCodeDomainCodeEcIo =
                new CdmaScannedCodeDomainCodeEcIo(utcTime, this.ProviderInstanceIdentity, ecIos);
            this.Send(this.LatestCdmaScannedCodeDomainCodeEcIo);
        }

        private static IDictionary<int, EcIo> CreateCodeEcIoDictionary(CdmaCodeDomainData value)
        {
            Dictionary<int, EcIo> ecios = new Dictionary<int, EcIo>();
            for (int pilotIndex = 0; pilotIndex < value.PilotData.Count; pilotIndex++)
            {
                CdmaCodeDomainPilotData pilotData = value.PilotData[pilotIndex];
                for (int codeIndex = 0; codeIndex < pilotData.CodeData.Count; codeIndex++)
                {
                    CdmaCodeDomainWalshCodeData codeDomainData = pilotData.CodeData[codeIndex];
                    int key = GetMultidimensionalKeyForPilotAndWalshCode(pilotIndex, codeIndex);
                    // The raw Ec/Io is copied without conversion or range checks.
                    ecios.Add(key, codeDomainData.EcIo);
                }
            }

            return ecios;
        }

        private void CreateCodeEcIoOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaScannedCodeDomainCodeEcIo.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainCodeEcIo = new CdmaScannedCodeDomainCodeEcIo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainCodeEcIo);
            }
        }

        private void CreateDelay(UtcTime utcTime, CdmaCodeDomainData value)
        {
            ICollection<double> delays = CreateDelayList(value);
            // A delay element with values is sent only when the list passes the range test.
            // Otherwise the delay falls back to out-of-context, which itself sends only if the
            // stored delay passes IsNotNullAndInContext.
            if (!IsDelayListValid(delays))
            {
                this.CreateDelayOutOfContext(utcTime);
            }
            else
            {
                // When the list is valid, the whole list is sent, including any entries that lie
                // outside the range.
                this.LatestCdmaScannedCodeDomainDelay = new CdmaScannedCodeDomainDelay(utcTime, this.ProviderInstanceIdentity, delays);
                this.Send(this.LatestCdmaScannedCodeDomainDelay);
            }
        }

        private static ICollection<double> CreateDelayList(CdmaCodeDomainData value)
        {
            // One delay per pilot, taken as a double in PilotData order.
            return value.PilotData.Select(t => t.Delay).ToList();
        }

        private static bool IsDelayListValid(ICollection<double> data)
        {
            // Any makes the list valid as soon as one delay lies in [-64, 64] inclusive. For
            // example, {100, 10} passes because of 10, {100, -70} fails, and an empty list from a
            // scan with no pilots fails.
            const int Min = -64;
            const int Max = 64;
            return data.Any(delay => delay >= Min && delay <= Max);
        }

        private void CreateDelayOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaScannedCodeDomainDelay.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainDelay = new CdmaScannedCodeDomainDelay(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainDelay);
            }
        }

        private void CreateIo(UtcTime utcTime, CdmaCodeDomainData value)
        {
            // Io is sent on every call without a change test, one entry per pilot in PilotData
            // order.
            ICollection<ReceivedSignalStrength> ios = CreateIoList(value);
            this.LatestCdmaScannedCodeDomainIo = new CdmaScannedCodeDomainIo(utcTime, this.ProviderInstanceIdentity, ios);
            this.Send(this.LatestCdmaScannedCodeDomainIo);
        }

        private static ICollection<ReceivedSignalStrength> CreateIoList(CdmaCodeDomainData value)
        {
            return value.PilotData.Select(t => t.Io).ToList();
        }

        private void CreateIoOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaScannedCodeDomainIo.IsNotNullAndInContext())
            {
                // Sends a value-less Io only if the stored one passes IsNotNullAndInContext.
                this.LatestCdmaScannedCodeDomainIo = new CdmaScannedCodeDomainIo(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainIo);
            }
        }

        private void CreatePilotPnIfChanged(UtcTime utcTime, CdmaCodeDomainData value)
        {
            ICollection<short> pilotPns = CreatePilotPnList(value);
            // SequenceEqual compares the stored and new pilot PN lists element by element in
            // order. The same PNs in a different order, such as {12, 40} after {40, 12}, count as
            // a change and send a new element.
            if (!this.LatestCdmaScannedCodeDomainPilotPn.IsNotNullAndInContext() ||
                !this.LatestCdmaScannedCodeDomainPilotPn.Value.SequenceEqual(pilotPns))
            {
                this.LatestCdmaScannedCodeDomainPilotPn = new CdmaScannedCodeDomainPilotPn(utcTime, this.ProviderInstanceIdentity, pilotPns);
                this.Send(this.LatestCdmaScannedCodeDomainPilotPn);
            }
        }

        private static ICollection<short> CreatePilotPnList(CdmaCodeDomainData value)
        {
            // One pilot PN per pilot, in PilotData order.
            return value.PilotData.Select(t => t.PilotPn).ToList();
        }

        private void CreatePilotPnOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaScannedCodeDomainPilotPn.IsNotNullAndInContext())
            {
                // Sends a value-less pilot PN only if the stored one passes IsNotNullAndInContext.
                this.LatestCdmaScannedCodeDomainPilotPn = new CdmaScannedCodeDomainPilotPn(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainPilotPn);
            }
        }

        private void CreateWalshCodeIfChanged(UtcTime utcTime, CdmaCodeDomainData value)
        {
            IDictionary<int, byte> codes = GetWalshCodeDictionary(value);
            // SequenceEqual compares the two dictionaries as ordered sequences of key/value pairs.
            // A differing Walsh code, a differing key or a different enumeration order therefore
            // triggers a new element.
            if (!this.LatestCdmaScannedCodeDomainWalshCode.IsNotNullAndInContext() ||
                !this.LatestCdmaScannedCodeDomainWalshCode.Value.SequenceEqual(codes))
            {
                this.LatestCdmaScannedCodeDomainWalshCode = new CdmaScannedCodeDomainWalshCode(utcTime, this.ProviderInstanceIdentity, codes);
                this.Send(this.LatestCdmaScannedCodeDomainWalshCode);
            }
        }

        private static IDictionary<int, byte> GetWalshCodeDictionary(CdmaCodeDomainData value)
        {
            // Walsh codes are keyed by (pilotIndex, codeIndex) in the same way as the Ec and Ec/Io
            // dictionaries, so the three line up entry by entry.
            Dictionary<int, byte> codes = new Dictionary<int, byte>();
            for (int pilotIndex = 0; pilotIndex < value.PilotData.Count; pilotIndex++)
            {
                CdmaCodeDomainPilotData pilotData = value.PilotData[pilotIndex];
                for (int codeIndex = 0; codeIndex < pilotData.CodeData.Count; codeIndex++)
                {
                    CdmaCodeDomainWalshCodeData codeDomainData = pilotData.CodeData[codeIndex];
                    int key = GetMultidimensionalKeyForPilotAndWalshCode(pilotIndex, codeIndex);
                    codes.Add(key, codeDomainData.WalshCode);
                }
            }

            return codes;
        }

        private void CreateWalshCodeOutOfContext(UtcTime utcTime)
        {
            // Sends a value-less Walsh code only if the stored one passes IsNotNullAndInContext.
            if (this.LatestCdmaScannedCodeDomainWalshCode.IsNotNullAndInContext())
            {
                this.LatestCdmaScannedCodeDomainWalshCode = new CdmaScannedCodeDomainWalshCode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaScannedCodeDomainWalshCode);
            }
        }

        private static int GetMultidimensionalKeyForPilotAndWalshCode(int pilotIndex, int codeIndex)
        {
            // The descriptor turns the two-element coordinate {pilotIndex, codeIndex} into one
            // integer key. All three per-code dictionaries depend on this single mapping, so
            // changing it changes every key at once.
            return CdmaScannedCodeDomainWalshCodeDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new[] { pilotIndex, codeIndex });
        }
    }
}
