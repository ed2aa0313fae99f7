/*
 * Describes the hopping-list carrier-to-interference element and rebuilds elements of that type
 * from contracts. Its attributes bind it to a double?[] contract and to an arithmetic-mean
 * accessor over the GsmHoppingListArfcn dimension. The one shared instance is made in the static
 * constructor and returned by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceHoppingListDescriptor

    [MultiplePropertyAccessor(PropertyAccessorType.ArithmeticMeanValue, InformationElementDimensionIdentity.GsmHoppingListArfcn)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceHoppingList)]
    public sealed partial class GsmCarrierToInterferenceHoppingListDescriptor : GsmCarrierToInterferenceDescriptorBase
    {
        #region Private Members
        #region Global
        #region Fields
        /// <summary>
        /// Readonly, so the static constructor is the only place that sets it.
        /// </summary>
        private static readonly GsmCarrierToInterferenceHoppingListDescriptor OneAndOnlyInstance;
        #endregion
        #endregion
        #endregion

        #region Protected Members
        #region Pverrides
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast agrees with the ContractType attribute; a contract of any other runtime
            // type makes it throw InvalidCastException.
            return new GsmCarrierToInterferenceHoppingList((InformationElementContract<double?[]>)contract);
        }
        #endregion
        #endregion

        #region Public Members
        #region Global
        #region Properties
        /// <summary>
        /// The static constructor has already run when this getter executes, so it returns the
        /// instance built there.
        /// </summary>
        public static GsmCarrierToInterferenceHoppingListDescriptor Instance { get { return OneAndOnlyInstance; } }
        #endregion

        #region Constructors/Destructors
        static GsmCarrierToInterferenceHoppingListDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceHoppingListDescriptor();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
