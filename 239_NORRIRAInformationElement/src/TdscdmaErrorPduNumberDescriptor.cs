/*
 * Describes the error PDU count element as TD-SCDMA low-level data read through a single Int32
 * accessor, and exposes one shared descriptor.
 */
#region

using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [Description(InformationElementIdentity.TdscdmaErrorPduNumber)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class TdscdmaErrorPduNumberDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region ConcreteInformationElementDescriptor<int> Members

        #region Instance

        public static TdscdmaErrorPduNumberDescriptor Instance { get { return instance; } }

        /// <summary>
        /// This is created once when the class initializes and is shared by every caller of
        /// Instance.
        /// </summary>
        private static readonly TdscdmaErrorPduNumberDescriptor instance = new TdscdmaErrorPduNumberDescriptor();

        #endregion

        #endregion
    }
}
