using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for the TDSCDMA UE meas HS associated DPCH CI.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaHsAssociatedDpchCi)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.DataService)]
    public sealed partial class TdscdmaHsAssociatedDpchCiDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Singleton instance of the descriptor.
        /// </summary>
        private static readonly TdscdmaHsAssociatedDpchCiDescriptor m_instance;

        #region TdscdmaHsAssociatedDpchCiDescriptor Members
        /// <summary>
        /// Gets the descriptor singleton instance.
        /// </summary>
        public static TdscdmaHsAssociatedDpchCiDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Called when units are to be added to descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.ScalarN, UnitOptions.Default);
        }

        /// <summary>
        /// Called when each unit has been added.
        /// </summary>
        /// <param name="unitDescriptor">Descriptor of unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30, 60);
            unitDescriptor.ValueRange.AddSubRange(-30, -10, Resources.StyleCritical, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, Resources.StyleCritical, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 60, Resources.StyleNormal, Colors.Green);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to prevent type-lazy initialization.
        /// </summary>
        static TdscdmaHsAssociatedDpchCiDescriptor()
        {
            m_instance = new TdscdmaHsAssociatedDpchCiDescriptor();
        }
        #endregion
    }
}
