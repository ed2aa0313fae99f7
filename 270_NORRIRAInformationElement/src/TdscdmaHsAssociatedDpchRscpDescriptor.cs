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
    /// Descriptor for the TDSCDMA UE meas HS associated DPCH RSCP.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaHsAssociatedDpchRscp)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.DataService)]
    public sealed partial class TdscdmaHsAssociatedDpchRscpDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Singleton instance of the descriptor.
        /// </summary>
        private static readonly TdscdmaHsAssociatedDpchRscpDescriptor m_instance;

        #region TdscdmaHsAssociatedDpchRscpDescriptor Members
        /// <summary>
        /// Gets the descriptor singleton instance.
        /// </summary>
        public static TdscdmaHsAssociatedDpchRscpDescriptor Instance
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
            this.Add(Unit.Dbm, UnitOptions.Default);
        }

        /// <summary>
        /// Called when each unit has been added.
        /// </summary>
        /// <param name="unitDescriptor">Descriptor of unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-116.0, -25.0);
            unitDescriptor.ValueRange.AddSubRange(-116.0, -100.0, Resources.StyleCritical, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -85.0, Resources.StyleCritical, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -25.0, Resources.StyleNormal, System.Windows.Media.Colors.Green);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Static constructor to prevent type-lazy initialization.
        /// </summary>
        static TdscdmaHsAssociatedDpchRscpDescriptor()
        {
            m_instance = new TdscdmaHsAssociatedDpchRscpDescriptor();
        }
        #endregion
    }
}
