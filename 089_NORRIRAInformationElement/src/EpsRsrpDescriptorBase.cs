using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents an EPS RSRP IE descriptor
    /// </summary>
    [RadioTechnology(RadioTechnology.Eps)]
    public abstract class EpsRsrpDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="longDescription">Long description</param>
        protected EpsRsrpDescriptorBase(string longDescription)
            : base(longDescription)
        {
        }

        /// <summary>
        /// Implement the abstract method of the base class
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.DecibelMilliwatt, -180.0D, +25.0D, UnitOptions.MetricPrefixes);
        }

        /// <summary>
        /// Implement the abstract method of the base class
        /// </summary>
        /// <param name="unitDescriptor">Descriptor to prepare ValueRange and SubRange:s for</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            UnitDescriptor<double> unit = unitDescriptor;
            unit.ValueRange.Set(-180.0D, +25.0D);
            unit.ValueRange.AddSubRange(-180.0D, -110.0D, SpecialSubRangeTexts.Unavailable, Colors.Red);
            unit.ValueRange.AddSubRange(-110.0D, -100.0D, SpecialSubRangeTexts.Unavailable, Colors.Orange);
            unit.ValueRange.AddSubRange(-100.0D, -90.0D, SpecialSubRangeTexts.Unavailable, Colors.Yellow);
            unit.ValueRange.AddSubRange(-90.0D, -80.0D, SpecialSubRangeTexts.Unavailable, Colors.LightGreen);
            unit.ValueRange.AddSubRange(-80.0D, +25.0D, SpecialSubRangeTexts.Measured, Colors.Green);
        }
    }
}
