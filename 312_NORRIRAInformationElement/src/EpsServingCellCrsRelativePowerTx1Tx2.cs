/*
 * Holds three nullable CRS relative power readings for the serving cell, average, Rx1 and Rx2, in
 * a read-only list whose index order matches the key constants 0, 1 and 2. A key counts as valid
 * only if the base check passes, its converted index lies inside the list and the reading at that
 * index has a value, so missing readings read as null or an empty string. The composer builds the
 * list in that fixed order and sends it on every Create call. The descriptor limits dBm values to
 * plus or minus MaxTxPowerAntennaDifference.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsServingCellCrsRelativePowerTx1Tx2 :
        Refinement.InformationElement.InformationElement<EpsServingCellCrsRelativePowerTx1Tx2, ReadOnlyCollection<Double?>>
    {
        /// <summary>
        /// Used by the descriptor as the bound of the dBm range, giving -25 to 25.
        /// </summary>
        public const Double MaxTxPowerAntennaDifference = 25;

        /// <summary>
        /// These key values match the indices at which the composer inserts the readings and the
        /// indices of the SinglePropertyAccessor attributes.
        /// </summary>
        public const Int32 AverageRx1Rx2Key = 0;

        public const Int32 Rx1Key = 1;

        public const Int32 Rx2Key = 2;

        public override Boolean IsKeyValid(Int32 key)
        {
            if (base.IsKeyValid(key))
            {
                // The range check runs before the indexer, so a converted index outside the list
                // returns false instead of throwing.
                return IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
            }

            return false;
        }

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // When Rx2 is null, IsValid fails through IsKeyValid and this returns null rather than
            // indexing.
            return IsValid(key, unit) ? Value[ConvertKey(key)] : (Double?)null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                Double? value = Value[ConvertKey(key)];

                if (value.HasValue)
                {
                    // One decimal place in invariant culture: -12 becomes "-12.0" and 3.14 becomes
                    // "3.1".
                    return value.Value.ToString("0.0", CultureInfo.InvariantCulture);
                }
            }

            return String.Empty;
        }

        private static Boolean IsElementValid(Double? value)
        {
            return value.HasValue;
        }

        private Boolean IsKeyInRange(Int32 convertedKey)
        {
            // The list built by the composer has three entries, so converted indices 0 to 2 pass.
            return convertedKey >= 0 && convertedKey < Value.Count;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.EpsServingCellCrsRelativePowerTx1Tx2)]
    public abstract class EpsServingCellCrsRelativePowerTx1Tx2Composer : Composer
    {
        /// <summary>
        /// Any reading left out stays null; its key is then reported as invalid, while the other
        /// readings remain readable.
        /// </summary>
        protected void Create(
            global::NORRIRA.DataModel.UtcTime utcTime,
            Double? averageValue = null,
            Double? receiveAntenna1Value = null,
            Double? receiveAntenna2Value = null)
        {
            // Adding in the order average, Rx1, Rx2 is what makes the key constants point at the
            // right reading; reordering these lines would swap the values callers see.
            var list = new List<Double?>();
            list.Add(averageValue);
            list.Add(receiveAntenna1Value);
            list.Add(receiveAntenna2Value);

            LatestEpsServingCellCrsRelativePowerTx1Tx2 =
                new EpsServingCellCrsRelativePowerTx1Tx2(
                    utcTime,
                    ProviderInstanceIdentity,
                    list);

            // No change check is made, so every call sends a new element.
            Send(LatestEpsServingCellCrsRelativePowerTx1Tx2);
        }

        protected void CreateOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            // Sends only when the previous element exists and is in context, so an out-of-context
            // element is sent once in a row.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsServingCellCrsRelativePowerTx1Tx2))
            {
                LatestEpsServingCellCrsRelativePowerTx1Tx2 = new EpsServingCellCrsRelativePowerTx1Tx2(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellCrsRelativePowerTx1Tx2);
            }
        }

        protected EpsServingCellCrsRelativePowerTx1Tx2 LatestEpsServingCellCrsRelativePowerTx1Tx2 { get; private set; }
    }

    [Description(InformationElementIdentity.EpsServingCellCrsRelativePowerTx1Tx2)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Measured)]
    [Refinement.InformationElement.Group(Domain.Refinement.GroupCategory.Design)]
    [Refinement.InformationElement.MiscCategory(Domain.Refinement.MiscCategory.L3L1MeasurementSettings)]
    [Refinement.InformationElement.SinglePropertyAccessor(0, "Avg", PropertyAccessorType.GreekMeu)]
    [Refinement.InformationElement.SinglePropertyAccessor(1, "Rx1", PropertyAccessorType.GreekMeu)]
    [Refinement.InformationElement.SinglePropertyAccessor(2, "Rx2", PropertyAccessorType.GreekMeu)]
    public sealed partial class EpsServingCellCrsRelativePowerTx1Tx2Descriptor : ConcreteInformationElementDescriptor<Double>
    {
        public static EpsServingCellCrsRelativePowerTx1Tx2Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private static readonly EpsServingCellCrsRelativePowerTx1Tx2Descriptor OneAndOnlyInstance;

        static EpsServingCellCrsRelativePowerTx1Tx2Descriptor()
        {
            OneAndOnlyInstance = new EpsServingCellCrsRelativePowerTx1Tx2Descriptor();
        }

        protected override void OnAddUnits()
        {
            // Both bounds come from the same constant, so the range stays symmetric around zero.
            Add(Unit.dBm, -EpsServingCellCrsRelativePowerTx1Tx2.MaxTxPowerAntennaDifference, EpsServingCellCrsRelativePowerTx1Tx2.MaxTxPowerAntennaDifference, UnitOptions.Increment | UnitOptions.Decrement);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Repeats the bounds set in OnAddUnits; the two must be changed together.
            unitDescriptor.ValueRange.Set(-EpsServingCellCrsRelativePowerTx1Tx2.MaxTxPowerAntennaDifference, EpsServingCellCrsRelativePowerTx1Tx2.MaxTxPowerAntennaDifference);
        }
    }
}
