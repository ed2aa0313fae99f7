/*
 * Turns int readings into TdscdmaHsTs3Valid elements and keeps the last one sent in
 * LatestTdscdmaHsTs3Valid. CreateIfChanged and CreateOutOfContext both test it, so an element is
 * sent only on a change of value or context. Create sends unconditionally.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsTs3Valid)] 
    public abstract class TdscdmaHsTs3ValidComposer : Composer
    {
        //
        // Protected Methods
        //

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or the latest element is already out of
            // context, so repeated calls send once.
            if ((LatestTdscdmaHsTs3Valid != null) && LatestTdscdmaHsTs3Valid.InContext)
            {
                LatestTdscdmaHsTs3Valid = new TdscdmaHsTs3Valid(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsTs3Valid);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // For example, if the latest is in context holding 2, a value of 2 sends nothing and a
            // value of 3 sends a new element.
            if ((LatestTdscdmaHsTs3Valid == null) || !LatestTdscdmaHsTs3Valid.InContext || LatestTdscdmaHsTs3Valid.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        //
        // Protected Properties
        //

        protected TdscdmaHsTs3Valid LatestTdscdmaHsTs3Valid { get; private set; }

        //
        // Protected Methods
        //

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaHsTs3Valid = new TdscdmaHsTs3Valid(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsTs3Valid);
        }
    }
}
