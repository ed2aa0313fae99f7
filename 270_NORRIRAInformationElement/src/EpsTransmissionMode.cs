#define CODE_ANALYSIS

namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Microsoft.Practices.Unity;

    using NORRIRA.Business;
    using NORRIRA.Business.Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>The description of this InformationElement.</summary>
    [Description(InformationElementIdentity.EpsTransmissionMode)]
    [SinglePropertyAccessor(PropertyAccessorType.Changed)]
    [MiscCategory(MiscCategory.Radio)]
    [ContractType(typeof(InformationElementContract<int?>))]
    [ContainedEnumeration(typeof(EpsTransmissionModeValue))]
    [RadioTechnology(RadioTechnology.Eps)]
    public sealed partial class EpsTransmissionModeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>The one and only instance.</summary>
        private static readonly EpsTransmissionModeDescriptor OneAndOnlyInstance;

        /// <summary>Gets the one and only instance.</summary>
        public static EpsTransmissionModeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>Returns a constructed Information Element defined by the contract.</summary>
        /// <param name="contract">The contract with the data.</param>
        /// <returns>The constructed Information Element</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes the contract is the InformationElementContract<int?> declared by
            // the ContractType attribute; any other contract type throws InvalidCastException.
            return new EpsTransmissionMode((InformationElementContract<int?>)contract);
        }

        /// <summary>Creates the instance of this class.</summary>
        static EpsTransmissionModeDescriptor()
        {
            // Built once in the static constructor and shared by every caller of Instance.
            OneAndOnlyInstance = new EpsTransmissionModeDescriptor();
        }

        /// <summary>Called when the units are being added.</summary>
        protected override void OnAddUnits()
        {
            // NoUnit is the only unit registered. It is the default unit and limits values to
            // MinValue through MaxValue, that is 1 through 9.
            base.Add(Unit.NoUnit, EpsTransmissionMode.MinValue, EpsTransmissionMode.MaxValue, UnitOptions.DefaultUnit);
        }
    }

    /// <summary>Defines the type of the the <see cref="EpsTransmissionModeDescriptor"/> Information Element.</summary>
    public sealed partial class EpsTransmissionMode : InformationElement<EpsTransmissionMode, EpsTransmissionModeValue>
    {
        #region Constants

        /// <summary>The minimum allowed value for this Information Element.</summary>
        public const int MinValue = 1;

        /// <summary>The maximum allowed value for this Information Element.</summary>
        public const int MaxValue = 9;
        #endregion

        #region Methods

        /// <summary>
        /// Returns the InformationElement value as an integer, or null if the node or InformationElement is invalid.<br/>
        /// Can also be named GetInt32(int, Unit) or Int32(int, Unit)
        /// </summary>
        /// <param name="key">Not used, value is always 0</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>InformationElement value as an integer, or null.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The cast returns the numeric value of the EpsTransmissionModeValue. An invalid node
            // or key gives null, never a default number.
            if (this.IsValid(key, unit))
            {
                return (int)Value;
            }
            return null;
        }

        /// <summary>
        /// Returns a human-readable string of the value.<br/>
        /// Returns string.Empty if the node or InformationElement is invalid.<br/>
        /// Can also be named GetString(int, Unit) or String(int, Unit)
        /// </summary>
        /// <param name="key">Not used, value is always 0</param>
        /// <param name="unit">The unit for the returned value.</param>
        /// <returns>A human-readable string of the value.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The text comes from StringValue(), so the string form can differ from the number
                // that ToInt32 returns for the same value.
                return Value.StringValue();
            }
            return String.Empty;
        }

        /// <summary>The contract for this InformationElement.</summary>
        /// <returns>The contract</returns>
        protected override InformationElementContract ToContract()
        {
            // The contract is built from this element and its ToInt32 method, which matches the
            // int? contract type that FromContract casts back to.
            return new InformationElementContract<int?>(this, this.ToInt32);
        }
        #endregion
    }

    /// <summary>Represents the event that cause the creation of a <see cref="EpsTransmissionMode"/> value.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsTransmissionMode)]
    [ComposerDependency(MessageIdentity.InitialUeIdentifierInformation)]
    public abstract class EpsTransmissionModeComposer : Composer
    {
        #region Fields

        /// <summary>True if new value has a different value or if InformationElement is not in any context, otherwise false.</summary>
        private bool isAnythingChanged;

        /// <summary>New value to be used with the new InformationElement.</summary>
        private EpsTransmissionModeValue? newValue;

        /// <summary>The latest created information element.</summary>
        private EpsTransmissionMode latest;
        #endregion

        #region Public Properties

        /// <summary>Called when all composer's need to create a value.</summary>
        /// <param name="producerInput">The producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Composition is deferred. CreateIfChanged and CreateOutOfContext only record the
            // request, and the element is built here at most once per final compose. Several calls
            // before it collapse into one, and the last call wins.
            if (this.isAnythingChanged)
            {
                this.Create(producerInput.UtcTime);
                // Cleared after Create, so the next final compose does nothing unless a new
                // request arrives. newValue is kept as it is, not reset.
                this.isAnythingChanged = false;
            }
        }

        /// <summary>
        /// Prepares the Information Element to be created out-of-context.<br/>
        /// Sets <see cref="isAnythingChanged"/> and clears <see cref="newValue"/>.
        /// </summary>
        /// <param name="utcTime">Not used, the InformationElement is created out-of-context and the <see cref="DataModel.UtcTime"/> value will not be used.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "utcTime is not used but the signature must be this way")]
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null newValue tells Create to send an out-of-context element instead of a value.
            this.isAnythingChanged = true;
            this.newValue = null;
        }

        /// <summary>
        /// Prepares a new InformationElement value.<br/>
        /// The InformationElement is only created if the value differs from the InformationElement value.
        /// </summary>
        /// <param name="utcTime">Not used, the <see cref="DataModel.UtcTime"/> value will not be used.</param>
        /// <param name="value">The new InformationElement value.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "utcTime not used but the signature must be this way")]
        protected void CreateIfChanged(UtcTime utcTime, EpsTransmissionModeValue value)
        {
            // Flags the request even when the value equals the current one. Create does the
            // comparison and drops an unchanged in-context value.
            this.isAnythingChanged = true;
            this.newValue = value;
        }
        #endregion
        #region Property


        /// <summary>Gets or sets the latest EpsTransmissionMode.</summary>
        protected EpsTransmissionMode LatestEpsTransmissionMode
        {
            get
            {
                return this.latest;
            }

            private set
            {
                // Private setter, so only Create changes the element that later values are
                // compared against.
                this.latest = value;
            }
        }
        #endregion
        #region Methods

        /// <summary>Method to create a new instance of the Information Element.</summary>
        /// <param name="utcTime">Push device UTC.</param>
        private void Create(UtcTime utcTime)
        {
            // If value exist and that is a valid value create a new value (but only if the value has changed or the IE doesn't exist in the system)
            if (this.newValue.HasValue)
            {
                var oldValue = this.LatestEpsTransmissionMode.IsNotNullAndInContext();
                // Skipping needs both an existing in-context element and an equal value. If the
                // latest element is missing or out of context, the same value is sent again to
                // bring it back into context. Example: mode 3 in context with new 3 sends nothing,
                // but mode 3 out of context with new 3 sends a new element.
                if (oldValue == true && this.LatestEpsTransmissionMode.Value.CompareTo(this.newValue.Value) == 0)
                {
                    // The new value has the same value as the existing value and it's in context. ignore and just return.
                    return;
                }
                // Create the Information Element and send it
                this.LatestEpsTransmissionMode = new EpsTransmissionMode(utcTime, this.ProviderInstanceIdentity, this.newValue.Value);
                // The field is replaced before sending, so the next comparison is made against the
                // value just sent.
                Send(this.LatestEpsTransmissionMode);
            }
            else if (this.LatestEpsTransmissionMode.IsNotNullAndInContext())
            {
                // Create the Information Element and send it
                this.LatestEpsTransmissionMode = new EpsTransmissionMode(utcTime, this.ProviderInstanceIdentity);

                // Send the Information Element
                Send(this.LatestEpsTransmissionMode);
            }
        }
        #endregion
    }
}
