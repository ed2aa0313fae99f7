namespace NORRIRA.Domain.Identities
{
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Names the message identity that an enumeration value stands for.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class IdentityAttribute : Attribute
    {
        public IdentityAttribute(MessageIdentity identity)
        {
            Identity = identity;
        }

        public MessageIdentity Identity { get; private set; }
    }
}
