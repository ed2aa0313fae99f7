/*
 * Describes the ImsRegistrationState element as an event whose values come from
 * ImsRegistrationStateValue and which is exchanged as a byte-valued InformationElementContract.
 * The shared instance also rebuilds elements from such contracts. This is the reverse of the
 * element's ToContract, which packs the value into a byte.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// IE Desciptor
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Event)]
    [ContainedEnumeration(typeof(ImsRegistrationStateValue))]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Events | MiscCategory.NetworkInfo | MiscCategory.StateTransition)]
    [Description(InformationElementIdentity.STATE__IMS_REG)]
    [ContractType(typeof(InformationElementContract<byte>))]
    public sealed partial class ImsRegistrationStateDescriptor : ConcreteInformationElementDescriptor<int>
    {


        /// <summary>
        /// Single instance created at type initialization; Instance returns it.
        /// </summary>
        private static readonly ImsRegistrationStateDescriptor OneAndOnlyInstance = new ImsRegistrationStateDescriptor();

        public static ImsRegistrationStateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates an instance of the information element from a contract instance.
        /// </summary>
        /// <param name="contract">Contract to create information element from.</param>
        /// <returns>Information element instance.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Casts to the byte contract declared by ContractType; a contract of any other type
            // makes this cast throw InvalidCastException.
            return new ImsRegistrationState((InformationElementContract<byte>)contract);
        }
    }

}
