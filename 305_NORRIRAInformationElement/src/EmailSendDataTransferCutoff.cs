/*
 * Defines the email-send transfer-cutoff event: ToContract writes its ErrorCause value into a
 * ComplexEventData under the ErrorCause key and converts that data together with the event, while
 * ToString shows only the cause.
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
    public sealed partial class EmailSendDataTransferCutoff : Refinement.InformationElement.Event<EmailSendDataTransferCutoff, ErrorCause>
    {
        #region Private constant declarations

        /// <summary>
        /// Key under which ToContract stores the cause; its text matches the receive-side cutoff
        /// key.
        /// </summary>
        private const string ErrorCauseKey = "ErrorCause";

        #endregion

        #region Overridden methods

        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            ComplexEventData data = new ComplexEventData();

            data.Add(ErrorCauseKey, this.Value);

            return data.ToContract(this);
        }

        #endregion
    }
}
