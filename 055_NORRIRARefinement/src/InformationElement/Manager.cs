/*
 * Collects information element descriptors from every resolver the container yields and answers
 * queries over them, merged where noted with the events of the user-defined event manager. The
 * constructor walks the resolvers once, in order, giving each a snapshot of the identities
 * registered so far before adding its own descriptors, so an earlier resolver wins on a shared
 * identity. The descriptor dictionary is fixed after construction. User-defined events, element
 * lists and unresolved types are read again from their sources on every property access. Change
 * notifications come from the injected publisher, which is handed out unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using NORRIRA.Core.Container;

using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.InformationElement
{
    public class Manager : BaseResolver, IInformationElementManager
    {
        /// <summary>
        /// Takes the descriptors of every information element <see cref="Resolver"/> in the container, in the order
        /// they were registered; a resolver learns which identities the ones before it resolved.
        /// </summary>
        public Manager(Microsoft.Practices.Unity.IUnityContainer container, IUserDefinedEventManager userDefinedEventManager, IInformationElementPublisher publisher)
            : base(container)
        {
            m_userDefinedEventManager = userDefinedEventManager;
            this.publisher = publisher;
            m_descriptors = new Dictionary<InformationElementIdentity, InformationElementDescriptor>();
            // ToList fixes the resolver instances, so the later properties query these same
            // objects instead of resolving them again.
            m_resolvers = ResolveAll<Resolver>().ToList();
            foreach (var resolver in m_resolvers)
            {
                resolver.ResolvedIdentities(ResolvedIdentities);
                // Where is evaluated lazily while entries are being added, so a duplicate identity
                // inside one resolver's own list is skipped too, keeping its first occurrence.
                foreach (var descriptor in resolver.Descriptors.Where(d => !m_descriptors.ContainsKey(d.Identity)))
                {
                    m_descriptors.Add(descriptor.Identity, descriptor);
                }
            }
        }

        public ICollection<InformationElementDescriptor> Descriptors
        {
            get
            {
                // User-defined events are appended after the resolver descriptors of both kinds
                // and are not checked against them.
                return m_descriptors.Values.Concat(m_userDefinedEventManager.Events).ToList();
            }
        }

        public ICollection<InformationElementDescriptor> InformationElementDescriptors
        {
            // User-defined events are left out here; they appear only in Descriptors and
            // EventDescriptors.
            get { return m_descriptors.Values.Where(ie => !ie.IsEvent()).ToList(); }
        }

        public ICollection<InformationElementDescriptor> EventDescriptors
        {
            get
            {
                var relativeEvents = m_descriptors.Values.Where(ie => ie.IsEvent());
                return relativeEvents.Concat(m_userDefinedEventManager.Events).ToList();
            }
        }

        public ICollection<InformationElementDescriptor> ContractDescriptors
        {
            get
            {
                // TypeDescriptor.GetAttributes reads the attributes of each descriptor instance's
                // type. Only the descriptors carrying a ContractTypeAttribute are kept.
                return (from ie in m_descriptors.Values select new { ie = ie, attrib = TypeDescriptor.GetAttributes(ie)[typeof(ContractTypeAttribute)] as ContractTypeAttribute } into a
                        where a.attrib != null
                        select a.ie).ToList();
            }
        }

        public ICollection<Type> ContractTypes
        {
            get
            {
                var contractTypes = (from ie in m_descriptors.Values select new { ie = ie, attrib = TypeDescriptor.GetAttributes(ie)[typeof(ContractTypeAttribute)] as ContractTypeAttribute } into a
                                     where a.attrib != null
                                     select a.attrib.ContractType).Distinct().ToList();
                // InformationElementContainer is added after the Distinct step, so it is always
                // present and comes after the attribute-declared types.
                contractTypes.Add(typeof(InformationElementContainer));
                return contractTypes;
            }
        }

        public InformationElementDescriptor Descriptor(InformationElementIdentity identity)
        {
            // Resolver descriptors take precedence. Otherwise this returns the first user-defined
            // event with that identity, or null when none matches.
            return m_descriptors.ContainsKey(identity) ? m_descriptors[identity] : m_userDefinedEventManager.Events.FirstOrDefault(desc => desc.Identity == identity);
        }

        public IObservable<NORRIRA.Domain.Refinement.InformationElement> AsObservable()
        {
            return publisher;
        }

        internal ICollection<NORRIRA.Domain.Refinement.InformationElement> InformationElements
        {
            get
            {
                var informationElements = new List<NORRIRA.Domain.Refinement.InformationElement>();
                // Elements come back in resolver order and are gathered again from each resolver
                // on every access.
                foreach (var ieResolver in m_resolvers)
                {
                    ICollection<NORRIRA.Domain.Refinement.InformationElement> resolverIEs = ieResolver.InformationElements;
                    foreach (var ie in resolverIEs)
                    {
                        informationElements.Add(ie);
                    }
                }
                return informationElements;
            }
        }


        internal ICollection<Type> UnresolvedInformationElementTypes
        {
            get
            {
                var unresolvedInformationElementTypes = new List<Type>();

                foreach (var ieResolver in m_resolvers)
                {
                    ICollection<Type> resolverIEs = ieResolver.UnresolvedInformationElementTypes;
                    foreach (var ie in resolverIEs)
                    {
                        unresolvedInformationElementTypes.Add(ie);
                    }
                }
                return unresolvedInformationElementTypes;
            }
        }

        private HashSet<InformationElementIdentity> ResolvedIdentities
        {
            get
            {
                // A new set is built on each call, so a resolver given this snapshot in the
                // constructor does not see identities added after it.
                var ridentity = new HashSet<InformationElementIdentity>();
                foreach (var id in m_descriptors.Keys)
                {
                    ridentity.Add(id);
                }
                return ridentity;
            }
        }

        private Dictionary<InformationElementIdentity, InformationElementDescriptor> m_descriptors;
        private IEnumerable<Resolver> m_resolvers;

        private IUserDefinedEventManager m_userDefinedEventManager;

        private readonly IInformationElementPublisher publisher;
    }
}
