/*
 * Turns int readings into TdscdmaHsTs4Valid elements for a concrete subclass and remembers the
 * last one sent. CreateIfChanged sends only on a new value or after a loss of context.
 * CreateOutOfContext sends one valueless element when leaving context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsTs4Valid)] 
    public abstract class TdscdmaHsTs4ValidComposer : Composer
    {
        //
        // Protected Methods
        //

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When there is no element yet, or the latest is already out of context, nothing is
            // sent, so back-to-back calls emit one element.
            if ((LatestTdscdmaHsTs4Valid != null) && LatestTdscdmaHsTs4Valid.InContext)
            {
                LatestTdscdmaHsTs4Valid = new TdscdmaHsTs4Valid(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsTs4Valid);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: if the latest is in context with 4, a value of 4 sends nothing and a value
            // of 5 sends.
            if ((LatestTdscdmaHsTs4Valid == null) || !LatestTdscdmaHsTs4Valid.InContext || LatestTdscdmaHsTs4Valid.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        //
        // Protected Properties
        //

        protected TdscdmaHsTs4Valid LatestTdscdmaHsTs4Valid { get; private set; }

        //
        // Protected Methods
        //

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaHsTs4Valid = new TdscdmaHsTs4Valid(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsTs4Valid);
        }
    }
}
