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
    /// Information element descriptor for Wcdma Finger Serving Type.
    /// </summary>
    [Group( GroupCategory.Layer1 )]
    [ContainedEnumeration(typeof(WcdmaRefinement.WcdmaFingerTypeValue))]
    [Domain.Refinement.Description( IdentityRepo.InformationElementIdentity.WcdmaFingerServingType )]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MeasurementCategory( MeasurementCategory.L0 )]
    [MiscCategory( MiscCategory.FingerInformation )]
    [RadioTechnology( IdentityRepo.RadioTechnology.Rel99 )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   0,  InformationElementDimensionIdentity.WcdmaFingerId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   1,  InformationElementDimensionIdentity.RadioTechnologyTypeId )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Default,   2,  InformationElementDimensionIdentity.ServingSetIndex )]
    public sealed partial class WcdmaFingerTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Public Methods

        /// <summary>
        /// Creates information element from contract.
        /// </summary>
        /// <param name="informationElementContract">Contract instance from which the information element instance will be created.</param>
        /// <returns>Information element instance.</returns>
        protected override Domain.Refinement.InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract )
        {
            // The double cast defers the type check to run time. A contract of any other type than
            // InformationElementContract<IDictionary<int, int>> throws InvalidCastException. Keep
            // this in step with the ContractType attribute. Dimension 2 is the serving set index
            // here, unlike the by-position descriptor, which uses the finger index.
            return new WcdmaFingerType( (InformationElementContract<IDictionary<int, int>>) (object) informationElementContract );
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Instance of descriptor object - this class uses singleton pattern
        /// </summary>
        public static WcdmaFingerTypeDescriptor Instance
        {
            get
            {
                // The field is initialized once when the type is first used, so all callers share
                // one instance.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// OneAndOnlyInstance field is marked readonly to prevent its value to be changed => singleton property is safe.
        /// </summary>
        private static readonly WcdmaFingerTypeDescriptor OneAndOnlyInstance = new WcdmaFingerTypeDescriptor();

        #endregion
    }
}
