using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the EpsRlcUplinkHandoverInterruptionTime.
    /// </summary>
    [Description((Int32)InformationElementId.EpsRlcUplinkHandoverInterruptionTime)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.LayerTwo)]
    [SinglePropertyAccessor(PropertyAccessorType.AsDouble)]
    public sealed partial class EpsRlcUplinkHandoverInterruptionTimeDescriptor : 
        ConcreteInformationElementDescriptor<Double>
    {
        #region Fields

        /// <summary>
        /// Holds the monostate instance of this class.
        /// </summary>
        private static readonly EpsRlcUplinkHandoverInterruptionTimeDescriptor OneAndOnlyInstance = new EpsRlcUplinkHandoverInterruptionTimeDescriptor();
        #endregion Fields

        /// <summary>
        /// Gets an instance of the descriptor.
        /// </summary>
        public static EpsRlcUplinkHandoverInterruptionTimeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Adds the units applicable for this information element.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Millisecond is the only unit registered, with a 0 to 1000 range, marked
            // numerical and able to have a map.
            base.Add(Unit.Millisecond, 0.0, 1000, (UnitOptions.None | UnitOptions.Numerical | UnitOptions.CanHaveMap));
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Sets the same 0 to 1000 range as OnAddUnits. Keep the two in step when either
            // changes.
            unitDescriptor.ValueRange.Set(0.0, 1000);
        }
    }
}
