/*
 * Turns int readings into TdscdmaHsSubSfn elements and keeps the last one sent in
 * LatestTdscdmaHsSubSfn. CreateIfChanged and CreateOutOfContext both compare against it, so
 * unchanged values and repeated losses of context send nothing.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaHsSubSfn)] 
    public abstract class TdscdmaHsSubSfnComposer : Composer
    {
        //
        // Protected Methods
        //

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before anything has been sent there is no context to leave, so nothing is sent.
            if (LatestTdscdmaHsSubSfn == null)
            {
                return;
            }

            if (LatestTdscdmaHsSubSfn.InContext)
            {
                LatestTdscdmaHsSubSfn = new TdscdmaHsSubSfn(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaHsSubSfn);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // A new element is sent when none exists, when the latest is out of context, or when
            // the value differs. For example, if the latest holds 7, a value of 7 sends nothing.
            if ((LatestTdscdmaHsSubSfn == null) || !LatestTdscdmaHsSubSfn.InContext || LatestTdscdmaHsSubSfn.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        //
        // Protected Properties
        //

        protected TdscdmaHsSubSfn LatestTdscdmaHsSubSfn { get; private set; }

        //
        // Protected Methods
        //

        protected void Create(UtcTime utcTime, int value)
        {
            LatestTdscdmaHsSubSfn = new TdscdmaHsSubSfn(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaHsSubSfn);
        }
    }
}
