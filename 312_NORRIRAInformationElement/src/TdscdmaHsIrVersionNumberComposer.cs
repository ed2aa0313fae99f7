/*
 * Turns int readings into TdscdmaHsIrVersionNumber elements for a concrete subclass and remembers
 * the last one sent in LatestTdscdmaHsIrVersionNumber. CreateIfChanged and CreateOutOfContext both
 * check that element, so an element is sent only when the value or the context changes. Create
 * always replaces it and sends.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsIrVersionNumber)] 
    public abstract class TdscdmaHsIrVersionNumberComposer : Composer
    {
        //
        // Protected Methods
        //

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Does nothing before anything has been sent or while the latest element is already
            // out of context, so repeated calls send at most one valueless element.
            if ((LatestTdscdmaHsIrVersionNumber != null) && LatestTdscdmaHsIrVersionNumber.InContext)
            {
                LatestTdscdmaHsIrVersionNumber = new TdscdmaHsIrVersionNumber(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsIrVersionNumber);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // Example: if the latest element is in context and holds 5, a value of 5 sends nothing
            // and a value of 6 sends a new element.
            if ((LatestTdscdmaHsIrVersionNumber == null) || !LatestTdscdmaHsIrVersionNumber.InContext || LatestTdscdmaHsIrVersionNumber.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        //
        // Protected Properties
        //

        protected TdscdmaHsIrVersionNumber LatestTdscdmaHsIrVersionNumber { get; private set; }

        //
        // Protected Methods
        //

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaHsIrVersionNumber = new TdscdmaHsIrVersionNumber(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsIrVersionNumber);
        }
    }
}
