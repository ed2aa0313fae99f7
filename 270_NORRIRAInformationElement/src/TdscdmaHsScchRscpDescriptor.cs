using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using Colors=System.Windows.Media.Colors;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchRscpDescriptor
    
    /// <summary>
    /// This is the TdscdmaHsScchRscp InformationElement descriptor class.
    /// </summary>
    [DescriptionAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)36984)]
    [RadioTechnologyAttribute((NORRIRA.IdentityRepository.RadioTechnology)16)]
    [SinglePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)4)]
    [MiscCategoryAttribute((NORRIRA.Domain.Refinement.MiscCategory)22)]
    public sealed partial class TdscdmaHsScchRscpDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<double>
    {
        #region public static Instance

        /// <summary>
        /// Global singleton instance.
        /// </summary>
        public static TdscdmaHsScchRscpDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion
        #region private overriden methods

        /// <summary>
        /// Adds units to this InformationElementDescriptor. The method is automatically called on construction.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add((NORRIRA.DataModel.Unit)600, (NORRIRA.DataModel.UnitOptions)NORRIRA.DataModel.UnitOptions.Default);
        }

        /// <summary>
        /// The method is used to prepare a UnitDescriptor object. The method is automatically called on construction.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-116.0,-25.0);
            unitDescriptor.ValueRange.AddSubRange(-116.0, -100.0, Norrira.Core.Properties.Resources.POORUCASE, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -85.0, Norrira.Core.Properties.Resources.FAIRUCASE, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -25.0, Norrira.Core.Properties.Resources.GOODUCASE, Colors.Green);
        }
        #endregion
    #region private attributes
        private static readonly TdscdmaHsScchRscpDescriptor m_instance;
        #endregion
        static TdscdmaHsScchRscpDescriptor()
        {
            m_instance = new TdscdmaHsScchRscpDescriptor();
        }
    }
    #endregion
    
}
