/*
 * Defines the email-send first-data event, which carries no value, together with its descriptor.
 * ToContract wraps the event in a NoValueEventContract. The descriptor's FromContract rebuilds an
 * event from the contract's time and provider instance identity alone, so nothing else survives
 * the round trip. The descriptor is one instance that its static constructor creates.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    public sealed partial class EmailSendFirstData : Refinement.InformationElement.Event<EmailSendFirstData, Refinement.InformationElement.NotApplicable>
    {
        #region Overridden methods

        public override string ToString()
        {
            // With no payload there is nothing to show, so the text is empty.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }

        #endregion
    }

    /// <summary>
    /// Contains static information about the <see cref="EmailSendFirstData"/> 
    /// information element type.
    /// </summary>
    [ContractType(typeof(NoValueEventContract))]
    [MeasurementCategory(MeasurementCategory.RcuMeasurements)]
    [MiscCategory(MiscCategory.Uncategorized)]
    [SinglePropertyAccessor(PropertyAccessorType.ExportedProperty, "EmailSendFirstData")]
    [Description(InformationElementIdentity.EmailSendFirstDataIE)]
    public sealed partial class EmailSendFirstDataDescriptor : EventDescriptor<NotApplicable>
    {
        #region Constant declarations

        private const string InformationElementName = "EmailSendFirstData";

        #endregion

        #region Public static properties

        public static EmailSendFirstDataDescriptor Instance { get { return oneAndOnlyInstance; } }

        #endregion

        #region Protected methods

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract's provider instance identity is wrapped in a new
            // ProviderCompoundIdentity, the form that the event constructor takes.
            return new EmailSendFirstData(contract.Time, new ProviderCompoundIdentity(
             contract.ProviderInstanceIdentity));
        }

        #endregion

        #region Private static members

        private static readonly EmailSendFirstDataDescriptor oneAndOnlyInstance;

        static EmailSendFirstDataDescriptor()
        {
            oneAndOnlyInstance = new EmailSendFirstDataDescriptor();
        }

        #endregion
    }
}
