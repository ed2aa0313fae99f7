/*
 * Base for providers that publish EpsScannedRsCinr elements and keep the last one sent. Create
 * sends an in-context element for a dictionary with at least one entry; a null or empty dictionary
 * goes to CreateOutOfContext. That method sends an out-of-context element only if the previous
 * element was in context, so repeated empty input yields a single out-of-context message.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsScannedRsCinr)]
    public abstract class EpsScannedRsCinrComposer : Composer
    {
        protected void Create(UtcTime utcTime, IDictionary<Int32, Double?> value)
        {
            if (value != null && value.Count > 0)
            {
                LatestEpsScannedRsCinr = new EpsScannedRsCinr(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsScannedRsCinr);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (EpsScannedRsCinr.IsNotNullAndInContext(LatestEpsScannedRsCinr))
            {
                LatestEpsScannedRsCinr = new EpsScannedRsCinr(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsScannedRsCinr);
            }
        }

        protected EpsScannedRsCinr LatestEpsScannedRsCinr { get; private set; }
    }
}
