/*
 * The cell-parameter-ID element's per-key integer and text accessors and its contract conversion
 * are implemented here. The same file holds an abstract composer and a single-instance descriptor.
 * The composer keeps the latest element it has sent for each of seven kinds. Create builds and
 * sends a cell-parameter-ID element from a value sequence. CreateOutOfContext then sends a
 * value-less replacement for each kind whose latest element is non-null and in context. The
 * descriptor turns an int?[] contract back into an element and declares a unitless range of 0 to
 * 127.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    public sealed partial class TdscdmaScannedBestCellParameterId : InformationElement<TdscdmaScannedBestCellParameterId, ReadOnlyCollection<int?>>
    {

        /// <summary>
        /// Yields null in two cases: the key and unit fail IsValid, or the entry at the converted
        /// key has no value.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // IsValid is checked first, so ConvertKey and the indexer only see keys that passed
            // validation.
            return IsValid(key, unit) ? Value[ConvertKey(key)] : null;
        }

        /// <summary>
        /// Formats one entry as text, with the same IsValid gate and key conversion as ToInt32.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                int? value = Value[ConvertKey(key)];
                // A missing value falls through to the empty string, so callers cannot tell it
                // apart from an invalid key.
                if (value.HasValue)
                {
                    // Invariant culture keeps the text independent of the machine's locale; for
                    // example, an entry of 42 gives "42".
                    return value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            // Both the invalid-key case and the null-entry case end here.
            return string.Empty;
        }

        /// <summary>
        /// Produces the contract form that the descriptor's FromContract turns back into an
        /// element.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            // The delegate builds an int?[] with LINQ ToArray, which matches the int?[] contract
            // type declared on the descriptor.
            return new InformationElementContract<int?[]>(this, () => Value.ToArray());
        }
    }

    /// <summary>
    /// composes best idset 
    /// </summary>
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedCellParameterIdSetAveragedTs0)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedCellParameterIdSetAveragedTs1)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedCellParameterIdSetMaxTs0)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedCellParameterIdSetMaxTs1)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedUarfcnSet)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedPccpchRscpSet)]
    [ComposesInformationElement((int)InformationElementIdentity.TdscdmaScannedBestAggregatedPccpchEcioSet)]
    public abstract class TdscdmaScannedBestComposer : Composer
    {
        /// <summary>
        /// Each backing field holds the last element assigned through its property; all are null
        /// until first set.
        /// </summary>
        private TdscdmaScannedBestCellParameterId myTdscdmaScannedBestCellParameterId;
        private TdscdmaScannedBestEcIo myTdscdmaScannedBestEcIo;
        private TdscdmaScannedBestEpsIo myTdscdmaScannedBestEpsIo;
        private TdscdmaScannedBestIo myTdscdmaScannedBestIo;
        private TdscdmaScannedBestSir myTdscdmaScannedBestSir;
        private TdscdmaScannedBestTimeOffset myTdscdmaScannedBestTimeOffset;
        private TdscdmaScannedBestUarfcn myTdscdmaScannedBestUarfcn;

        /// <summary>
        /// call from subclasses to create and send Idset information element to EventRouter
        /// </summary>
        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        protected void Create(UtcTime utcTime, IEnumerable<int?> value)
        {
            // The element is stored before it is sent, so a later CreateOutOfContext call tests
            // this element.
            LatestTdscdmaScannedBestCellParameterId = new TdscdmaScannedBestCellParameterId(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaScannedBestCellParameterId);
        }

        /// <summary>
        /// call from subclass to create out of context TdscdmaScannedBestCellParameterId
        /// </summary>
        /// <param name="utcTime"></param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The in-context test guards each send. If the latest element is null or not in
            // context, nothing is sent for that kind.
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestCellParameterId))
            {
                // This replacement is built from time and provider only, with no values, and
                // becomes the element the next call tests.
                LatestTdscdmaScannedBestCellParameterId = new TdscdmaScannedBestCellParameterId(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestCellParameterId);
            }
            // The remaining six kinds follow the same pattern in turn. Each check is independent,
            // so any subset of them may be sent in one call.
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestEcIo))
            {
                LatestTdscdmaScannedBestEcIo = new TdscdmaScannedBestEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestEcIo);
            }
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestEpsIo))
            {
                LatestTdscdmaScannedBestEpsIo = new TdscdmaScannedBestEpsIo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestEpsIo);
            }
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestIo))
            {
                LatestTdscdmaScannedBestIo = new TdscdmaScannedBestIo(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestIo);
            }
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestSir))
            {
                LatestTdscdmaScannedBestSir = new TdscdmaScannedBestSir(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestSir);
            }
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestTimeOffset))
            {
                LatestTdscdmaScannedBestTimeOffset = new TdscdmaScannedBestTimeOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestTimeOffset);
            }
            if (InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedBestUarfcn))
            {
                LatestTdscdmaScannedBestUarfcn = new TdscdmaScannedBestUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedBestUarfcn);
            }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestCellParameterId LatestTdscdmaScannedBestCellParameterId
        {
            // The getter is protected and the setter private, so subclasses can read the latest
            // element but can replace it only through Create or CreateOutOfContext.
            get { return myTdscdmaScannedBestCellParameterId; }
            private set { myTdscdmaScannedBestCellParameterId = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestEcIo LatestTdscdmaScannedBestEcIo
        {
            get { return myTdscdmaScannedBestEcIo; }
            private set { myTdscdmaScannedBestEcIo = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestEpsIo LatestTdscdmaScannedBestEpsIo
        {
            get { return myTdscdmaScannedBestEpsIo; }
            private set { myTdscdmaScannedBestEpsIo = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestIo LatestTdscdmaScannedBestIo
        {
            get { return myTdscdmaScannedBestIo; }
            private set { myTdscdmaScannedBestIo = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestSir LatestTdscdmaScannedBestSir
        {
            get { return myTdscdmaScannedBestSir; }
            private set { myTdscdmaScannedBestSir = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestTimeOffset LatestTdscdmaScannedBestTimeOffset
        {
            get { return myTdscdmaScannedBestTimeOffset; }
            private set { myTdscdmaScannedBestTimeOffset = value; }
        }

        // protected for consistency; this property is not intended to be visible elsewhere
        protected TdscdmaScannedBestUarfcn LatestTdscdmaScannedBestUarfcn
        {
            get { return myTdscdmaScannedBestUarfcn; }
            private set { myTdscdmaScannedBestUarfcn = value; }
        }
    }

    /// <summary>
    /// Descriptor of the best cell parameter id set
    /// </summary>
    [Description((int)InformationElementIdentity.TdscdmaScannedBestAggregatedCellParameterIdSetMaxTs0)]
    [RadioTechnology(RadioTechnology.TD_SCDMA)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [MultiplePropertyAccessor(PropertyAccessorType.Classical, (int)InformationElementDimensionIdentity.CellParameterId)]
    public sealed partial class TdscdmaScannedBestCellParameterIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static readonly field is initialised once, and Instance always returns this same
        /// object.
        /// </summary>
        private static readonly TdscdmaScannedBestCellParameterIdDescriptor OneAndOnlyInstance = new TdscdmaScannedBestCellParameterIdDescriptor();
                
        /// <summary>
        /// gets the only instance of this type
        /// </summary>
        public static TdscdmaScannedBestCellParameterIdDescriptor Instance { get { return OneAndOnlyInstance; } }

        #region Protected and private methods

        /// <summary>
        /// creates a InformationElement from a contract
        /// </summary>
        /// <param name="contract"></param>
        /// <returns>the information element created from contract</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the contract carries an Int32?[] payload, as the ContractType
            // attribute declares. A contract of any other generic type throws InvalidCastException
            // here.
            return new TdscdmaScannedBestCellParameterId((InformationElementContract<Int32?[]>)contract);
        }

        /// <summary>
        /// adds logical units
        /// </summary>
        protected override void OnAddUnits()
        {
            // The unitless primary unit spans 0 to 127. These bounds must stay in step with the
            // range set in OnPrepareUnit.
            Add(Unit.None, 0, 127, UnitOptions.Primary | UnitOptions.Scaling);
        }

        /// <summary>
        /// gives opportunity to set options like IValueRange unit Descriptors, localization of units etc.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The value range repeats the 0 to 127 bounds given to Add. Unlike the Ec/Io
            // descriptors, no coloured sub-ranges are defined.
            unitDescriptor.ValueRange.Set(0, 127);
        }

        #endregion

    }
}
