using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

using UnitOptions=NORRIRA.DataModel.UnitOptions;
using Color=System.Windows.Media.Color;

namespace NORRIRA.InformationElement
{    
    #region TdscdmaHsPdschTimeslotCountDescriptor
    
    /// <summary>
    /// This is the TdscdmaHsPdschTimeslotCount InformationElement descriptor class.
    /// </summary>
    [DescriptionAttribute((NORRIRA.IdentityRepository.InformationElementIdentity)36970)]
    [RadioTechnologyAttribute((NORRIRA.IdentityRepository.RadioTechnology)16)]
    [SinglePropertyAccessorAttribute((NORRIRA.Domain.Refinement.PropertyAccessorType)2)]
    [MiscCategoryAttribute((NORRIRA.Domain.Refinement.MiscCategory)22)]
    public sealed partial class TdscdmaHsPdschTimeslotCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region public static Instance

        /// <summary>
        /// Global singleton instance.
        /// </summary>
        public static TdscdmaHsPdschTimeslotCountDescriptor Instance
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
            Add((NORRIRA.DataModel.Unit)0, UnitOptions.Default);
        }

        /// <summary>
        /// The method is used to prepare a UnitDescriptor object. The method is automatically called on construction.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 4);
        }
        #endregion
    #region private attributes
        private static readonly TdscdmaHsPdschTimeslotCountDescriptor m_instance;
        #endregion
        static TdscdmaHsPdschTimeslotCountDescriptor()
        {
            m_instance = new TdscdmaHsPdschTimeslotCountDescriptor();
        }
    }
    #endregion
    
}
