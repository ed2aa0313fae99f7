using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Names the information element that a descriptor describes; its name and short description are those the
    /// identity repository gives the identity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class DescriptionAttribute : Attribute // not sealed: 239's InformationElementAttribute names a descriptor's identity as one
    {
        public DescriptionAttribute(InformationElementIdentity identity)
        {
            Identity = identity;
        }

        // The form that 239's HSPA uplink descriptors use: the identity as its number.
        public DescriptionAttribute(int identity)
            : this((InformationElementIdentity)identity)
        {
        }

        public InformationElementIdentity Identity { get; private set; }

        public string Name
        {
            get { return Identity.Name(); }
        }

        public string ShortDescription
        {
            get { return Identity.ShortDescription(); }
        }
    }
}
