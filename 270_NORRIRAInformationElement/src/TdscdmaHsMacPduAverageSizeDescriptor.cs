using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element class for Tdscdma Hs Mac Pdu Average Size.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Statistic)]
    [Description((InformationElementIdentity)36974)]
    public sealed partial class TdscdmaHsMacPduAverageSizeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaHsMacPduAverageSizeDescriptor m_instance;

        /// <summary>
        /// Gets the descriptor instance.
        /// </summary>
        public static TdscdmaHsMacPduAverageSizeDescriptor Instance
        {
            get { return m_instance; }
        }

        /// <summary>
        /// Called when units are added.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Default, UnitOptions.Default);
        }

        /// <summary>
        /// Called when a unit is prepared.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1456, System.Windows.Media.Colors.Green);
        }

        static TdscdmaHsMacPduAverageSizeDescriptor()
        {
           m_instance = new TdscdmaHsMacPduAverageSizeDescriptor();
        }
    }
}
