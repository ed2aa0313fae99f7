using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using Color=System.Windows.Media.Color;
using Colors=System.Windows.Media.Colors;

namespace NORRIRA.InformationElement
{
    #region TdscdmaHsScchIscpDescriptor
    
    /// <summary>
    /// This is the TdscdmaHsScchIscp InformationElement descriptor class.
    /// </summary>
    [DescriptionAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)36986)]
    [RadioTechnologyAttribute((NORRIRA.IdentityRepository.RadioTechnology)16)]
    [SinglePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)4)]
    [MiscCategoryAttribute((NORRIRA.Domain.Refinement.MiscCategory)22)]
    [GroupAttribute((NORRIRA.Domain.Refinement.GroupCategory)0)]
    public sealed partial class TdscdmaHsScchIscpDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<double>
    {
        #region public static Instance

        /// <summary>
        /// Global singleton instance.
        /// </summary>
        public static TdscdmaHsScchIscpDescriptor Instance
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
        private static readonly TdscdmaHsScchIscpDescriptor m_instance;
        #endregion
        static TdscdmaHsScchIscpDescriptor()
        {
            m_instance = new TdscdmaHsScchIscpDescriptor();
        }
    }
    #endregion
    
}
