using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represent an Utran Pathloss descriptor
    /// </summary>
    public abstract class UtranPathlossDescriptorBase : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description, if different from short name</param>
        protected UtranPathlossDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary> 
        /// Implements the abstract method of base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Decibel, 30, 200, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implements the abstract method of base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(30, 200);
            unitDescriptor.ValueRange.AddSubRange(30, 80, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(80, 120, SpecialSubRangeTexts.Unavailable, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(120, 200, SpecialSubRangeTexts.Measured, System.Windows.Media.Colors.Red);
        }
    }
}
