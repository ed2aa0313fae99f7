/*
 * Describes the worst-ARFCN carrier-to-interference element and rebuilds elements of that type
 * from contracts. Its attributes tie it to a double?[] contract and to an arithmetic-mean accessor
 * over the GsmArfcn dimension. The static constructor creates one shared instance, and Instance
 * returns it.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceForWorstArfcnDescriptor

    [MultiplePropertyAccessor(PropertyAccessorType.ArithmeticMeanValue, InformationElementDimensionIdentity.GsmArfcn)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceForWorstArfcn)]
    public sealed partial class GsmCarrierToInterferenceForWorstArfcnDescriptor : GsmCarrierToInterferenceDescriptorBase
    {
        #region Private Members
        #region Global
        #region Fields
        /// <summary>
        /// Readonly, so it is assigned only once, in the static constructor.
        /// </summary>
        private static readonly GsmCarrierToInterferenceForWorstArfcnDescriptor OneAndOnlyInstance;
        #endregion
        #endregion
        #endregion

        #region Protected Members
        #region Overrides
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast must agree with the ContractType attribute; a contract whose runtime type
            // is anything other than InformationElementContract<double?[]> makes it throw
            // InvalidCastException.
            return new GsmCarrierToInterferenceForWorstArfcn((InformationElementContract<double?[]>)contract);
        }
        #endregion
        #endregion

        #region Public Members
        #region Global

        #region Properties
        /// <summary>
        /// The static constructor runs before this getter is first reached, so the getter returns
        /// the instance that constructor built.
        /// </summary>
        public static GsmCarrierToInterferenceForWorstArfcnDescriptor Instance { get { return OneAndOnlyInstance; } }
        #endregion

        #region Constructors/Destructors
        static GsmCarrierToInterferenceForWorstArfcnDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceForWorstArfcnDescriptor();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
