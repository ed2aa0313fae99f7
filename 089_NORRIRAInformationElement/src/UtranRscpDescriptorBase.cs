using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents an Utran RSCP IE descriptor
    /// </summary>
    public abstract class UtranRscpDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description</param>
        protected UtranRscpDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary> 
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.DecibelMilliwatt, -140, -15, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-140, -15);
            unitDescriptor.ValueRange.AddSubRange(-140, -100, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -15, SpecialSubRangeTexts.Measured, System.Windows.Media.Colors.Green);
        }
    }
}
