/*
 * Marks a class with a single ServiceIdentity and derives Name from that identity on every read.
 */
using System;

namespace NORRIRA.IdentityRepository
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ServiceIdentityAttribute : Attribute
    {
        public ServiceIdentityAttribute(ServiceIdentity identity)
        {
            Identity = identity;
        }

        public ServiceIdentity Identity { get; private set; }
        public string Name { get { return Identity.Name(); } }
    }
}
