/*
 * Rebuilds EpsBearerType elements from contracts and describes that element for LTE. The contract
 * carries nullable integers, read through an integer accessor per bearer index, while
 * ContainedEnumeration ties those values to EpsBearerTypeValue. A single shared descriptor is
 * exposed through Instance.
 */
#region Using Directives

using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for EpsBearerType.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerType)]
    [MiscCategory(MiscCategory.All)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Integer, InformationElementDimensionIdentity.BearerIndex)]
    [ContainedEnumeration(typeof(EpsBearerTypeValue))]
    public sealed partial class EpsBearerTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Static fields

        /// <summary>
        /// The static initializer creates this once, when the type is first used, so Instance
        /// always yields this same object.
        /// </summary>
        private static readonly EpsBearerTypeDescriptor OneAndOnlyInstance = new EpsBearerTypeDescriptor();

        #endregion
		
		#region Static properties

		/// <summary>
		/// Gets the one and only instance.
		/// </summary>
		public static EpsBearerTypeDescriptor Instance
		{
			get
			{
				return EpsBearerTypeDescriptor.OneAndOnlyInstance;
			}

		}
		#endregion
		
		#region Protected methods
		
		/// <summary>
		/// Creates a concrete instance from a contract.
		/// </summary>
		/// <param name="contract"><see cref="InformationElementContract{T}"/>object that defines the instance.</param>
		/// <returns>An instance.</returns>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
            // The cast has to agree with the Int32?[] contract named in the ContractType
            // attribute. Any other runtime contract type throws InvalidCastException.
            return new EpsBearerType((InformationElementContract<Int32?[]>)contract);
		} 
        #endregion
    }
}
