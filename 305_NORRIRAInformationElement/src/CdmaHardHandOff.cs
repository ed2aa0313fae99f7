/*
 * Carries a CDMA hard handoff event whose value is a HardHandoffInformation, and exposes each
 * field of that value as an exported property. ToContract packs those fields into a five-argument
 * EventContract. The singleton descriptor's FromContract casts a contract back to that same
 * generic type to rebuild the event, so the type arguments in ToContract, in the ContractType
 * attribute and in the cast must stay identical and in the same order. CdmaHardHandOffComposer is
 * the producing side: derived composers call Create with a timestamp and a value, which records
 * the new event as the latest one and sends it.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    public sealed partial class CdmaHardHandOff :
        Event<CdmaHardHandOff, HardHandoffInformation>
    {
        #region Properties
        #region Written properties

        /// <summary>
        /// Gets the handoff type.
        /// </summary>
        [ExportedProperty]
        public HardHandoffType HandoffType
        {
            get
            {
                // Like the other getters here, this reads Value without a null check, so it
                // assumes the event was built with a value; only ToString tolerates a null Value.
                return Value.HandoffType;
            }
        }

        /// <summary>
        /// Gets the radio technology
        /// </summary>
        [ExportedProperty]
        public RadioTechnology Technology
        {
            get
            {
                return Value.RadioTechnology;
            }
        }

        /// <summary>
        /// Gets the PN offset.
        /// </summary>
        [ExportedProperty]
        public CdmaPilotPn PilotPn
        {
            get
            {
                return Value.PilotPn;
            }
        }

        /// <summary>
        /// Gets the channel number
        /// </summary>
        [ExportedProperty]
        public CdmaChannelNumber ChannelNumber
        {
            get
            {
                return Value.ChannelNumber;
            }
        }

        /// <summary>
        /// Gets the channel band class.
        /// </summary>
        [ExportedProperty]
        public Int32 BandClass
        {
            get
            {
                // The band class is cast to Int32 so that this property and the last contract
                // field, declared as Int32, carry the same number.
                return (int)Value.BandClass;
            }
        }

        #endregion //Written properties

        #region Protected overridden methods
        /// <summary>
        /// Builds the serialization contract from lambdas rather than from copied values; each
        /// lambda reads Value when it is invoked, not when the contract is created.
        /// </summary>
        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The pilot PN and channel number enter the contract as their inner Value, typed as
            // Int16?, not as the wrapper types that the properties return.
            return new EventContract<
                HardHandoffType,
                RadioTechnology,
                Int16?,
                Int16?,
                Int32>(
                this,
                () => Value.HandoffType,
                () => Value.RadioTechnology,
                () => Value.PilotPn.Value,
                () => Value.ChannelNumber.Value,
                () => (int)Value.BandClass);
        }
        #endregion

        #region Overridden methods
        #region From System.Object
        public override String ToString()
        {
            // A null Value yields an empty string instead of an exception.
            if (Value != null)
            {
                return Value.ToString();
            }

            return String.Empty;
        }
        #endregion
        #endregion //Overridden methods
        #endregion Properties
    }

    #region Information element descriptor
    [MiscCategory(MiscCategory.CDMA)]
    [GroupAttribute(GroupCategory.NoCategory)]
    [RadioTechnologyAttribute(RadioTechnology.Cdma)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor]
    [Description(InformationElementIdentity.CdmaHardHandOff)]
    [ContractType(typeof(EventContract<
        HardHandoffType,
        RadioTechnology,
        Int16?,
        Int16?,
        Int32>))]
    public sealed partial class CdmaHardHandOffDescriptor :
        EventDescriptor<NotApplicable>
    {
        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the 
        /// <see cref="CdmaHardHandOffDescriptor"/> class.
        /// </summary>
        public static CdmaHardHandOffDescriptor Instance
        {
            get
            {
                // The field is set once by the static constructor, which the runtime runs before
                // this getter is first used, so every caller gets the same descriptor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the 
        /// <see cref="CdmaHardHandOffDescriptor"/> class.
        /// </summary>
        private static readonly CdmaHardHandOffDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="CdmaHardHandOffDescriptor"/> class's default static constructor.
        /// </summary>
        static CdmaHardHandOffDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new CdmaHardHandOffDescriptor();
        }
        #endregion

        #region Protected methods
        #region From class InformationElementDescriptor<T>
        /// <summary>
        /// Converts information element serialization contract
        /// to information element.
        /// </summary>
        /// <param name="contract">
        /// Information element serialization contract.
        /// </param>
        /// <returns>
        /// Information element.
        /// </returns>
        protected override Domain.Refinement.InformationElement FromContract(
            Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException when the contract is not exactly this
            // EventContract type, so only contracts of the shape built by ToContract can be turned
            // back into events.
            return new CdmaHardHandOff(
                (EventContract<
                    HardHandoffType,
                    RadioTechnology,
                    Int16?,
                    Int16?,
                    Int32>)contract);
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion //Descriptor

    [ComposesInformationElement(InformationElementIdentity.CdmaHardHandOff)]
    public abstract class CdmaHardHandOffComposer : Composer
    {
        /// <summary>
        /// Assigns LatestCdmaHardHandOff before calling Send, so the property already holds the new
        /// event while it is being sent and afterwards; ProviderInstanceIdentity from the base
        /// composer is stamped on every event created here.
        /// </summary>
        protected void Create(
            UtcTime utcTime,
            HardHandoffInformation value)
        {
            //
            // Initiates latest state
            //
            LatestCdmaHardHandOff = new CdmaHardHandOff(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

            //
            // Sends out the latest state
            //
            Send(LatestCdmaHardHandOff);
        }

        /// <summary>
        /// Null until Create first runs; the private setter means only Create replaces it, and each
        /// call overwrites the previous event.
        /// </summary>
        protected CdmaHardHandOff LatestCdmaHardHandOff
        {
            get;
            private set;
        }
    }
}
