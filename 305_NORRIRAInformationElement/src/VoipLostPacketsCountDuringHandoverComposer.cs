/*
 * Base class for composers that emit lost-packet-count events. Subclasses call Create, which
 * stamps the event with this composer's provider identity and sends it without keeping it.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using System.Runtime.CompilerServices;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.VoipLostPacketsCountDuringHandover)]
    public abstract class VoipLostPacketsCountDuringHandoverComposer : Composer
    {
        protected void Create(UtcTime utcTime, Int32 value)
        {
            this.Send(new VoipLostPacketsCountDuringHandover(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
