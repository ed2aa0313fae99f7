/*
 * Data-contract form of a CompoundIdentity used for serialization. It stores the Identity through
 * an IdentitySurrogate plus the int surrogate, and keeps unknown members in ExtensionData so they
 * survive a round trip. Subclasses read the Identity back through the protected property to
 * rebuild the real object.
 */
using System;
using System.Runtime.Serialization;

namespace NORRIRA.IdentityRepository
{
    [DataContract(Name = "CompoundIdentity", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public abstract class CompoundIdentitySurrogate : IExtensibleDataObject
    {
        protected CompoundIdentitySurrogate(CompoundIdentity identity)
        {
            this.identity = new IdentitySurrogate(identity.Identity);
            surrogateIdentity = identity.SurrogateIdentity;
        }

        [DataMember(Name = "Identity")]
        private IdentitySurrogate identity;

        [DataMember(Name = "SurrogateIdentity")]
        private Int32 surrogateIdentity;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        protected Identity Identity
        {
            get
            {
                // Each read builds a fresh Identity from the stored GUID alone.
                return (Identity) identity.RealObject;
            }
        }

        private System.Runtime.Serialization.ExtensionDataObject extensionData;
    }
}
