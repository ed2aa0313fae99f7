/*
 * Describes the Tdscdma Hs Associated Dpch Sir element (identity 36979) as a double-valued
 * TD-SCDMA statistic read through a string accessor. One shared descriptor is built once and
 * exposed through Instance. OnAddUnits registers decibel as its only unit, and OnPrepareUnit gives
 * that unit a colour-banded value range.
 */
using System;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element class for Tdscdma Hs Associated Dpch Sir
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Statistic)]
    [Description((InformationElementIdentity)36979)]
    public sealed partial class TdscdmaHsAssociatedDpchSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaHsAssociatedDpchSirDescriptor m_instance;

        /// <summary>
        /// Gets the descriptor instance.
        /// </summary>
        public static TdscdmaHsAssociatedDpchSirDescriptor Instance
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
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The overall range runs from -20 to 20 dB.
            unitDescriptor.ValueRange.Set(-20, 20);
            // The three sub-ranges meet at -10 and 10 and together cover the whole -20 to 20 span,
            // so a value such as 12 lands in the green band.
            unitDescriptor.ValueRange.AddSubRange(-20, -10, "s_badColor", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, "s_fairColor", System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, "s_goodColor", System.Windows.Media.Colors.Green);
        }

        static TdscdmaHsAssociatedDpchSirDescriptor()
        {
           // The static constructor runs before the first read of Instance, so Instance never
           // returns null.
           m_instance = new TdscdmaHsAssociatedDpchSirDescriptor();
        }
    }
}
