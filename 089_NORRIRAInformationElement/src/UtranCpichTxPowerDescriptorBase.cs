using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class UtranCpichTxPowerInformationElementDescriptor
    /// </summary>
    public abstract class UtranCpichTxPowerDescriptorBase : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected UtranCpichTxPowerDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.DecibelMilliwatt, -31, 50, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-31, 50);
            unitDescriptor.ValueRange.AddSubRange(-31, 40, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(40, 45, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(45, 50, SpecialSubRangeTexts.Measured, System.Windows.Media.Colors.Red);
        }
    }
}
