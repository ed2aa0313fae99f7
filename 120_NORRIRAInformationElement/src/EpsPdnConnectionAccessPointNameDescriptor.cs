/*
 * Rebuilds EpsPdnConnectionAccessPointName elements from contracts and describes that element for
 * LTE. The contract carries a string array. Its accessor indexes those strings by dedicated bearer
 * index, where the other bearer descriptors index by bearer index. A single shared descriptor is
 * exposed through Instance.
 */
#region Using Directives

using System;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor for EpsPdnConnectionAccessPointName.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsPdnConnectionAccessPointName)]
    [MiscCategory(MiscCategory.All)]
    [ContractType(typeof(InformationElementContract<String[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.String, InformationElementDimensionIdentity.DedicatedBearerIndex)]
    public sealed partial class EpsPdnConnectionAccessPointNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Static fields

        /// <summary>
        /// The static initializer builds this once, when the type is first used, and every Instance
        /// read returns it.
        /// </summary>
        private static readonly EpsPdnConnectionAccessPointNameDescriptor OneAndOnlyInstance = new EpsPdnConnectionAccessPointNameDescriptor();

        #endregion
		
		#region Static properties

		/// <summary>
		/// Gets the one and only instance.
		/// </summary>
		public static EpsPdnConnectionAccessPointNameDescriptor Instance
		{
			get
			{
				return EpsPdnConnectionAccessPointNameDescriptor.OneAndOnlyInstance;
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
            // The cast has to match the String[] contract named in the ContractType attribute,
            // because a contract of any other runtime type throws InvalidCastException here.
            return new EpsPdnConnectionAccessPointName((InformationElementContract<String[]>)contract);
		} 
        #endregion
    }
}
