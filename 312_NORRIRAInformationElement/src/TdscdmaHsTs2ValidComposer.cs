/*
 * Turns int readings into TdscdmaHsTs2Valid elements for a concrete subclass and remembers the
 * last one sent. CreateIfChanged sends only on a new value or after a loss of context.
 * CreateOutOfContext sends one valueless element when leaving context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsTs2Valid)] 
    public abstract class TdscdmaHsTs2ValidComposer : Composer
    {
        //
        // Protected Methods
        //

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null latest element, or one already out of context, skips the send, so
            // back-to-back calls emit only one element.
            if ((LatestTdscdmaHsTs2Valid != null) && LatestTdscdmaHsTs2Valid.InContext)
            {
                LatestTdscdmaHsTs2Valid = new TdscdmaHsTs2Valid(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsTs2Valid);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: if the latest is in context with 1, a value of 1 sends nothing and a value
            // of 0 sends.
            if ((LatestTdscdmaHsTs2Valid == null) || !LatestTdscdmaHsTs2Valid.InContext || LatestTdscdmaHsTs2Valid.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        //
        // Protected Properties
        //

        protected TdscdmaHsTs2Valid LatestTdscdmaHsTs2Valid { get; private set; }

        //
        // Protected Methods
        //

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaHsTs2Valid = new TdscdmaHsTs2Valid(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsTs2Valid);
        }
    }
}
