using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element class for Hs Cqi Average.
    /// </summary>
    [Group(GroupCategory.Average)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Statistic)]
    [Description((InformationElementIdentity)36975)]
    public sealed partial class HsCqiAverageDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly HsCqiAverageDescriptor m_instance;

        /// <summary>
        /// Gets the descriptor instance.
        /// </summary>
        public static HsCqiAverageDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Called when units are added.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Default, UnitOptions.Default);
        }

        /// <summary>
        /// Called when a unit is prepared.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30, Colors.Green);
        }

        static HsCqiAverageDescriptor()
        {
           m_instance = new HsCqiAverageDescriptor();
        }
    }
}
