/*
 * Base for providers that publish EpsScannedSchCinr elements and keep the last one sent. Create
 * sends an in-context element for a dictionary with at least one entry; a null or empty dictionary
 * goes to CreateOutOfContext. That method sends an out-of-context element only if the previous
 * element was in context, so a run of empty inputs produces one out-of-context message.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsScannedSchCinr)]
    public abstract class EpsScannedSchCinrComposer : Composer
    {
        protected void Create(UtcTime utcTime, IDictionary<Int32, Double?> value)
        {
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedSchCinr = new EpsScannedSchCinr(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedSchCinr);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (EpsScannedSchCinr.IsNotNullAndInContext(LatestEpsScannedSchCinr))
            {
                LatestEpsScannedSchCinr = new EpsScannedSchCinr(utcTime, ProviderInstanceIdentity);

                Send(LatestEpsScannedSchCinr);
            }
        }

        protected EpsScannedSchCinr LatestEpsScannedSchCinr { get; private set; }
    }
}
