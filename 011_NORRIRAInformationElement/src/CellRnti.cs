/*
 * Holds a cell RNTI integer as an information element whose validity depends only on whether it is
 * in context. The composer base sends a new element on first use, after leaving context, or when
 * the integer differs from the last one. CreateOutOfContext sends a value-less element only while
 * the latest one is in context. The descriptor registers one unit with calibration settings and
 * limits its value range to 0 through int.MaxValue.
 */
#region

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    #region Information element

    public sealed partial class CellRnti : InformationElement<CellRnti, int>
    {
        /// <summary>
        /// Validity ignores key and unit, so any in-context value counts as valid, including zero.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return InContext;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Returns Value as a nullable int, or null when the element is not in context.
            return IsValid(key, unit) ? (int?) Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? value = ToInt32();
            // A null result renders as an empty string. Otherwise the number is formatted with the
            // invariant culture, so 1234 becomes "1234" with no group separators.
            return value != null ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.CellRnti)]
    public abstract class CellRntiComposer : Composer
    {
        protected CellRntiComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCellRnti == null || !LatestCellRnti.InContext)
            {
                return;
            }

            LatestCellRnti = new CellRnti(utcTime, ProviderInstanceIdentity);

            Send(LatestCellRnti);
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // For int, CompareTo is zero only when the values are equal: sending 7 twice emits
            // once, and 7 then 8 emits twice.
            if (LatestCellRnti == null || !LatestCellRnti.InContext || LatestCellRnti.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// Only this class assigns the property, and it holds the last element sent.
        /// </summary>
        protected CellRnti LatestCellRnti { get; private set; }

        private void Create(UtcTime utcTime, int value)
        {
            LatestCellRnti = new CellRnti(utcTime, ProviderInstanceIdentity, value);

            Send(LatestCellRnti);
        }
    }

    #endregion

    #region Descriptor

    [Domain.Refinement.Description(InformationElementIdentity.CellRnti)]
    [DataModel.RadioTechnology(RadioTechnology.Wcdma)]
    [Refinement.InformationElement.Group]
    [SinglePropertyAccessor(PropertyAccessorType.Identity)]
    [MiscCategory(MiscCategory.Identification)]
    public sealed partial class CellRntiDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly CellRntiDescriptor OneAndOnlyInstance = new CellRntiDescriptor();

        public static CellRntiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.NotApplicable, UnitOptions.CalibrationSettings);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Negative values fall outside this range; the upper bound is the largest int.
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }

    #endregion
}
