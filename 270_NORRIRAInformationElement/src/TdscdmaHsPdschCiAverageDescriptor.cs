using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element class for the average Tdscdma Hs Pdsch C/I.
    /// </summary>
    [Description((InformationElementIdentity)36991)]
    [MiscCategory(MiscCategory.Statistic)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class TdscdmaHsPdschCiAverageDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaHsPdschCiAverageDescriptor m_instance;

        /// <summary>
        /// Gets the descriptor instance.
        /// </summary>
        public static TdscdmaHsPdschCiAverageDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Called when units are added.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Decibel, UnitOptions.Default);
        }

        /// <summary>
        /// Called when a unit is prepared.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30, 60, System.Windows.Media.Colors.Green);
        }

        static TdscdmaHsPdschCiAverageDescriptor()
        {
           m_instance = new TdscdmaHsPdschCiAverageDescriptor();
        }
    }
}
