/*
 * Rebuilds EpsBearerMaximumBitrateDownlink elements from serialized contracts and describes that
 * element through its attributes. The attributes give its identity, its category, a contract
 * carrying a nullable double array, and one double accessor per bearer index. FromContract has to
 * cast to the same contract type that the ContractType attribute names. A single shared descriptor
 * is exposed through Instance.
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
    /// Descriptor for EpsBearerMaximumBitrateDownlink.
    /// </summary>
    [Description(InformationElementIdentity.EpsBearerMaximumBitrateDownlink)]
    [MiscCategory(MiscCategory.All)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.BearerIndex)]
    public sealed partial class EpsBearerMaximumBitrateDownlinkDescriptor : EpsThroughputDescriptorBase
    {
        #region Static fields

        /// <summary>
        /// The static initializer builds this once, when the type is first used, so every read of
        /// Instance returns the same object.
        /// </summary>
        private static readonly EpsBearerMaximumBitrateDownlinkDescriptor OneAndOnlyInstance = new EpsBearerMaximumBitrateDownlinkDescriptor();

        #endregion
		
		#region Static properties

		/// <summary>
		/// Gets the one and only instance.
		/// </summary>
		public static EpsBearerMaximumBitrateDownlinkDescriptor Instance
		{
			get
			{
				return EpsBearerMaximumBitrateDownlinkDescriptor.OneAndOnlyInstance;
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
            // The cast has to match the ContractType attribute above, because a contract of any
            // other runtime type throws InvalidCastException here.
            return new EpsBearerMaximumBitrateDownlink((InformationElementContract<Double?[]>)contract);
		} 
        #endregion
    }
}
