/*
 * Defines the start CC event timer element, which holds a short value, and a composer that sends
 * one element for every Create call. Unlike the state composers, it records no last element, so
 * equal values are sent again each time.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using System.Globalization;

    public sealed partial class StartCcEventTimer : InformationElement<StartCcEventTimer, short>
    {
        #region IInformationElement<Enum> Members

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            // Widening a short to an int cannot overflow.
            return (int)this.Value;
        }

        #endregion

        #region IInformationElement Members

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            // The invariant culture keeps the number's text the same whatever the current culture,
            // including the form of a minus sign.
            return this.Value.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.StartCcEventTimer)]
    public abstract class StartCcEventTimerComposer : Composer
    {
        protected void Create(UtcTime utcTime, short value)
        {
            // A new element is built and sent on every call, with no comparison against earlier
            // values.
            Send(new StartCcEventTimer(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
