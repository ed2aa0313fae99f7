using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The base class of UtranSirDescriptor.
    /// </summary>
    public abstract class UtranSirDescriptorBase : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Initializes a new <see cref="UtranSirDescriptorBase"/> instance.
        /// </summary>
        /// <param name="longDescription">The long description of the information element descriptor.</param>
        protected UtranSirDescriptorBase(string longDescription) : base(longDescription) { }

        /// <summary>
        /// The name, <see cref="Unit"/> and options of an unit are specified in this method.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Decibel, -20D, 30D, UnitOptions.ByteDependent | UnitOptions.Preferable);
        }

        /// <summary>
        /// Gives the value range, sub ranges and other properties for a certain unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit-descriptor of which contains the new value range, sub ranges and other properties.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20D, 30D);
            unitDescriptor.ValueRange.AddSubRange(-20, 10, "Unknown", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(10, 15, "Unknown", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(15, 30, "Unknown", Colors.Red);
        }
    }
}
