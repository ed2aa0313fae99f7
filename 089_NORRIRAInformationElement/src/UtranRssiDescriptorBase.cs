using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents an Utran RSSI IE descriptor
    /// </summary>
    public abstract class UtranRssiDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description</param>
        protected UtranRssiDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary> 
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.DecibelMilliwatt, -130, -20, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-130, -20);
            unitDescriptor.ValueRange.AddSubRange(-130, -85, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-85, -75, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-75, -20, SpecialSubRangeTexts.Measured, System.Windows.Media.Colors.Green);
        }
    }
}
