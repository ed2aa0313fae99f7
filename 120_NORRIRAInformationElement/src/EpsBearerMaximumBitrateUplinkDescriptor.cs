/*
 * Rebuilds EpsBearerMaximumBitrateUplink elements from serialized contracts and describes that
 * element through its attributes. The attributes give its identity, its category, a contract
 * carrying a nullable double array, and one double accessor per bearer index. FromContract has to
 * cast to the contract type that the ContractType attribute names. A single shared descriptor is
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
    /// Descriptor for EpsBearerMaximumBitrateUplink.
    /// </summary>
    [Description(InformationElementIdentity.EpsBearerMaximumBitrateUplink)]
    [MiscCategory(MiscCategory.All)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.BearerIndex)]
    public sealed partial class EpsBearerMaximumBitrateUplinkDescriptor : EpsThroughputDescriptorBase
    {
        #region Static fields

        /// <summary>
        /// The static initializer builds this once, when the type is first used, so every Instance
        /// read returns this same object.
        /// </summary>
        private static readonly EpsBearerMaximumBitrateUplinkDescriptor OneAndOnlyInstance = new EpsBearerMaximumBitrateUplinkDescriptor();

        #endregion
		
		#region Static properties

		/// <summary>
		/// Gets the one and only instance.
		/// </summary>
		public static EpsBearerMaximumBitrateUplinkDescriptor Instance
		{
			get
			{
				return EpsBearerMaximumBitrateUplinkDescriptor.OneAndOnlyInstance;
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
            // The cast has to agree with the ContractType attribute, because a contract of another
            // runtime type throws InvalidCastException.
            return new EpsBearerMaximumBitrateUplink((InformationElementContract<Double?[]>)contract);
		} 
        #endregion
    }
}
