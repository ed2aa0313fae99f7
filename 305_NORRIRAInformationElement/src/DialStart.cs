namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    /// <summary>
    /// The singleton descriptor of the dial start information element.
    /// </summary>
    [Group(GroupCategory.Status)]
    [Description(115080)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.TDSCDMA) ]
    [RadioTechnology(RadioTechnology.GSM)    ]
    [RadioTechnology(RadioTechnology.LTE)    ]
    [RadioTechnology(RadioTechnology.NR)     ]
    [MeasurementCategory(MeasurementCategory.IdleMode)]
    [MiscCategory(MiscCategory.Call)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.ComplexEventContract))]
    [SinglePropertyAccessor]
    public sealed partial class DialStartDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The runtime runs this initializer once per app domain, so every read of Instance returns
        /// this same descriptor object.
        /// </summary>
        private static readonly DialStartDescriptor OneAndOnlyInstance =
            new DialStartDescriptor();

        /// <summary>
        /// Gets the only instance of the descriptor.
        /// </summary>
        public static DialStartDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Converts a contract to its associated information element.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The information element.</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract. It mirrors DialStart.ToContract, which also produces the
            // contract through the value's Data.
            return new DialStart((NORRIRA.Refinement.Contract.ComplexEventContract)contract);
        }
    }

    /// <summary>
    /// Represents a dial start information element.
    /// </summary>
    public sealed partial class DialStart : Event<DialStart, DialStartInformation>
    {
        /// <summary>
        /// Gets the phone number.
        /// </summary>
        [ExportedProperty]
        public PhoneNumber PhoneNumber
        {
            get
            {
                // The number is read from Value on every get and is never cached on the event.
                return this.Value.PhoneNumber;
            }
        }

        /// <summary>
        /// Gets the call index.
        /// </summary>
        [ExportedProperty]
        public int CallIndex
        {
            get
            {
                // The call index comes straight from Value, so two events built from the same
                // information report the same index.
                return this.Value.CallIndex;
            }
        }

        /// <summary>
        /// Converts the information element to a contract.
        /// </summary>
        /// <returns>The contract.</returns>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Serialization is handed to the value's Data, which gets this event as its argument.
            // DialStartDescriptor.FromContract rebuilds a DialStart from the resulting
            // ComplexEventContract, so the two must stay in step.
            return this.Value.Data.ToContract(this);
        }

        /// <summary>
        /// Returns a string representation of the object.
        /// </summary>
        /// <returns>A string representation of the object.</returns>
        public override string ToString()
        {
            // The event adds no prefix or time of its own; its text is exactly the information's
            // text.
            return this.Value.ToString();
        }
    }
}
