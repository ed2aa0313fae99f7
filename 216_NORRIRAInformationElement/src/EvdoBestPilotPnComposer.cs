/*
 * Builds and sends EvdoBestPilotPn elements and remembers the last one sent. CreateIfChanged sends
 * when there is no in-context element or when the new value differs from the stored one.
 * CreateOutOfContext sends an element without a value, but only right after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using System;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EvdoBestPilotPn)]
    public abstract class EvdoBestPilotPnComposer : Composer
    {
        private EvdoBestPilotPn latestEvdoBestPilotPn;
        private void Create(UtcTime utcTime, short value)
        { LatestEvdoBestPilotPn = new EvdoBestPilotPn(utcTime, ProviderInstanceIdentity, value); Send(LatestEvdoBestPilotPn); }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((LatestEvdoBestPilotPn != null) && (LatestEvdoBestPilotPn.InContext))
            { LatestEvdoBestPilotPn = new EvdoBestPilotPn(utcTime, ProviderInstanceIdentity); Send(LatestEvdoBestPilotPn); }
        }

        protected EvdoBestPilotPn LatestEvdoBestPilotPn
        {
            get { return latestEvdoBestPilotPn; }
            private set { latestEvdoBestPilotPn = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, short value)
        {
            // Value is read only in the non-null, in-context branch. For example, if the last
            // value is 12, a new 12 sends nothing and a new 13 sends a new element.
            if ((LatestEvdoBestPilotPn != null) && (LatestEvdoBestPilotPn.InContext))
            { if (LatestEvdoBestPilotPn.Value.CompareTo(value) != 0) { Create(utcTime, value); } }
            else { Create(utcTime, value); }
        }
    }
}
