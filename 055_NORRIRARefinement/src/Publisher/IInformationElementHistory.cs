/*
 * Internal store of information elements, added under long indices and looked up by index or time,
 * optionally narrowed to one provider identity.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    internal interface IInformationElementHistory<TIE> where TIE : NORRIRA.Domain.Refinement.InformationElement
    {
        void Clear();
        void Add(long index, TIE ie);
        void Add(IDictionary<long, TIE> ies);
        TIE Get(DateTime time);
        TIE Get(DateTime time, ProviderCompoundIdentity providerInstanceIdentity);
        /// <summary>
        /// Only this overload returns several elements, filtered by the predicate.
        /// </summary>
        IEnumerable<TIE> Get(DateTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<TIE> predicate);
        TIE Get(long index);
        TIE Get(long index, ProviderCompoundIdentity providerInstanceIdentity);
    }
}
