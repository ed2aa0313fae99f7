/*
 * Abstract composer that its attribute registers as the producer of PttDnsQuery elements. A
 * subclass calls CreateDnsQuery with a timestamp and a duration, and each call sends one new
 * element carrying this composer's provider instance identity.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.PttDnsQuery)]
    public abstract class PttDnsQueryComposer : Composer
    {
        protected void CreateDnsQuery(UtcTime utcTime, TimeSpan value)
        {
            Send(new PttDnsQuery(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
