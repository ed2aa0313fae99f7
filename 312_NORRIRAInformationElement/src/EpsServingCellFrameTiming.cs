/*
 * Holds frame timing values keyed by a combined cell and receive-antenna key, and supplies a
 * composer that builds and sends these elements and a singleton descriptor for units and contract
 * conversion. A reader calls GetEpsFrameTiming with two positive coordinates, which the descriptor
 * folds into one dictionary key. The composer's Create overloads lay Rx0 and Rx1 values into that
 * keyed dictionary, keep the result as the latest element and send it. CreateOutOfContext then
 * relies on that stored element to send at most one out-of-context element after an in-context
 * one. The descriptor allows one unit, Number, ranging from 0 to 307199.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellFrameTiming
        : InformationElementIReadOnlyDictionaryNullableInt<EpsServingCellFrameTiming>
    {
        /// <summary>
        /// Both indices must be 1 or more; negative values are rejected along with the broadcast
        /// index 0.
        /// </summary>
        public int? GetEpsFrameTiming(int cellIndex, int receiveAntennaIndex)
        {
            if (cellIndex <= 0)
            {
                throw new ArgumentOutOfRangeException("cellIndex", "CellIndex 0 indicates BROADCAST.");
            }

            if (receiveAntennaIndex <= 0)
            {
                throw new ArgumentOutOfRangeException("receiveAntennaIndex", "ReceiveAntennaIndex 0 indicates BROADCAST.");
            }

            // The descriptor turns the two coordinates into the single key under which the
            // composer stored the value.
            var key = EpsServingCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellIndex, receiveAntennaIndex);
            // A key that fails IsKeyValid gives null rather than an exception, so callers must
            // handle a missing cell or antenna.
            return IsKeyValid(key) ? Value[key] : null;
        }
    }

    [ComposesInformationElementAttribute(InformationElementIdentity.EpsServingCellFrameTiming)]
    public abstract class EpsServingCellFrameTimingComposer
        : Composer
    {
        /// <summary>
        /// Wraps each value in a one-element list, so only the first cell is filled for each
        /// antenna.
        /// </summary>
        protected void Create(UtcTime utcTime, int valueRx0, int valueRx1)
        {
            var valuesRx0 = new List<int?> { valueRx0 };
            var valuesRx1 = new List<int?> { valueRx1 };

            var valuesRx0AsReadOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<int?>(valuesRx0);
            var valuesRx1AsReadOnlyCollection = new System.Collections.ObjectModel.ReadOnlyCollection<int?>(valuesRx1);

            Create(utcTime, valuesRx0AsReadOnlyCollection, valuesRx1AsReadOnlyCollection);
        }

        /// <summary>
        /// Entry i of each list goes to cell cellIndex0 + i, with Rx0 on antenna receiveAntenna0
        /// and Rx1 on receiveAntenna0 + 1; for example, two Rx0 values and one Rx1 value give three
        /// keys. Dictionary.Add throws if two coordinates produce the same key.
        /// </summary>
        protected void Create(UtcTime utcTime, IReadOnlyList<int?> valuesRx0, IReadOnlyList<int?> valuesRx1)
        {
            var valueDictionary = new Dictionary<int, int?>();
            // Starting coordinates are the cell and antenna components that the descriptor reports
            // for key 0.
            var cellIndex0 = EpsServingCellFrameTimingDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(0, 0);
            var receiveAntenna0 = EpsServingCellFrameTimingDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(0, 1);

            for (int i = 0; i < valuesRx0.Count; i++)
            {
                var key = EpsServingCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellIndex0 + i, receiveAntenna0);
                valueDictionary.Add(key, valuesRx0[i]);
            }

            for (int i = 0; i < valuesRx1.Count; i++)
            {
                var key = EpsServingCellFrameTimingDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(cellIndex0 + i, receiveAntenna0 + 1);
                valueDictionary.Add(key, valuesRx1[i]);
            }

            // Stored before sending so that CreateOutOfContext can later check whether an
            // in-context element was sent.
            this.LatestEpsServingCellFrameTiming = new EpsServingCellFrameTiming(utcTime, this.ProviderInstanceIdentity, valueDictionary);
            Send(this.LatestEpsServingCellFrameTiming);
        }

        /// <summary>
        /// Does nothing before the first Create or after an out-of-context element has been sent,
        /// so repeated calls send nothing more.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsServingCellFrameTiming))
            {
                return;
            }

            this.LatestEpsServingCellFrameTiming = new EpsServingCellFrameTiming(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestEpsServingCellFrameTiming);
        }

        protected EpsServingCellFrameTiming LatestEpsServingCellFrameTiming { get; private set; }
    }


    [GroupAttribute(GroupCategory.Undefined)]
    [RadioTechnologyAttribute(RadioTechnology.EpsFdd)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.EpsServingCellFrameTiming)]
    [MiscCategoryAttribute(MiscCategory.Eps)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int?>>))]    
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Cell, 0, InformationElementDimensionIdentity.CellIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Cell, 1, InformationElementDimensionIdentity.AntennaIndex)]
    public sealed partial class EpsServingCellFrameTimingDescriptor
        : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsServingCellFrameTimingDescriptor OneAndOnlyInstance = new EpsServingCellFrameTimingDescriptor();

        public static EpsServingCellFrameTimingDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }


        protected override void OnAddUnits()
        {
            // Number is the only unit, with the same 0 to 307199 bounds used by OnPrepareUnit.
            Add(Unit.Number, 0, 307199, UnitOptions.Preferred | UnitOptions.HighlightedAsPreferred);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Also marks the valid range in green for display.
            unitDescriptor.ValueRange.Set(0, 307199, System.Windows.Media.Colors.Green);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException if the contract does not carry an IDictionary<int, int?>
            // value.
            return new EpsServingCellFrameTiming((InformationElementContract<IDictionary<int, int?>>)contract);
        }
    }
}
