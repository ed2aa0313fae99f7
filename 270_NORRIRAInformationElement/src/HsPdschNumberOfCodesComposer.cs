/*
 * Sends integer number-of-codes items for a derived composer and suppresses repeats by checking
 * the last item it sent. Derived classes pass values through CreateIfChanged and call
 * CreateOutOfContext when the value stops applying.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.Hspa_PdschNumberOfHspdschCodes)]
    public abstract class HsPdschNumberOfCodesComposer : Composer
    {
        private HsPdschNumberOfCodes m_latestHsPdschNumberOfCodes;
        /// <summary>
        /// Does nothing unless the latest item exists and is in context, so a call made before any
        /// value, or a repeated call, sends nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
        if(LatestHsPdschNumberOfCodes != null && LatestHsPdschNumberOfCodes.InContext)
        {
        LatestHsPdschNumberOfCodes = new HsPdschNumberOfCodes(utcTime, base.ProviderInstanceIdentity);
        this.Send(LatestHsPdschNumberOfCodes);
        }
        }
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
        // Example: the latest item is in context and holds 5, so a value of 5 sends nothing and a
        // value of 6 sends a new item. With no item, or with one that is not in context, any value
        // is sent.
        if(LatestHsPdschNumberOfCodes == null || !LatestHsPdschNumberOfCodes.InContext || LatestHsPdschNumberOfCodes.Value.CompareTo(value) != 0)
        {
        LatestHsPdschNumberOfCodes = new HsPdschNumberOfCodes(utcTime, base.ProviderInstanceIdentity, value);
        this.Send(LatestHsPdschNumberOfCodes);
        }
        }
        protected HsPdschNumberOfCodes LatestHsPdschNumberOfCodes
        {
            get
            {
            return this.m_latestHsPdschNumberOfCodes;
            }
            private set
            {
            this.m_latestHsPdschNumberOfCodes = value;
            }
        }
    }
}
