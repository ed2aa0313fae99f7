using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement.Contract
{
    /// <summary>
    /// Base of the data contracts that carry an <see cref="InformationElement"/>: which element it is, from
    /// which provider instance, when, and whether it was in context. Derived contracts add the values.
    /// </summary>
    [DataContract(Name = "InformationElementContract", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public abstract class InformationElementContract
    {
        [DataMember(Name = "Identity", Order = 0)]
        private InformationElementIdentity informationElementIdentity;

        [DataMember(Name = "ProviderInstanceIdentity", Order = 1)]
        private Identity providerInstanceIdentity;

        [DataMember(Name = "Time", Order = 2)]
        private UtcTimeSurrogate time;

        [DataMember(Name = "InContext", Order = 3)]
        private bool inContext;

        protected InformationElementContract(InformationElement informationElement)
        {
            informationElementIdentity = informationElement.Identity;
            providerInstanceIdentity = informationElement.ProviderInstanceIdentity != null
                ? informationElement.ProviderInstanceIdentity.ProviderInstanceIdentity
                : Identity.Empty;
            time = new UtcTimeSurrogate(informationElement.UtcTime);
            inContext = informationElement.InContext;
        }

        public InformationElementIdentity InformationElementIdentity
        {
            get { return informationElementIdentity; }
        }

        public Identity ProviderInstanceIdentity
        {
            get { return providerInstanceIdentity; }
        }

        public virtual UtcTime Time
        {
            get { return (UtcTime)time.RealObject; }
        }

        public bool InContext
        {
            get { return inContext; }
        }

        internal virtual bool IsEvent
        {
            get { return false; }
        }

        /// <summary>
        /// Takes the contract out of context: its provider no longer gives its value.
        /// </summary>
        internal void Invalidate()
        {
            inContext = false;
        }

        public override int GetHashCode()
        {
            return informationElementIdentity.GetHashCode() ^ providerInstanceIdentity.GetHashCode() ^ inContext.GetHashCode();
        }
    }
}
