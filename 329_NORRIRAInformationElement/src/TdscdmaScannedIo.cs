/*
 * Carries TD-SCDMA scanned Io readings keyed by integer, stored as ReceivedSignalStrength values
 * in dBm. A composer subclass calls Create to build, remember and send an element, or
 * CreateOutOfContext to send one without values. The element maps its values to nullable dBm
 * numbers for a contract, and the singleton descriptor rebuilds an element from such a contract.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.UtranScannedIo)]
    public abstract class TdscdmaScannedIoComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Holds the element most recently built and sent by this composer, and stays null until
        /// the first Create.
        /// </summary>
        private TdscdmaScannedIo latest;

        #endregion

        #region Implementation

        protected void Create(UtcTime utcTime, IDictionary<int, ReceivedSignalStrength> value)
        {
            // The element is stored as the latest before Send so that both refer to the same
            // instance.
            LatestTdscdmaScannedIo = new TdscdmaScannedIo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaScannedIo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing unless the latest element passes IsNotNullAndInContext. A null field
            // is handed straight to that check.
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedIo))
            {
                LatestTdscdmaScannedIo = new TdscdmaScannedIo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedIo);
            }
        }

        protected TdscdmaScannedIo LatestTdscdmaScannedIo { get { return latest; } private set { latest = value; } }
        #endregion

    }

    [MeasurementCategory(MeasurementCategory.SignalStrength)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.UtranScannedIo)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 0, InformationElementDimensionIdentity.RadioTechnology)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 1, InformationElementDimensionIdentity.UtranScannedFrequency)]
    public sealed partial class TdscdmaScannedIoDescriptor : UtranRssiDescriptorBase
    {
        #region Fields

        private static readonly TdscdmaScannedIoDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction

        static TdscdmaScannedIoDescriptor()
        {
            // Runs once per type, so Instance always yields this one descriptor.
            OneAndOnlyInstance = new TdscdmaScannedIoDescriptor();
        }
        #endregion

        #region InformationElementDescriptor

        public static TdscdmaScannedIoDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The contract must be the nullable-double dictionary type from ContractType, or the
            // cast throws InvalidCastException.
            return new TdscdmaScannedIo((InformationElementContract<IDictionary<int, double?>>)contract);
        }

        #endregion
    }

    public sealed partial class TdscdmaScannedIo : InformationElement<TdscdmaScannedIo, Dictionary<int, ReceivedSignalStrength>>
    {
        #region IInformationElement

        public override double? ToDouble(int key, Unit unit)
        {
            // The key is looked up only when IsValid accepts the key and unit. Otherwise null is
            // returned.
            return IsValid(key, unit) ? Value[key].ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[key].ToString(unit) : string.Empty;
        }
        #endregion

        #region InformationElement

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Hands over ExtractDictionary as a delegate, so the dBm map is produced only on
            // invocation.
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        #endregion

        #region Implementation

        private static Dictionary<int, ReceivedSignalStrength> AsDictionary(InformationElementContract<IDictionary<int, double?>> contract)
        {
            var dictionary = new Dictionary<int, ReceivedSignalStrength>();

            foreach (var keyValue in contract.Value)
            {
                // Null numbers become ReceivedSignalStrength.InvalidValue, and present numbers are
                // read as dBm. For example, 3 → -85 becomes a -85 dBm strength under key 3.
                dictionary.Add(keyValue.Key, keyValue.Value.HasValue ? new ReceivedSignalStrength(keyValue.Value.Value, NORRIRA.DataModel.Unit.Rssi_dBm) : ReceivedSignalStrength.InvalidValue);
            }

            return dictionary;
        }

        private Dictionary<int, double?> ExtractDictionary()
        {
            var dictionary = new Dictionary<int, double?>();

            foreach (var keyValue in Value)
            {
                // A null entry stays null, and others are read back in dBm, so a -85 dBm strength
                // under key 3 yields 3 → -85.
                dictionary.Add(keyValue.Key, keyValue.Value != null ? keyValue.Value.ToDouble(NORRIRA.DataModel.Unit.Rssi_dBm) : null);
            }

            return dictionary;
        }
        #endregion

    }
}
