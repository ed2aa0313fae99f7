using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using IdentityRepo = NORRIRA.IdentityRepository;
using WcdmaRefinement = NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element descriptor for Wcdma Finger Serving Type By Position.
    /// </summary>
    [MeasurementCategory( MeasurementCategory.L0 )]
    [Domain.Refinement.Description( IdentityRepo.InformationElementIdentity.WcdmaFingerServingTypeByPosition )]
    [RadioTechnology( IdentityRepo.RadioTechnology.Rel99 )]
    [MiscCategory( MiscCategory.FingerInformation )]
    [Group( GroupCategory.Layer1 )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   0,  InformationElementDimensionIdentity.WcdmaFingerId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   1,  InformationElementDimensionIdentity.RadioTechnologyTypeId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   2,  InformationElementDimensionIdentity.FingerIndex )]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [ContainedEnumeration(typeof(WcdmaRefinement.WcdmaFingerTypeValue))]
    public sealed partial class WcdmaFingerTypeByPositionDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Public Methods

        /// <summary>
        /// Creates information element from contract.
        /// </summary>
        /// <param name="informationElementContract">Contract instance from which the information element instance will be created.</param>
        /// <returns>Information element instance.</returns>
        protected override Domain.Refinement.InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract )
        {
            // The cast goes through object so the compiler accepts it. A contract that is not
            // InformationElementContract<IDictionary<int, int>> throws InvalidCastException at run
            // time. This type must match the ContractType attribute. Finger types are carried as
            // int values of WcdmaFingerTypeValue. This descriptor keys its third dimension by
            // finger index, where the serving-type descriptor uses the serving set index.
            return new WcdmaFingerTypeByPosition( (InformationElementContract<IDictionary<int, int>>) (object) informationElementContract );
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Instance of descriptor object - this class uses singleton pattern
        /// </summary>
        public static WcdmaFingerTypeByPositionDescriptor Instance
        {
            get
            {
                // The static readonly initializer runs once per type, so every caller gets the
                // same descriptor.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// OneAndOnlyInstance field is marked readonly to prevent its value to be changed => singleton property is safe.
        /// </summary>
        private static readonly WcdmaFingerTypeByPositionDescriptor OneAndOnlyInstance = new WcdmaFingerTypeByPositionDescriptor();

        #endregion
    }
}
