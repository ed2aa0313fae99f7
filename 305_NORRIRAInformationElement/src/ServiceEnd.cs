// Written: the constructors of the service end events' base, which stood nowhere: an end out of context, and one
// with its status and value (the form of 055's Event).

using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    partial class ServiceEnd<TEvent, TValue>
    {
        protected ServiceEnd(InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected ServiceEnd(ServiceEndItem<TValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }
    }
}
