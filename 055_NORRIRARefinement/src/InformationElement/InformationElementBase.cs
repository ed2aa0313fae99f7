/*
 * Base for elements that are published through an InformationElementPublisher. Derived types
 * implement the abstract Publish(publisher) by passing themselves, typed, to the static
 * InternalPublish, which forwards the item to the publisher's generic InternalPublish.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.InformationElement
{
    // 由信息元素发布者发起发布并提供缓存的信息元素的基类。
    public abstract class InformationElementBase : Domain.Refinement.InformationElement
    {
        internal abstract void Publish(InformationElementPublisher publisher);

        /// <summary>
        /// The publisher receives the item under its static type TInformationElement.
        /// </summary>
        internal static void InternalPublish<TInformationElement>(TInformationElement item, InformationElementPublisher publisher) where TInformationElement : Domain.Refinement.InformationElement
        {
            // A null publisher makes publishing a silent no-op rather than an error.
            if (null == publisher)
            {
                return;
            }
            publisher.InternalPublish<TInformationElement>(item);
        }

        // 构造一个带缓存的信息元素
        protected InformationElementBase(InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext)
            : base(descriptor, utcTime, providerInstanceIdentity, inContext)
        {

        }
        protected virtual void Publish()
        {
                        
        }
        protected static void Publish<TInformationElement>(TInformationElement item) where TInformationElement : Domain.Refinement.InformationElement
        {
            
        }
        protected override InformationElementCache OnGetCache()
        {
            return null;
        }
    }
}
