using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    #region Call Control State

    /// <summary>
    /// Represents the Call Control State
    /// </summary>
    public sealed partial class CallControlState : InformationElement<CallControlState, CallControlStateValue>
    {
        #region Overriden Methods

        /// <summary>
        /// Return a text representation of the value. 
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override string ToString(int key, DataModel.Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return ExtendsCallControlStateValue.StringValue(this.Value);
            }

            return string.Empty;
        }

        /// <summary>
        ///  Return the value as an integer.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override int? ToInt32(int key, DataModel.Unit unit)
        {
            return IsValid()
                ? new int?((int) Value)
                : null;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Convert to a contract
        /// </summary>
        /// <returns></returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int>(this, () => (int) Value);
        }

        #endregion
    }

    #endregion

    /// <summary>
    /// Call Control State Composer
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CallControlStateId)]
    public abstract class CallControlStateComposer : Composer
    {
        #region Fields

        /// <summary>
        /// Latest state
        /// </summary>
        private CallControlState _latestCallControlState;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        protected CallControlStateComposer()
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Latest state
        /// </summary>
        protected CallControlState LatestCallControlState
        {
            get { return _latestCallControlState; }

            private set { _latestCallControlState = value; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates if changed
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this 
        /// information element.</param>
        /// <param name="value">Call control state</param>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, CallControlStateValue value)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallControlState) ||
                LatestCallControlState.Value.CompareTo(value) != 0)
            {
                LatestCallControlState = new CallControlState(utcTime, ProviderInstanceIdentity, value);
                this.Send(LatestCallControlState);
            }
        }

        /// <summary>
        /// Creates out of context if required
        /// </summary>
        /// <param name="utcTime">A time indicating the time of the first sampling of the measurement included in this 
        /// information element.</param>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCallControlState))
            {
                LatestCallControlState = new CallControlState(utcTime, ProviderInstanceIdentity);
                this.Send(LatestCallControlState);
            }
        }

        #endregion
    }

    /// <summary>
    /// Call Control State
    /// </summary>
    [MeasurementCategory(MeasurementCategory.None)]
    [Group(GroupCategory.None)]
    [Description(InformationElementIdentity.CallControlStateId)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContractType(typeof(InformationElementContract<int>))]
    [ContainedEnumeration(typeof(CallControlStateValue))]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CellGsm)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.ReadOnly | MiscCategory.AutomaticallyCreated | MiscCategory.GenericMessageType)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.WiFi)]
    public sealed partial class CallControlStateDescriptor :
        ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
    {
        #region Fields

        /// <summary>
        /// The one and only instance
        /// </summary>
        private static readonly CallControlStateDescriptor OneAndOnlyInstance;

        #endregion

        #region Public Instance

        /// <summary>
        /// Get instance
        /// </summary>
        public static CallControlStateDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Creates an IE from a contract
        /// </summary>        
        /// <param name="informationElementContract">The information element contract to use</param>
        /// <returns>The resulting information element</returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new CallControlState((InformationElementContract<int>) informationElementContract);
        }

        #endregion

        /// <summary>
        /// Static constructor
        /// </summary>
        static CallControlStateDescriptor()
        {
            OneAndOnlyInstance = new CallControlStateDescriptor();
        }
    }
}
