/*
 * Rebuilds EpsBearerQualityOfServiceClassIdentifier elements from contracts and describes that
 * element for the LTE radio technology. The contract carries a nullable byte array, and the
 * accessor reads it as one integer per bearer index. Unlike the bitrate descriptors, this one
 * derives from ConcreteInformationElementDescriptor with NotApplicable as its type argument. A
 * single shared descriptor is exposed through Instance.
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
    /// Descriptor for EpsBearerQualityOfServiceClassIdentifier.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsBearerQualityOfServiceClassIdentifier)]
    [MiscCategory(MiscCategory.All)]
    [ContractType(typeof(InformationElementContract<Byte?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Integer, InformationElementDimensionIdentity.BearerIndex)]
    public sealed partial class EpsBearerQualityOfServiceClassIdentifierDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Static fields

        /// <summary>
        /// The static initializer creates this once, when the type is first used, and Instance
        /// hands back this same object on every call.
        /// </summary>
        private static readonly EpsBearerQualityOfServiceClassIdentifierDescriptor OneAndOnlyInstance = new EpsBearerQualityOfServiceClassIdentifierDescriptor();

        #endregion
		
		#region Static properties

		/// <summary>
		/// Gets the one and only instance.
		/// </summary>
		public static EpsBearerQualityOfServiceClassIdentifierDescriptor Instance
		{
			get
			{
				return EpsBearerQualityOfServiceClassIdentifierDescriptor.OneAndOnlyInstance;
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
            // The cast has to match the Byte?[] contract named in the ContractType attribute. A
            // contract of any other runtime type throws InvalidCastException here.
            return new EpsBearerQualityOfServiceClassIdentifier((InformationElementContract<Byte?[]>)contract);
		} 
        #endregion
    }
}
