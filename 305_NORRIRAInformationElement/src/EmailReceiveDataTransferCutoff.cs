/*
 * Defines the email-receive transfer-cutoff event, whose value is an ErrorCause, together with its
 * descriptor. ToContract stores the cause in a ComplexEventData under the ErrorCause key and
 * converts that data together with the event. The descriptor's FromContract casts the incoming
 * contract to ComplexEventContract, the type that its ContractType attribute names, and passes it
 * to the event's constructor. The descriptor is a single instance that its static constructor
 * creates once.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

using Unit = NORRIRA.DataModel.Unit;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Email data transfer cutoff.
    /// </summary>
    public sealed partial class EmailReceiveDataTransferCutoff : Refinement.InformationElement.Event<EmailReceiveDataTransferCutoff, ErrorCause>
    {
        #region Private constant declarations

        /// <summary>
        /// Key under which ToContract stores the cause in the complex event data.
        /// </summary>
        private const string ErrorCauseKey = "ErrorCause";

        #endregion

        #region Overridden methods

        public override string ToString()
        {
            // The text is the cause's own ToString, with no key or label.
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            ComplexEventData data = new ComplexEventData();

            data.Add(ErrorCauseKey, this.Value);

            // The event itself is passed so that the contract is built for this element along with
            // the stored cause.
            return data.ToContract(this);
        }
        #endregion
    }

    /// <summary>
    /// Contains static information about the <see cref="EmailReceiveDataTransferCutoff"/> 
    /// information element type.
    /// </summary>
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty, "EmailReceiveDataTransferCutoff")]
    [Description(InformationElementIdentity.EmailReceiveDataTransferCutoffIE)]
    public sealed partial class EmailReceiveDataTransferCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constant declarations

        private const string InformationElementName = "EmailReceiveDataTransferCutoff";

        #endregion

        #region Public static properties

        public static EmailReceiveDataTransferCutoffDescriptor Instance { get { return oneAndOnlyInstance; } }
        #endregion


        #region Protected methods

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if a contract of another type arrives, so only
            // ComplexEventContract instances may reach this method.
            return new EmailReceiveDataTransferCutoff((ComplexEventContract)contract);
        }
        #endregion

        #region Private static members

        private static readonly EmailReceiveDataTransferCutoffDescriptor oneAndOnlyInstance;

        static EmailReceiveDataTransferCutoffDescriptor()
        {
            oneAndOnlyInstance = new EmailReceiveDataTransferCutoffDescriptor();
        }

        #endregion
    }
}
