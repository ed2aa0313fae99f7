using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Class UtranEcNoInformationElementDescriptor
    /// </summary>
    public abstract class UtranEcNoDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected UtranEcNoDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Decibel, -34.0D, 0.0D, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-34, 0);
            unitDescriptor.ValueRange.AddSubRange(-34, -15, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-15, -10, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10, 0, SpecialSubRangeTexts.Measured, System.Windows.Media.Colors.Green);
        }
    }
}
