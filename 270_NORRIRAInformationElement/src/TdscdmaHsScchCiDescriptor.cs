using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using Colors=System.Windows.Media.Colors;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchCiDescriptor
    
    /// <summary>
    /// This is the TdscdmaHsScchCi InformationElement descriptor class.
    /// </summary>
    [DescriptionAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)36987)]
    [RadioTechnologyAttribute((NORRIRA.IdentityRepository.RadioTechnology)16)]
    [SinglePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)2)]
    [MiscCategoryAttribute((NORRIRA.Domain.Refinement.MiscCategory)22)]
    public sealed partial class TdscdmaHsScchCiDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
    {
        #region public static Instance

        /// <summary>
        /// Global singleton instance.
        /// </summary>
        public static TdscdmaHsScchCiDescriptor Instance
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
            Add((NORRIRA.DataModel.Unit)601, (NORRIRA.DataModel.UnitOptions)NORRIRA.DataModel.UnitOptions.Default);
        }

        /// <summary>
        /// The method is used to prepare a UnitDescriptor object. The method is automatically called on construction.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30, 60, Colors.Green);
        }
        #endregion
    #region private attributes
        private static readonly TdscdmaHsScchCiDescriptor m_instance;
        #endregion
        static TdscdmaHsScchCiDescriptor()
        {
            m_instance = new TdscdmaHsScchCiDescriptor();
        }
    }
    #endregion
    
}
