/*
 * Describes three LTE scanning measurements and turns one enumeration into text. Each descriptor
 * is a singleton, created once at type initialization and exposed through Instance. Its attributes
 * bind a typed contract and name the dictionary dimensions, with EARFCN at index 0 and physical
 * cell identity at index 1. FromContract rebuilds the element from a stored contract, OnAddUnits
 * registers the unit with its bounds, and OnPrepareUnit sets the value range for that unit. The
 * rank-type element formats each entry through the StringValue extension at the end.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 1, InformationElementDimensionIdentity.EpsScannedPhysicalCellIdentity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [RadioTechnology(RadioTechnology.Lte)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Double, 0, InformationElementDimensionIdentity.EpsScannedEarfcn)]
    [Description(InformationElementIdentity.EpsMimoScannedConditionNumber2X4)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed partial class EpsMimoScannedConditionNumber2X4Descriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Static Variables

        /// <summary>
        /// Built once when the type is first used, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly EpsMimoScannedConditionNumber2X4Descriptor OneAndOnlyInstance =
            new EpsMimoScannedConditionNumber2X4Descriptor();

        #endregion

        #region Properties

        public static EpsMimoScannedConditionNumber2X4Descriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast throws InvalidCastException when the contract is not the
            // dictionary-of-doubles type named in the ContractType attribute.
            return new EpsMimoScannedConditionNumber2X4(
                (InformationElementContract<IDictionary<int, double>>)contract);
        }

        protected override void OnAddUnits()
        {
            // Decibel is the only unit and spans 0 to 50. The sub-ranges in OnPrepareUnit split
            // exactly this span.
            this.Add(Unit.Decibel, 0, 50, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands are contiguous: 0–8 is Good, 8–13 is Medium and 13–50 is Poor. A reading
            // of 10 dB falls in Medium and 20 dB in Poor. AddSubRange decides which band owns the
            // shared edges 8 and 13.
            unitDescriptor.ValueRange.AddSubRange(0, 8, "Good", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(8, 13 , "Medium", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(13, 50, "Poor", Colors.Red);
        }
    }

    public sealed partial class EpsMimoScannedEstimatedRankType : InformationElementIReadOnlyDictionaryEnum<EpsMimoScannedEstimatedRankType, EpsMimoScannedEstimatedRankTypeValue>
    {
        protected override string ItemToString(EpsMimoScannedEstimatedRankTypeValue value, Unit unit)
        {
            // The unit is ignored, and the text comes only from the enumeration value.
            return value.StringValue();
        }
    }

    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.EpsMimoScannedRankType)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 0, InformationElementDimensionIdentity.EpsScannedEarfcn)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Int, 1, InformationElementDimensionIdentity.EpsScannedPhysicalCellIdentity)]
    [ContainedEnumeration(typeof(EpsMimoScannedEstimatedRankTypeValue))]
    public sealed partial class EpsMimoScannedEstimatedRankTypeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Variables

        private static readonly EpsMimoScannedEstimatedRankTypeDescriptor OneAndOnlyInstance =
            new EpsMimoScannedEstimatedRankTypeDescriptor();

        #endregion

        #region Properties

        public static EpsMimoScannedEstimatedRankTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsMimoScannedEstimatedRankType((InformationElementContract<IDictionary<int, int>>)contract);
        }


        protected override void OnAddUnits()
        {
            // Values are plain numbers with no physical unit, bounded 0 to 4. OnPrepareUnit sets
            // the same bounds.
            this.Add(Unit.Undefined, 0, 4, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4);
        }
    }

    public static class ExtendsEpsMimoScannedEstimatedRankTypeValue
    {
        public static string StringValue(this EpsMimoScannedEstimatedRankTypeValue value)
        {
            // Unknown maps to an empty string. So does any value with no case, for example an
            // integer cast to the enum that matches no member.
            switch (value)
            {
                case EpsMimoScannedEstimatedRankTypeValue.Unknown: return string.Empty;
                case EpsMimoScannedEstimatedRankTypeValue.OpenLoop: return "OpenLoop";
                case EpsMimoScannedEstimatedRankTypeValue.ClosedLoop: return "ClosedLoop";
                case EpsMimoScannedEstimatedRankTypeValue.Both: return "Both";
            }
            return string.Empty;
        }
    }
}
