/*
 * Holds an integer count of error PDUs as an information element and publishes it through a
 * composer. The composer keeps the last element it sent, sends a new value only when it differs
 * from that element, and sends a valueless element only while the last one is in context.
 */
#region

using System;
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaErrorPduNumber : InformationElement<TdscdmaErrorPduNumber, Int32>
    {
        #region InformationElement Members

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // Key and unit are ignored; an invalid element yields null instead of a value.
            return IsValid() ? new Int32?(Value) : null;
        }

        #endregion

        #region InformationElementBaseClasses Members

        public override String ToString(Int32 key, Unit unit)
        {
            // Invariant culture keeps the digits free of locale grouping, and an invalid element
            // gives an empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.TdscdmaErrorPduNumber)]
    public abstract class TdscdmaErrorPduNumberComposer : Composer
    {
        #region TdscdmaErrorPduNumberComposer Members

        /// <summary>
        /// The value is sent when there is no latest element, when the latest is out of context, or
        /// when its value differs. For example, sending 5 and then 5 again publishes only once.
        /// </summary>
        public void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaErrorPduNumber)
                && LatestTdscdmaErrorPduNumber.Value.Equals(value))
            { return; }
            Create(utcTime, value);
        }

        protected void Create(UtcTime utcTime, Int32 value)
        {
            // The latest element is stored before sending so that CreateIfChanged and
            // CreateOutOfContext compare against it.
            LatestTdscdmaErrorPduNumber = new TdscdmaErrorPduNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaErrorPduNumber);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent until an in-context element has been sent, so a call made first does
            // nothing.
            if (LatestTdscdmaErrorPduNumber != null && LatestTdscdmaErrorPduNumber.InContext)
            {
                LatestTdscdmaErrorPduNumber = new TdscdmaErrorPduNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaErrorPduNumber);
            }
        }

        /// <summary>
        /// Only this composer's methods replace this element.
        /// </summary>
        protected TdscdmaErrorPduNumber LatestTdscdmaErrorPduNumber { get; private set; }
        #endregion
    }
}
