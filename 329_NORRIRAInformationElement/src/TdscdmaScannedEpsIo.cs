/*
 * Carries TD-SCDMA scanned Eps/Io readings keyed by integer, stored as EcIo values in dB. A
 * composer subclass calls Create to build, remember and send an element, or CreateOutOfContext to
 * send one with no values. The element converts its map to nullable dB numbers for a contract, and
 * the singleton descriptor turns such a contract back into an element and defines the unit, limits
 * and colour bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.UtranScannedEpsIo)]
    public abstract class TdscdmaScannedEpsIoComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Null until the first Create. Afterwards it holds whichever element this composer built
        /// and sent most recently.
        /// </summary>
        private TdscdmaScannedEpsIo latest;

        #endregion

        #region Implementation

        protected void Create(UtcTime utcTime, IDictionary<int, EcIo> value)
        {
            // Assigning before Send means LatestTdscdmaScannedEpsIo reflects the outgoing element
            // while Send runs.
            LatestTdscdmaScannedEpsIo = new TdscdmaScannedEpsIo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaScannedEpsIo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The value-less element is built and sent only when the current latest element passes
            // IsNotNullAndInContext. When the check fails, the field keeps its old element.
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedEpsIo))
            {
                LatestTdscdmaScannedEpsIo = new TdscdmaScannedEpsIo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedEpsIo);
            }
        }

        protected TdscdmaScannedEpsIo LatestTdscdmaScannedEpsIo { get { return latest; } private set { latest = value; } }
        #endregion

    }

    [MeasurementCategory(MeasurementCategory.SignalStrength)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.UtranScannedEpsIo)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 0, InformationElementDimensionIdentity.UtranScannedRaw)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Key, 1, InformationElementDimensionIdentity.TdscdmaScannedFrequency)]
    public sealed partial class TdscdmaScannedEpsIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Fields

        /// <summary>
        /// The static constructor fills this once per type, and Instance returns it each time.
        /// </summary>
        private static readonly TdscdmaScannedEpsIoDescriptor OneAndOnlyInstance;

        #endregion

        #region Construction

        static TdscdmaScannedEpsIoDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaScannedEpsIoDescriptor();
        }
        #endregion

        #region InformationElementDescriptorBase

        public static TdscdmaScannedEpsIoDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // The single unit added here is dB, bounded -32 to 0, with clear and poor reporting
            // enabled.
            Add(NORRIRA.DataModel.Unit.EcIo_dB, -32, 0, UnitOptions.ReportsClear | UnitOptions.ReportsPoor);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The whole range is set first, then split into five contiguous bands. For example,
            // -11 dB falls between -14 and -9 and takes LightGreen, while -28 dB falls in Red.
            unitDescriptor.ValueRange.Set(-32, 0);
            unitDescriptor.ValueRange.AddSubRange(-32, -24, Constant.EbIo, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24, -19, Constant.EbIo, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19, -14, Constant.EbIo, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14, -9, Constant.EbIo, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9, 0, Constant.EbIo, Colors.Green);
        }

        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract is the nullable-double dictionary
            // type declared in ContractType.
            return new TdscdmaScannedEpsIo((InformationElementContract<IDictionary<int, double?>>)contract);
        }

        #endregion
    }

    public sealed partial class TdscdmaScannedEpsIo : InformationElement<TdscdmaScannedEpsIo, Dictionary<int, EcIo>>
    {
        #region IInformationElement

        public override double? ToDouble(int key, Unit unit)
        {
            // Checks IsValid before indexing Value. A rejected key or unit yields null.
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
            // The delegate defers building the nullable dictionary until the contract calls
            // ExtractDictionary.
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Null numbers map to EcIo.InvalidValue, and present numbers map to EcIo in dB. Because
        /// keys come from a dictionary, Add sees each key once.
        /// </summary>
        private static Dictionary<int, EcIo> AsDictionary(InformationElementContract<IDictionary<int, double?>> contract)
        {
            var dictionary = new Dictionary<int, EcIo>();

            foreach (var keyValue in contract.Value)
            {
                dictionary.Add(keyValue.Key, keyValue.Value.HasValue ? new EcIo(keyValue.Value.Value, NORRIRA.DataModel.Unit.EcIo_dB) : EcIo.InvalidValue);
            }

            return dictionary;
        }

        private Dictionary<int, double?> ExtractDictionary()
        {
            var dictionary = new Dictionary<int, double?>();

            foreach (var keyValue in Value)
            {
                // A null entry maps to null, and others convert to dB. For example, key 2 holding
                // -9 dB yields 2 → -9.
                dictionary.Add(keyValue.Key, keyValue.Value != null ? keyValue.Value.ToDouble(NORRIRA.DataModel.Unit.EcIo_dB) : null);
            }

            return dictionary;
        }
        #endregion

    }
}
